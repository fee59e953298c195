using System;
using Moq;
using Xunit;

namespace NortaRia.Tests
{
    public class ErrorTests : HostedTest
    {
        [Fact]
        public void InstanceException_ReachesTheClient_AndTheNextCallStillWorks()
        {
            var app = Part(i => i.DroidApp);
            app.Setup(a => a.StartApp("com.broken")).Throws(new InvalidOperationException("app is broken"));
            app.Setup(a => a.Uid("com.a")).Returns("10057");
            var api = Proxy.DroidInstanceAPI;

            var error = Assert.Throws<InvalidOperationException>(() => api.App.Open("com.broken"));
            Assert.Equal("app is broken", error.Message);
            Assert.Equal("10057", api.App.Uid("com.a"));
        }
    }
}
