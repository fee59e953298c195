using System.Drawing;
using Moq;
using NortaRia.Interface;
using Xunit;

namespace NortaRia.Tests
{
    // Found elements call back through DroidInstanceAPIHidden, which reaches the host on port 8888.
    public class ElementTests : HostedTest
    {
        public ElementTests() : base(8888)
        {
        }

        private static IAndroidElement Element(string id)
        {
            return Mock.Of<IAndroidElement>(e => e.Id == id && e.Text == "text " + id && e.IsDisplayed && e.Rectangle == new Rectangle(1, 2, 30, 40));
        }

        [Fact]
        public void FoundElements_BringTheirValues_AndActOnTheHierarchyByTheirId()
        {
            var hierarchy = Part(i => i.DroidHierarchy.HierarchyAndroidElement);
            hierarchy.Setup(h => h.FindElementByAccessibilityId("acc")).Returns(Element("e1"));
            hierarchy.Setup(h => h.FindElementByClassName("Button")).Returns(Element("e2"));
            hierarchy.Setup(h => h.FindElementById("ok")).Returns(Element("e3"));
            hierarchy.Setup(h => h.FindElementByUiAutomator("new UiSelector()")).Returns(Element("e4"));
            hierarchy.Setup(h => h.FindElementByXPath("//a")).Returns(Element("e5"));
            hierarchy.Setup(h => h.ActiveElement()).Returns(Element("e6"));
            hierarchy.Setup(h => h.FindElementsByAccessibilityId("acc")).Returns(new[] { Element("l1") });
            hierarchy.Setup(h => h.FindElementsByClassName("Button")).Returns(new[] { Element("l2"), Element("l3") });
            hierarchy.Setup(h => h.FindElementsById("ok")).Returns(new[] { Element("l4") });
            hierarchy.Setup(h => h.FindElementsByUiAutomator("new UiSelector()")).Returns(new[] { Element("l5") });
            hierarchy.Setup(h => h.FindElementsByXPath("//a")).Returns(new[] { Element("l6") });
            hierarchy.Setup(h => h.GetAttribute("e3", "checked")).Returns("true");
            hierarchy.Setup(h => h.GetBooleanAttribute("e3", "enabled")).Returns(true);
            hierarchy.Setup(h => h.GetScreenshot("e3")).Returns("/e3.png");
            var appium = Proxy.DroidInstanceAPI.AppiumDriver;

            Assert.Equal("e1", appium.FindElementByAccessibilityId("acc").Id);
            Assert.Equal("e2", appium.FindElementByClassName("Button").Id);
            Assert.Equal("e4", appium.FindElementByUiAutomator("new UiSelector()").Id);
            Assert.Equal("e5", appium.FindElementByXPath("//a").Id);
            Assert.Equal("e6", appium.ActiveElement().Id);
            Assert.Equal("l1", appium.FindElementsByAccessibilityId("acc")[0].Id);
            Assert.Equal(new[] { "l2", "l3" }, System.Array.ConvertAll(appium.FindElementsByClassName("Button"), e => e.Id));
            Assert.Equal("l4", appium.FindElementsById("ok")[0].Id);
            Assert.Equal("l5", appium.FindElementsByUiAutomator("new UiSelector()")[0].Id);
            Assert.Equal("l6", appium.FindElementsByXPath("//a")[0].Id);
            appium.ScrollToElementByAccessibilityId("acc", 3);
            appium.ScrollToElementByClassName("List", 4);
            appium.ScrollToElementByUiAutomator("new UiSelector()", 5);

            var element = appium.FindElementById("ok");
            Assert.Equal("e3", element.Id);
            Assert.Equal("text e3", element.Text);
            Assert.True(element.IsDisplayed);
            Assert.Equal(new Rectangle(1, 2, 30, 40), element.Rectangle);
            Assert.Equal("true", element.GetAttribute("checked"));
            Assert.True(element.GetBooleanAttribute("enabled"));
            Assert.Equal("/e3.png", element.GetScreenshot());
            element.Click();
            element.Clear();
            element.SendKeys("keys");
            element.SendText("text");

            hierarchy.Verify(h => h.ScrollToElementByAccessibilityId("acc", 3));
            hierarchy.Verify(h => h.ScrollToElementByClassName("List", 4));
            hierarchy.Verify(h => h.ScrollToElementByUiAutomator("new UiSelector()", 5));
            hierarchy.Verify(h => h.Click("e3"));
            hierarchy.Verify(h => h.Clear("e3"));
            hierarchy.Verify(h => h.SendKeys("e3", "keys"));
            hierarchy.Verify(h => h.SendText("e3", "text"));
        }

        [Fact]
        public void NothingFound_GivesNull()
        {
            var hierarchy = Part(i => i.DroidHierarchy.HierarchyAndroidElement);
            hierarchy.Setup(h => h.FindElementById("none")).Returns((IAndroidElement)null);
            hierarchy.Setup(h => h.FindElementsById("none")).Returns((IAndroidElement[])null);
            var appium = Proxy.DroidInstanceAPI.AppiumDriver;

            Assert.Null(appium.FindElementById("none"));
            Assert.Null(appium.FindElementsById("none"));
        }
    }
}
