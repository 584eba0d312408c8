/*
 * Sets up, once per test collection, the environment the job tests share. It points linq2db's
 * process-wide default connection at the test database, copies the feed files into a fresh
 * temporary folder, starts a python3 feed server there on a free loopback port, and waits until
 * that port accepts connections. It then rewrites the app's appsettings.json so its host:port and
 * output folder point at this server and folder, and loads Config from the rewritten copy. Tests
 * clear tables through ResetDatabase and script console input through Answer. Dispose stops the
 * server and removes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using LinqToDB;
using LinqToDB.Data;
using Talrafen.Core.Configuration;
using Talrafen.Core.Database.Models;
using Talrafen.Core.Database.Settings;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Talrafen.Tests
{
    /// <summary>
    /// The stand-ins every job test runs on: the PostgreSQL database "talrafen_test" (started by
    /// stubs/start-db.sh) and a feed server on a copy of stubs/feeds, on a port of its own.
    /// </summary>
    public sealed class StandIns : IDisposable
    {
        public const string ConnectionString =
            "Host=127.0.0.1;Port=5432;Database=talrafen_test;Username=talrafen;Password=talrafen";

        public static readonly string RepoRoot = FindRepoRoot();
        /// <summary>
        /// A new random folder per fixture, so every fixture starts from an unmodified copy of the
        /// feeds.
        /// </summary>
        public string FeedsDir { get; } = Path.Combine(Path.GetTempPath(), "talrafen-feeds-" + Guid.NewGuid().ToString("N"));
        public int FeedPort { get; }
        public Config Config { get; }
        private readonly Process _server;

        public StandIns()
        {
            // This replaces linq2db's global default settings for the whole test process, so it
            // must run before any test opens a connection.
            DataConnection.DefaultSettings = new DatabaseSettings(ConnectionString, "PostgreSQL");

            CopyDirectory(Path.Combine(RepoRoot, "stubs", "feeds"), FeedsDir);
            // Binding to port 0 lets the operating system pick a free port. The listener is closed
            // again so the python server can bind that port itself.
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            FeedPort = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            _server = Process.Start(new ProcessStartInfo("python3", $"server.py {FeedPort} \"{FeedsDir}\"")
            {
                WorkingDirectory = FeedsDir,
                RedirectStandardError = true,
            });
            // Reading stderr asynchronously and discarding it keeps the redirected pipe drained,
            // so the server is not blocked by a full buffer.
            _server.ErrorDataReceived += (_, _) => { };
            _server.BeginErrorReadLine();
            WaitForPort(FeedPort);

            // Plain text replacement in the app's own settings: the fixed host:port becomes the
            // chosen port, and the output folder moves under FeedsDir/out.
            var settings = File.ReadAllText(Path.Combine(RepoRoot, "Talrafen.App", "appsettings.json"))
                .Replace("127.0.0.1:18080", "127.0.0.1:" + FeedPort)
                .Replace("/tmp/talrafen/", Path.Combine(FeedsDir, "out") + "/");
            var settingsPath = Path.Combine(FeedsDir, "appsettings.json");
            File.WriteAllText(settingsPath, settings);
            Config = Config.FromFile(settingsPath);
        }

        public string Url(string path) => $"http://127.0.0.1:{FeedPort}/{path}";

        /// <summary>Empties every table the jobs use.</summary>
        public void ResetDatabase()
        {
            using var db = new NowaDB();
            db.GetTable<ItItem>().Delete();
            db.GetTable<ItItemPicture>().Delete();
            db.GetTable<ImImage>().Delete();
            db.GetTable<ItCustomAttribute>().Delete();
            db.GetTable<SlCustomAttribute>().Delete();
            db.GetTable<SlItemGroup>().Delete();
            db.GetTable<ItAuctionTemplate>().Delete();
            db.GetTable<AuAuction>().Delete();
            db.GetTable<AuAllegro>().Delete();
            db.GetTable<AuPicture>().Delete();
        }

        /// <summary>Answers the next prompts, one line each.</summary>
        public static void Answer(params string[] lines) => Console.SetIn(new StringReader(string.Join("\n", lines) + "\n"));

        public void Dispose()
        {
            // The server is stopped before its folder is deleted, because that folder is its
            // working directory and the folder it serves from.
            _server.Kill();
            Directory.Delete(FeedsDir, true);
        }

        public static void WaitForPort(int port)
        {
            // Polls up to 100 times with 100 ms pauses, about ten seconds in all. It returns on
            // the first connect that succeeds.
            for (var i = 0; i < 100; i++)
            {
                try
                {
                    using var client = new TcpClient("127.0.0.1", port);
                    return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new InvalidOperationException("Feed server did not start");
        }

        public static void CopyDirectory(string from, string to)
        {
            foreach (var file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                // Keeps each file's path relative to the source root and creates subfolders as
                // needed. File.Copy without overwrite throws if a target file already exists.
                var target = Path.Combine(to, Path.GetRelativePath(from, file));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
        }

        /// <summary>
        /// Walks up the parent folders from the test assembly's folder until one of them holds
        /// Talrafen.sln.
        /// </summary>
        private static string FindRepoRoot()
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Talrafen.sln")))
                dir = dir.Parent;
            return dir.FullName;
        }
    }

    [CollectionDefinition("stand-ins")]
    public class StandInsCollection : ICollectionFixture<StandIns>
    {
    }
}
