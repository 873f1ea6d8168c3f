using PelveZa.CommonControls.UI.TreeConfiguration.Classes;

namespace PelveZa.CommonControls.UI.TreeConfiguration
{
    /// <summary>
    /// Keeps the configurations a settings tree window edits.
    /// </summary>
    public interface IConfigManager<T> where T : TreeWindowVM
    {
        T GetCurentConfigVM();
    }
}
