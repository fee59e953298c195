using Moq;
using Xunit;

namespace NortaRia.Tests
{
    public class ManagerTests : HostedTest
    {
        [Fact]
        public void DroidManager_ListsAndConverts_ThroughTheHiddenApi()
        {
            var manager = Part(i => i.DroidManager);
            manager.Setup(m => m.GetListDevices()).Returns(new[] { new DeviceSummaryInfo { Index = 1, Name = "avd1", Title = "Pixel", IsRunning = true } });
            manager.Setup(m => m.GetListNames()).Returns(new[] { "avd1", "avd2" });
            manager.Setup(m => m.GetListTitles()).Returns(new[] { "Pixel", "Nexus" });
            manager.Setup(m => m.GetListIndices()).Returns(new[] { 1, 2 });
            manager.Setup(m => m.IndexToNameConverter(2)).Returns("avd2");
            manager.Setup(m => m.IndexToTitleConverter(2)).Returns("Nexus");
            manager.Setup(m => m.NameToIndexConverter("avd1")).Returns(1);
            manager.Setup(m => m.TitleToNameConverter("Nexus")).Returns("avd2");
            manager.Setup(m => m.BaseDirectory).Returns("/avd");
            var api = Proxy.DroidInstanceAPIHidden.DroidManager;

            var device = Assert.Single(api.GetListDevices());
            Assert.Equal((1, "avd1", "Pixel", true), (device.Index, device.Name, device.Title, device.IsRunning));
            Assert.Equal(new[] { "avd1", "avd2" }, api.GetListNames());
            Assert.Equal(new[] { "Pixel", "Nexus" }, api.GetListTitles());
            Assert.Equal(new[] { 1, 2 }, api.GetListIndices());
            Assert.Equal("avd2", api.ConvertIndexToName(2));
            Assert.Equal("Nexus", api.ConvertIndexToTitle(2));
            Assert.Equal(1, api.ConvertNameToIndex("avd1"));
            Assert.Equal("avd2", api.ConvertTitleToName("Nexus"));
            Assert.Equal("/avd", api.BaseDirectory);
            api.ReconnectOffline();

            manager.Verify(m => m.ReconnectOffline());
        }
    }
}
