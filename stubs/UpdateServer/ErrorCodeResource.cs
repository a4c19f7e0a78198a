// Stand-in for the update server's error body, with the member CheckForUpdates reads.
namespace Welrizo.Mvc.Models
{
    public class ErrorCodeResource
    {
        public int Code { get; set; }
    }
}
