/*
 * Page that updates auction specification values. Display calls the service's Run, then asks
 * through Prompt.Confirm whether to continue, repeating until the user declines. The do-while
 * guarantees at least one run. The service is built once from AuctionSpecificationConfiguration.
 */
using EasyConsole;
using Talrafen.Core.Configuration;
using Talrafen.Core.TalrafenTools.AuctionSpecificationUpdater;
using Sharprompt;

namespace Talrafen.App.Pages.Others
{
    class UpdateAuctionsSpecification: EasyConsole.MenuPage
    {
        private readonly AuctionSpecificationUpdaterService _auctionSpecificationUpdaterService;

        public UpdateAuctionsSpecification(Program program): base("Aktualizacja specyfikacji aukcj", program)
        {
            _auctionSpecificationUpdaterService = new AuctionSpecificationUpdaterService(Startup.Configure.Config.AuctionSpecificationConfiguration);
        }
      
        
        public override void Display()
        {
            Output.WriteLine("Aktualizacja specyfikacji aukcj");
            var shouldLoop = false;
            do
            {
                _auctionSpecificationUpdaterService.Run();
                shouldLoop = Prompt.Confirm("Czy chcesz zaaktualizować kolejny symbol");
            } while (shouldLoop);
            Input.ReadString("Naciśnij [Enter] aby powrócić do menu");
            Program.NavigateHome();
        }
    }
}
