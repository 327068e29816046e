namespace Velrivel.Views.Interfaces
{
    /// <summary>
    /// Receives the path and the decoded query of a link that was sent to the app.
    /// </summary>
    public interface IAppLink
    {
        void AppLinkReceived(string path, string query);
    }
}
