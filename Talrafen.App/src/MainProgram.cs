/*
 * Builds the EasyConsole program by registering an instance of each page type, then makes the main
 * menu the start page. Every page is constructed here, so all their constructors run before any
 * menu is shown. These constructors read Startup.Configure.Config, and the shop pages may end the
 * process when their entry is missing.
 */
using Talrafen.App.Pages;
using Talrafen.App.Pages.Download;
using Talrafen.App.Pages.Others;
using EasyConsole;
using MenuPage = Talrafen.App.Pages.MenuPage;

namespace Talrafen.App
{
    class MainProgram: Program
    {
        public MainProgram(): base("Program pomocniczy do Talrafen", true)
        {
            AddPage(new MenuPage(this));
            
            AddPage(new OtherFunctions(this));
            
            AddPage(new DownloadMenu(this));
            AddPage(new CyranorDownloader(this));
            AddPage(new VmbDownloader(this));
            AddPage(new KentexDownloader(this));
            AddPage(new QuariniaDownloader(this));
            AddPage(new MomtobeDownloader(this));
            AddPage(new WadimaDownloader(this));
            AddPage(new WadimaStateUpdater(this));
            
            
            AddPage(new UpdateSymbol(this));
            AddPage(new UpdateEanCode(this));
            AddPage(new DownloadQuariniaPhotos(this));
            AddPage(new FixAuctionItemAssociation(this));
            AddPage(new ImageExporter(this));
            AddPage(new ImageImporter(this));
            AddPage(new ActiveFilters(this));
            AddPage(new ImageSizeFixer(this));
            AddPage(new UpdateAuctionsSpecification(this));

            // SetPage and the menus' NavigateTo calls find pages by type, so any page an option
            // leads to must be registered above.
            SetPage<MenuPage>();
        }
    }
}
