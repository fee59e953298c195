using System.Collections.Generic;
using System.Linq;
using Moq;
using Xunit;

namespace NortaRia.Tests
{
    public class HierarchyTests : HostedTest
    {
        [Fact]
        public void Layout_ReturnsTheHierarchysXml_AndSettingsReachIt()
        {
            var hierarchy = Part(i => i.DroidHierarchy);
            hierarchy.Setup(h => h.GetLayoutXML()).Returns("<layout/>");
            hierarchy.Setup(h => h.GetRawSource()).Returns("<hierarchy/>");
            hierarchy.Setup(h => h.GetScreenshot()).Returns("/shot.png");
            var settings = new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>("waitForIdleTimeout", 100), new KeyValuePair<string, object>("ignoreUnimportantViews", true) };
            var appium = Proxy.DroidInstanceAPI.AppiumDriver;

            Assert.Equal("<layout/>", Proxy.DroidInstanceAPI.Hierarchy.GetLayout());
            Assert.Equal("<hierarchy/>", appium.GetRawSource());
            Assert.Equal("/shot.png", appium.GetScreenshot());
            appium.UpdateSettings("allowInvisibleElements", true);
            appium.UpdateSettings(settings);

            hierarchy.Verify(h => h.UpdateSettings("allowInvisibleElements", true));
            hierarchy.Verify(h => h.UpdateSettings(It.Is<IEnumerable<KeyValuePair<string, object>>>(s => s.SequenceEqual(settings))));
        }
    }
}
