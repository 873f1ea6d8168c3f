using System.Collections.Generic;
using PelveZa.CncWood.Service.Frame.LayeredFrame.Parsed;

namespace PelveZa.CncUtils.Model.FileNamimg.Providers
{
    /// <summary>
    /// Names the export file of a set of parsed frames.
    /// </summary>
    public interface IFileNameProvider
    {
        string GenerateFileName(List<IParsedHost> parsedFrames);

        void ClearNames();
    }
}
