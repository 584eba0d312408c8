/*
 * Page that imports images from a folder. The service is built from the same
 * ImageExporterConfiguration section the exporter uses, plus an ImageImportDataAccess. Display
 * calls ImportImages through InternalImageImport and blocks until it completes. No input is asked
 * for besides the final Enter.
 */
using EasyConsole;
using Talrafen.Core.Configuration;
using Talrafen.Core.TalrafenTools.ImageImport;
using Sharprompt;
using Sharprompt.Validations;

namespace Talrafen.App.Pages.Others
{
    class ImageImporter: EasyConsole.MenuPage
    {
        private readonly ImageImportService _imageImporter;

        public ImageImporter(Program program): base("Import zdjęć", program)
        {
            ImageExporterConfiguration config = Startup.Configure.Config.ImageExporterConfiguration;
            
            _imageImporter = new ImageImportService(config, new ImageImportDataAccess());
        }


        public override void Display()
        {
            Output.WriteLine("Import zdjęć");
            InternalImageImport();    
            Input.ReadString("Naciśnij [Enter] aby powrócić do menu");
            Program.NavigateHome();
        }

        private void InternalImageImport()
        {           
            _imageImporter.ImportImages().Wait();
        }
    }
}
