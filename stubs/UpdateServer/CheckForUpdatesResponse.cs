// Stand-in for the update server's response model, with the members CheckForUpdates reads.
namespace UpdateServer.Server.Models
{
    public class CheckForUpdatesResponse
    {
        public bool NewVersionAvailable { get; set; }
        public string Name { get; set; }
        public string DownloadUrl { get; set; }
    }
}
