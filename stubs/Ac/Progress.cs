// Stand-in for the maker's Ac.ProgressBar.Progress: the progress window's state, with no window.
namespace Ac.ProgressBar
{
    public static class Progress
    {
        public static bool CancelButtonVisible { get; private set; } = true;

        public static void HideCancelButton()
        {
            CancelButtonVisible = false;
        }
    }
}
