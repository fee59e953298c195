using System;
using Moq;
using NortaRia.Interface;
using NortaRia.IPC;
using Xunit;

namespace NortaRia.Tests
{
    public class InfoTests
    {
        [Fact]
        public void InfoComesBackThroughTheChannel_AndFailsAfterDispose()
        {
            var info = new Mock<IDroidInfo>();
            info.Setup(i => i.AvdIndex).Returns(3);
            info.Setup(i => i.AvdTitle).Returns("Pixel");
            info.Setup(i => i.AvdName).Returns("avd3");
            info.Setup(i => i.UiPort).Returns(5554);
            info.Setup(i => i.AddressPort).Returns("localhost:4723");
            info.Setup(i => i.IsRunning).Returns(true);
            var instance = new Mock<IDroidInstance>();
            instance.Setup(i => i.DroidInfo).Returns(info.Object);

            var host = new DroidInstanceIPC(instance.Object, 9101);
            var api = new DroidInstanceProxy(9101).DroidInstanceAPI;

            Assert.Equal(3, api.Info.Index);
            Assert.Equal("Pixel", api.Info.Title);
            Assert.Equal("avd3", api.Info.Name);
            Assert.Equal(5554, api.Info.UiPort);
            Assert.Equal("localhost:4723", api.Info.AddressPort);
            Assert.True(api.Info.IsRunning);

            host.Dispose();
            Assert.ThrowsAny<Exception>(() => api.Info.Index);
        }
    }
}
