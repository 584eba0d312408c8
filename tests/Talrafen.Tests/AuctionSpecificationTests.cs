using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Talrafen.Core.TalrafenTools.AuctionSpecificationUpdater;
using Xunit;

namespace Talrafen.Tests
{
    [Collection("stand-ins")]
    public class AuctionSpecificationTests
    {
        private readonly StandIns _standIns;

        public AuctionSpecificationTests(StandIns standIns) => _standIns = standIns;

        [Fact]
        public void Found_auctions_get_the_success_group_and_the_others_the_error_group()
        {
            var auctions = Path.Combine(_standIns.FeedsDir, "auctions.txt");
            File.WriteAllText(auctions, "Aukcja 1;found\nAukcja 2;notfound\nAukcja 3;slow\n");
            var groups = new List<string>();
            using var server = Process.Start(new ProcessStartInfo("python3",
                $"\"{Path.Combine(StandIns.RepoRoot, "stubs", "winappdriver", "server.py")}\" \"{auctions}\"")
            {
                RedirectStandardOutput = true,
            });
            // Output lines arrive on another thread, so additions to groups are locked.
            server.OutputDataReceived += (_, line) => { if (line.Data != null) lock (groups) groups.Add(line.Data); };
            server.BeginOutputReadLine();
            StandIns.WaitForPort(4723);
            try
            {
                // Server started, start filling in, do not repeat.
                StandIns.Answer("", "", "n");
                new AuctionSpecificationUpdaterService(_standIns.Config.AuctionSpecificationConfiguration).Run();
            }
            finally
            {
                // The server is stopped even when Run throws, so port 4723 is free again.
                server.Kill();
                server.WaitForExit();
            }

            Assert.Equal(new[] { "Aukcja 1: grupa G", "Aukcja 2: grupa B", "Aukcja 3: grupa G" }, groups);
        }
    }
}
