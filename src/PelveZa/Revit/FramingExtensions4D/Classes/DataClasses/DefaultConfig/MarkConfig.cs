using System.Collections.Generic;

namespace PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    /// <summary>
    /// How a frame's studs are marked, per stud type.
    /// </summary>
    public class MarkConfig
    {
        /// <summary>
        /// The kind of frame these marks apply to.
        /// </summary>
        public Config.ConfigurationType FrameConfigurationType { get; set; }

        public List<StudMarkParameters> StudsMarkParameters { get; set; } = new List<StudMarkParameters>();
    }

    public class StudMarkParameters
    {
        public StudType StudsType { get; set; }

        public string Mark { get; set; }

        /// <summary>
        /// Copies only the mark; StudsType is left alone so the target keeps its own stud type.
        /// </summary>
        public void CopyValuesTo(StudMarkParameters target)
        {
            target.Mark = Mark;
        }
    }
}
