/*
 * Page that downloads Quarinia product photos to disk. The constructor links a QuariniaService,
 * built from the ServerSideShops entry's Url, HostUrl and Credentials, to a FileStorageService
 * rooted at DownloaderConfiguration.DestinationPath. Display runs ImageSaverService.SaveImages and
 * blocks until it finishes.
 */
using System;
using System.Linq;
using EasyConsole;
using Talrafen.Core.Configuration.ServerSideShop;
using Talrafen.Core.Download.Quarinia;
using Talrafen.Core.FileStorage;
using Talrafen.Core.PhotoDownloader;
using Serilog;

namespace Talrafen.App.Pages.Others
{
    class DownloadQuariniaPhotos: EasyConsole.MenuPage
    {
        private readonly ImageSaverService _imageSaverService;

        public DownloadQuariniaPhotos(Program program): base("Pobieranie zdjęć z Quarinia", program)
        {
            // Photos are stored under this section's DestinationPath, not under
            // TalrafenConfiguration like the shop updates.
            var config = Startup.Configure.Config.DownloaderConfiguration;
            // Quarinia is looked up in ServerSideShops, not Shops. The name match is exact and
            // case-sensitive, and the first match wins.
            var shopConfiguration = Startup.Configure.Config.ServerSideShops.Where(s => s.Name == "Quarinia")
                .FirstOrDefault();
            if (shopConfiguration == null)
            {
                Log.Error("Quarinia configuration is missing");
                // Exiting here keeps the constructor from reaching the shopConfiguration.Url
                // access below with a null entry.
                Environment.Exit(1);
            }
            _imageSaverService = new ImageSaverService(new QuariniaService(shopConfiguration.Url, shopConfiguration.HostUrl,shopConfiguration.Credentials), new FileStorageService(config.DestinationPath));
        }

        public override void Display()
        {
            Output.WriteLine("Pobieranie zdjęć");
            _imageSaverService.SaveImages().Wait();
            Input.ReadString("Naciśnij [Enter] aby powrócić do menu");
            Program.NavigateHome();
        }
    }
}
