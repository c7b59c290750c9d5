/*
 * Plain data holder with a caption, a download URI string and command-line arguments.
 */
namespace Garnodex.Updater
{
    public class PrerequesiteInfo
    {
        public string Caption { get; set; }
        public string DownloadUri { get; set; }
        public string CommandLineArguments { get; set; }
    }
}
