using Moq;
using CyneRex.InterfacesLibrary.NortaRia;
using Xunit;

namespace NortaRia.Tests
{
    public class ProxyTests : HostedTest
    {
        [Fact]
        public void ProxyAndDns_ReachTheInstancesProxy()
        {
            var proxy = Part(i => i.DroidProxy);
            proxy.SetupAllProperties();
            proxy.Setup(p => p.GetProxy()).Returns("host:1080:socks5");
            var api = Proxy.DroidInstanceAPI.Proxy;

            Assert.Equal("host:1080:socks5", api.GetProxy());
            api.SetProxy("host:8080");
            api.SetProxy("host:8081:http:u:p", new ProxySettings { Tag = "vpn" });
            api.ClearProxy();
            api.EnablePrivateDns("dns.adguard.com");
            api.DisablePrivateDns();
#pragma warning disable CS0612
            api.SetLocalAddress("vpn.local");
            api.SetDnsServers("dns.local");
            api.SetWebRtcLeakAddresses("webrtc.local");
            api.SetWebUdpLeakAddresses("udp.local");
            api.BlockWebRtcLeak = true;
            api.BlockUDPLeak = false;
            api.UseDnsTcp = true;
            api.UseDnsUdp = false;

            Assert.True(api.BlockWebRtcLeak);
            Assert.False(api.BlockUDPLeak);
            Assert.True(api.UseDnsTcp);
            Assert.False(api.UseDnsUdp);
#pragma warning restore CS0612
            proxy.Verify(p => p.SetProxy("host:8080"));
            proxy.Verify(p => p.SetProxy("host:8081:http:u:p", It.Is<IDroidProxySettings>(s => ((ProxySettings)s).Tag == "vpn")));
            proxy.Verify(p => p.ClearProxy());
            proxy.Verify(p => p.EnablePrivateDns("dns.adguard.com"));
            proxy.Verify(p => p.DisablePrivateDns());
            Assert.Equal("vpn.local", proxy.Object.VpnAddress);
            Assert.Equal("dns.local", proxy.Object.DnsServers);
            Assert.Equal("webrtc.local", proxy.Object.WebRtcLeakAddresses);
            Assert.Equal("udp.local", proxy.Object.UdpLeakAddresses);
            proxy.VerifySet(p => p.BlockWebRtcLeak = true);
            proxy.VerifySet(p => p.BlockUDP443Leak = false);
            proxy.VerifySet(p => p.DnsTcp = true);
            proxy.VerifySet(p => p.DnsUdp = false);
        }
    }
}
