/*
 * Page that runs ImageSizeFixerService.FixImages against its data access and blocks until it
 * finishes. It takes no configuration and asks for no input besides the Enter that returns to the
 * home page.
 */
using Talrafen.Core.Configuration;
using Talrafen.Core.ImageSizeFixer;
using EasyConsole;

namespace Talrafen.App.Pages.Others
{
    class ImageSizeFixer: EasyConsole.MenuPage
    {
        private readonly ImageSizeFixerService _imageSizeFixer;

        public ImageSizeFixer(Program program): base("Naprawa rozdzielczości zdjęć", program)
        {
            _imageSizeFixer = new ImageSizeFixerService(new ImageSizeFixerDataAccess());
        }


        public override void Display()
        {
            Output.WriteLine("Naprawa zdjęć");
            _imageSizeFixer.FixImages().Wait();
            Input.ReadString("Naciśnij [Enter] aby powrócić do menu");
            Program.NavigateHome();
        }
    }
}
