/*
 * Page that exports images for one group. Display prompts through Sharprompt for a group name,
 * passes it to ImageExporterService.ExportImage and blocks until done. The service is built once
 * from ImageExporterConfiguration with its own data access.
 */
using System;
using EasyConsole;
using Talrafen.Core.Configuration;
using Talrafen.Core.TalrafenTools.ImageExporter;
using Sharprompt;
using Sharprompt.Validations;

namespace Talrafen.App.Pages.Others
{
    class ImageExporter: EasyConsole.MenuPage
    {
        private readonly ImageExporterService _imageExporter;

        public ImageExporter(Program program): base("Eksport zdjęć", program)
        {
            ImageExporterConfiguration config = Startup.Configure.Config.ImageExporterConfiguration;
            
            _imageExporter = new ImageExporterService(config, new ImageExporterDataAccess());
        }
      
        
        public override void Display()
        {
            Output.WriteLine("Eksport zdjęć");
            InternalImageExport();
            Input.ReadString("Naciśnij [Enter] aby powrócić do menu");
            Program.NavigateHome();
        }

        private void InternalImageExport()
        {
            // Validators.Required keeps prompting until a non-empty value is given, so ExportImage
            // never receives an empty group name.
            var groupName = Prompt.Input<string>(
                "Wpisz nazwe grupy",
                validators: new Func<object, ValidationResult>[] { Validators.Required() }
            );
            
            _imageExporter.ExportImage(groupName).Wait();
        }
    }
}
