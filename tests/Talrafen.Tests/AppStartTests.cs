/*
 * Starts the built Talrafen.App through dotnet as a child process, writes a scripted sequence of
 * answers to its input and closes it. It then checks the exit code and the printed text. AppFolder
 * is the test output folder with the test project's path segment replaced by the app's, so both
 * must build into parallel folders.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Talrafen.Tests
{
    /// <summary>
    /// Starts the console app as a user does, answering its menus through standard input.
    /// </summary>
    public class AppStartTests
    {
        private static readonly string AppFolder = AppContext.BaseDirectory
            .Replace(Path.Combine("tests", "Talrafen.Tests"), "Talrafen.App");

        private static (int ExitCode, string Output) RunApp(string folder, string input)
        {
            using var app = Process.Start(new ProcessStartInfo("dotnet", $"\"{Path.Combine(folder, "Talrafen.App.dll")}\"")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            });
            // Closing input means that if the app asks for more than the script gives, end of
            // input stops it instead of leaving the test waiting.
            app.StandardInput.Write(input);
            app.StandardInput.Close();
            // Output is read in full before WaitForExit, so a full output pipe cannot block the
            // child.
            var output = app.StandardOutput.ReadToEnd();
            app.WaitForExit();
            return (app.ExitCode, output);
        }

        [Fact]
        public void Menu_opens_its_lists_shows_the_filters_and_exits()
        {
            // Aktualizacja bazy and back, Inne funkcje and back, Aktywne filtry, Zakończ; the last
            // line would open Aktualizacja bazy again if Zakończ did not end the program.
            var (exitCode, output) = RunApp(AppFolder, "1\n8\n2\n9\n3\n\n4\n1\n");

            Assert.Equal(0, exitCode);
            Assert.Contains("1. Aktualizacja bazy\n2. Inne funkcje\n3. Aktywne filtry\n4. Zakończ", output);
            Assert.Contains("7. Kentex", output);
            Assert.Contains("8. Aktualizacja specyficznych wartości aukcji", output);
            Assert.Contains("Konfiguracja: Wadima\nBrak filtrow kategorii\nBrak filtrow producentow", output);
            // Only text after the last main menu must not list Kentex, which shows that the final
            // 1 was never acted on.
            Assert.DoesNotContain("7. Kentex", output.Substring(output.LastIndexOf("4. Zakończ")));
        }

        [Fact]
        public void A_missing_shop_configuration_stops_the_app_with_code_1()
        {
            // Works on a private copy, so renaming the Vmb shop in appsettings.json leaves the
            // shared build untouched.
            var folder = Path.Combine(Path.GetTempPath(), "talrafen-app-" + Guid.NewGuid().ToString("N"));
            StandIns.CopyDirectory(AppFolder, folder);
            var settings = Path.Combine(folder, "appsettings.json");
            File.WriteAllText(settings, File.ReadAllText(settings).Replace("\"Name\": \"Vmb\"", "\"Name\": \"Inny\""));

            var (exitCode, output) = RunApp(folder, "4\n");
            Directory.Delete(folder, true);

            Assert.Equal(1, exitCode);
            Assert.Contains("Vmb configuration is missing", output);
        }
    }
}
