/*
 * Holds a Revit Document in a settable property so it can be passed to or bound by forms. With the
 * parameterless constructor, ProjectDocument stays null until it is assigned.
 */
using Autodesk.Revit.DB;

namespace PelveZa.Revit.FramingExtensions4D.Forms
{
    public class WPF_DOC_HACk
    {
        private Document _projectDocument;
        public Document ProjectDocument
        {

            get { return _projectDocument; }
            set
            {
                _projectDocument = value;
            }
        }
        public WPF_DOC_HACk()
        { }

        public WPF_DOC_HACk(Document projectDocument)
        {
            this.ProjectDocument = projectDocument;
        }
    }
}
