/*
 * Builds one BTL file name for a group of parsed frames: the injected provider names the first
 * frame's host element, and each later frame appends its sort mark, so list order shapes the name.
 */
using PelveZa.CncUtils.Model.FileNamimg.Providers;
using PelveZa.CncWood.Service.Frame.LayeredFrame.Parsed;
using PelveZa.ElementExtentions.StorageClasses.CNC;
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;

namespace PelveZa.CncWood.Service.CncDataFormat
{
    public class FileNameProviderBtl : IFileNameProvider
    {
        INameProvider<Element> _nameProvider;
        /// <summary>
        /// Appended unchanged, so the value carries its own leading dot.
        /// </summary>
        public string FileExtention { get; set; } = ".btl";
        List<string> _generatedNames = new List<string>();
        public FileNameProviderBtl(INameProvider<Element> nameProvider)
        {
            _nameProvider = nameProvider;
        }


        /// <summary>
        /// An empty list throws from First(); names W1, then marks A and B, give W1_A_B.btl.
        /// </summary>
        public string GenerateFileName(List<IParsedHost> parsedFrames)
        {
            var fileName = _nameProvider.Provide(parsedFrames.First().Frame.HostElement);
            for (int i = 1; i < parsedFrames.Count; i++)
                fileName += ("_" + CNCElementCollection.GetFM_SortMark(parsedFrames[i].Frame.HostElement, true));
            fileName += FileExtention;
            return fileName;
        }
        public void ClearNames()
        {
            _generatedNames = new List<string>();
        }
    }
}
