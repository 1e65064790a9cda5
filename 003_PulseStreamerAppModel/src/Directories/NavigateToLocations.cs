/*
 * Places the user can be sent to: the changelog or the downloads page.
 */
namespace PulseStreamerApp.Model.Directories
{
    public enum NavigateToLocations
    {
        Changelog,
        DownloadsPage
    }
}
