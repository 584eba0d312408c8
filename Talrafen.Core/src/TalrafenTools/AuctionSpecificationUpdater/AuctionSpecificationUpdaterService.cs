/*
 * Drives a Windows desktop application through WinAppDriver to fill in auction specifications one
 * auction after another. Run launches the application at the configured path into the static
 * session, then repeats UpdateSpecifications for as long as the user asks. Each pass opens an
 * auction's editor, searches for a product, then either picks the first result or dismisses the
 * error. It then tags the auction's template group with a success or error character and confirms.
 * Every UI step is wrapped in VerifyUpToTimes or TryUpToTimes, which retry on exceptions after
 * fixed delays.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using OpenQA.Selenium;
using OpenQA.Selenium.Appium.Windows;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using Serilog;
using Sharprompt;
using Talrafen.Core.Configuration;

namespace Talrafen.Core.TalrafenTools.AuctionSpecificationUpdater
{
    public class AuctionSpecificationUpdaterService
    {
        private const string WindowsApplicationDriverUrl = "http://127.0.0.1:4723";
        /// <summary>
        /// Assigned only in Run and shared by all instances, so UpdateSpecifications and
        /// ClickOnButton need Run to have created it first.
        /// </summary>
        protected static WindowsDriver<WindowsElement> session;

        private AuctionSpecificationConfiguration _auctionSpecificationConfiguration;

        public AuctionSpecificationUpdaterService(AuctionSpecificationConfiguration auctionSpecificationConfiguration)
        {
            _auctionSpecificationConfiguration = auctionSpecificationConfiguration;
        }

        public void Run()
        {
            Log.Information("Przed rozpoczęciem należy uruchomić WinAppDriver.exe. W konsoli wpisz: `WinAppDriver.exe 4723`");
            if (!Prompt.Confirm("WinAppDriver został uruchomiony?", true))
            {
                Log.Information("Nie można kontynuować bez serwera");
                return;
            }

            var capabilities = new DesiredCapabilities();
            capabilities.SetCapability("app", _auctionSpecificationConfiguration.TalrafenPath);
            session = new WindowsDriver<WindowsElement>(new Uri(WindowsApplicationDriverUrl), capabilities);

            Log.Information("Uruchomione Talrafen, przejdź do aukcji");

            // The loop ends only when the user declines to repeat; session.Quit then closes the
            // driver session.
            while (true)
            {
                if (Prompt.Confirm("Rozpocznij uzupełnianie specyfikacji", true))
                {
                    UpdateSpecifications();
                    Log.Information("Zakończone uzupełnianie specyfikacji, lub wystąpił błąd");
                }

                if (!Prompt.Confirm("Czy chcesz powtórzyć", true))
                {
                    break;
                }
            }

            session.Quit();
        }

        /// <summary>
        /// Processes auctions until none is left; the loop exits only through the return when no
        /// editor window appears, or through the catch, which logs the exception and ends the
        /// batch.
        /// </summary>
        private void UpdateSpecifications()
        {
            try
            {
                while (true)
                {
                    // Double-clicks 50 px right of and below the filter label's top-left corner,
                    // which opens the editor of the auction shown there.
                    TryUpToTimes(() => {
                        var filterLabel = session.FindElementByName("Filtr: ");
                        new Actions(session)
                            .MoveToElement(filterLabel, 0, 0)
                            .MoveByOffset(50, 50)
                            .DoubleClick()
                            .Build()
                            .Perform();
                    });

                    WindowsElement modal = null;
                    // Waits about 2 s, 20 tries of 100 ms, for the editor window; because
                    // acceptFalseResponse is false, a match with the wrong tag is retried instead
                    // of ending the wait.
                    if (!VerifyUpToTimes(() => {
                        modal = session.FindElementByName("[Towar::Nazwa]");
                        return modal != null && modal.TagName == "ControlType.Window";
                    }, acceptFalseResponse: false))
                    {
                        Log.Information("Nie ma żadnej aukcji");
                        return;
                    }

                    AppiumWebElement productSelectorModal = null;
                    VerifyUpToTimes(() => {
                        modal.FindElementByName("Wyszukaj").Click();
                        productSelectorModal = modal.FindElementByName("Wyszukaj produkt Allegro");
                        return productSelectorModal != null && productSelectorModal.TagName == "ControlType.Window";
                    }, acceptFalseResponse: false);

                    productSelectorModal.FindElementByName("SZUKAJ").Click();

                    var succeeded = false;

                    // Each attempt has three outcomes. An error text gives false, which
                    // acceptFalseResponse: true returns at once. A WYBIERZ button gives true.
                    // Neither means the results are still loading, and the thrown exception makes
                    // VerifyUpToTimes retry.
                    if (VerifyUpToTimes(() => {
                        if (productSelectorModal.FindElementsByName("ONE OR MORE ERRORS OCCURRED").Any())
                        {
                            return false;
                        }
                        if (productSelectorModal.FindElementsByName("WYBIERZ").Any())
                        {
                            return true;
                        }
                        throw new InvalidOperationException("Still loading");
                    }, acceptFalseResponse: true))
                    {
                        // Clicks the first result and counts as done only once the search window
                        // has gone from the editor; while it is still present, the throw forces
                        // another try.
                        if (VerifyUpToTimes(() => {
                            productSelectorModal.FindElementsByName("WYBIERZ").FirstOrDefault()?.Click();
                            if (modal.FindElementsByName("Wyszukaj produkt Allegro").Any())
                            {
                                throw new InvalidOperationException("Still loading");
                            }
                            return true;
                        }, acceptFalseResponse: false))
                        {
                            succeeded = true;
                        }
                    }
                    else
                    {
                        ClickOnButton("OK", productSelectorModal);
                    }

                    TryUpToTimes(() => {
                        // ElementAt(1) takes the second element with this name. Typing the
                        // configured start character selects the matching template group, which
                        // marks the auction as done or failed.
                        var comboBox = modal.FindElementsByName("Grupa szablonów:").ElementAt(1);
                        if (succeeded)
                        {
                            comboBox.SendKeys(_auctionSpecificationConfiguration.SucceedGroupStartCharacter);
                        }
                        else
                        {
                            comboBox.SendKeys(_auctionSpecificationConfiguration.ErrorGroupStartCharacter);
                        }
                    });

                    ClickOnButton("OK", modal);

                    if (succeeded)
                    {
                        Log.Information("Ukończono kolejną aukcje");
                    }
                    else
                    {
                        Log.Warning("Nie udało się skonfigurować aukcji");
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error($"Wystąpił błąd: {ex}");
            }
        }

        /// <summary>
        /// Returns true as soon as verifyMethod does. An exception counts as not yet and is retried
        /// after 100 ms. False ends the wait at once only when acceptFalseResponse is set;
        /// otherwise it is retried too. With the defaults, a check that keeps throwing returns
        /// false after 20 tries, about 2 s.
        /// </summary>
        private bool VerifyUpToTimes(Func<bool> verifyMethod, bool acceptFalseResponse = false, int maxAttempts = 20)
        {
            while (maxAttempts > 0)
            {
                bool? success = null;
                try
                {
                    success = verifyMethod();
                }
                catch (Exception)
                {
                }
                if (success == true)
                {
                    return true;
                }
                if (acceptFalseResponse && success == false)
                {
                    return false;
                }
                else
                {
                    maxAttempts--;
                    Task.Delay(100).Wait();
                }
            }
            return false;
        }

        /// <summary>
        /// Failures are retried; after maxAttempts, about 6 s by default, the last failure is
        /// thrown. The 300 ms delay also runs after a success.
        /// </summary>
        private void TryUpToTimes(Action action, int maxAttempts = 20)
        {
            while (maxAttempts > 0)
            {
                try
                {
                    action();
                    break;
                }
                catch (Exception) when (maxAttempts > 1)
                {
                    continue;
                }
                finally
                {
                    maxAttempts--;
                    Task.Delay(300).Wait();
                }
            }
        }

        /// <summary>
        /// After the click, the button is looked up again by its Id and its Selected state is read.
        /// Only the "Still not clicked" exception is rethrown, which makes TryUpToTimes click
        /// again. Any other error during this check, including other InvalidOperationExceptions, is
        /// ignored, and the click counts as done.
        /// </summary>
        private void ClickOnButton(string name, AppiumWebElement element)
        {
            TryUpToTimes(() => {
                var button = element.FindElementByName(name);
                button.Click();

                //check if click was really works

                try
                {
                    if (!element.FindElementById(button.Id).Selected)
                    {
                        throw new InvalidOperationException("Still not clicked");
                    }
                }
                catch (InvalidOperationException exception)
                {
                    if (exception.Message == "Still not clicked")
                    {
                        throw;
                    }
                }
                catch (Exception)
                {
                }
            });
        }

        /// <summary>
        /// The cast makes the call resolve to the AppiumWebElement overload rather than to this
        /// method again.
        /// </summary>
        private void ClickOnButton(string name, WindowsElement element)
        {
            ClickOnButton(name, (AppiumWebElement)element);
        }
    }
}
