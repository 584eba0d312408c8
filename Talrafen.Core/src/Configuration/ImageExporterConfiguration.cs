/*
 * Pairs an export directory with an import directory for images. Both are given to the constructor
 * and can be written afterwards.
 */
namespace Talrafen.Core.Configuration
{
    public class ImageExporterConfiguration
    {
        public string ExportDirectory { get; set; }
        public string ImportDirectory { get; set; }
        public ImageExporterConfiguration(string exportDirectory, string importDirectory)
        {
            ExportDirectory = exportDirectory;
            ImportDirectory = importDirectory;
        }
    }
}
