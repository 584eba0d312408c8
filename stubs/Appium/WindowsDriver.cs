// Stand-in for the Appium 4 Windows driver classes (Appium.WebDriver 4 is not served here, only 5
// with another API): the members AuctionSpecificationUpdaterService calls, on top of the real
// Selenium.WebDriver 3.141, whose RemoteWebDriver speaks the JSON wire protocol to WinAppDriver.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace OpenQA.Selenium.Appium.Windows
{
    public class WindowsDriver<W> : RemoteWebDriver where W : IWebElement
    {
        public WindowsDriver(Uri remoteAddress, DesiredCapabilities desiredCapabilities)
            : base(remoteAddress, desiredCapabilities)
        {
            ElementFactory = new WindowsElementFactory(this);
        }

        public new W FindElementByName(string name) => (W)base.FindElementByName(name);
    }

    internal class WindowsElementFactory : RemoteWebElementFactory
    {
        public WindowsElementFactory(RemoteWebDriver parentDriver) : base(parentDriver)
        {
        }

        public override RemoteWebElement CreateElement(Dictionary<string, object> elementDictionary) =>
            new WindowsElement(ParentDriver, GetElementId(elementDictionary));
    }

    public class AppiumWebElement : RemoteWebElement
    {
        public AppiumWebElement(RemoteWebDriver parentDriver, string id) : base(parentDriver, id)
        {
        }

        public new string Id => base.Id;

        public new AppiumWebElement FindElementByName(string name) => (AppiumWebElement)base.FindElementByName(name);

        public new ReadOnlyCollection<AppiumWebElement> FindElementsByName(string name) =>
            base.FindElementsByName(name).Cast<AppiumWebElement>().ToList().AsReadOnly();

        public new AppiumWebElement FindElementById(string id) => (AppiumWebElement)base.FindElementById(id);
    }

    public class WindowsElement : AppiumWebElement
    {
        public WindowsElement(RemoteWebDriver parentDriver, string id) : base(parentDriver, id)
        {
        }
    }
}
