/*
 * Page that repairs links between auctions and products. FixAuctionItemAssociationService gets a
 * data access object and four marker texts from FixAuctionItemAssociationConfiguration. Display
 * calls FixAssociation(false) and blocks until it completes.
 */
using EasyConsole;
using Talrafen.Core.Configuration;
using Talrafen.Core.TalrafenUpdater.FixAuctionItemAssociation;

namespace Talrafen.App.Pages.Others
{
    class FixAuctionItemAssociation: EasyConsole.MenuPage
    {
        private readonly FixAuctionItemAssociationService _fixAuctionItemAssociation;

        public FixAuctionItemAssociation(Program program): base("Naprawa powiązania pomiędzy Aukcjami i Produktami", program)
        {
            var config = Startup.Configure.Config.FixAuctionItemAssociationConfiguration;

            // The argument order is name start, name end, symbol start, symbol end; swapping any
            // pair passes the wrong markers to the service.
            _fixAuctionItemAssociation = new FixAuctionItemAssociationService(new FixAuctionItemAssociationDataAccess(), config.StartingNameText, config.EndingNameText, config.StartingSymbolText, config.EndingSymbolText);
        }
      
        
        public override void Display()
        {
            Output.WriteLine("Naprawianie powiązań");
            _fixAuctionItemAssociation.FixAssociation(false).Wait();
            Input.ReadString("Naciśnij [Enter] aby powrócić do menu");
            Program.NavigateHome();
        }
    }
}
