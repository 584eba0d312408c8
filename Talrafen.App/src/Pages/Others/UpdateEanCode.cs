/*
 * Page that runs EanToAttributeService.UpdateEanToAttributeField and blocks until it finishes. The
 * work happens only when the page is shown. It asks for no input besides the Enter that returns to
 * the home page.
 */
using EasyConsole;
using Talrafen.Core.Initialize;
using Talrafen.Core.TalrafenUpdater.EanToAttribute;

namespace Talrafen.App.Pages.Others
{
    class UpdateEanCode: EasyConsole.MenuPage
    {
        private readonly EanToAttributeService _eanToAttribute;

        public UpdateEanCode(Program program): base("Przeniesienie kodu ean do pola wlasnego", program)
        {
            // The service is built with a fresh InitializeTalrafen instance and reads no
            // configuration section here.
            _eanToAttribute = new EanToAttributeService(new InitializeTalrafen());
        }
      
        
        public override void Display()
        {
            Output.WriteLine("Aktualizacja symbolu");
            _eanToAttribute.UpdateEanToAttributeField().Wait();
            Input.ReadString("Naciśnij [Enter] aby powrócić do menu");
            Program.NavigateHome();
        }
    }
}
