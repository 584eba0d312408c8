/*
 * Carries the single destination path setting for downloads, given to the constructor.
 */
namespace Talrafen.Core.Configuration
{
    public class DownloaderConfiguration
    {

        public string DestinationPath { get; set; }

        public DownloaderConfiguration(string destinationPath)
        {
            DestinationPath = destinationPath;
        }
    }
}
