using System;

namespace CyneRex.InterfacesLibrary.NortaRia;

public interface IDroidProxyAPI
{
    string GetProxy();
    void SetProxy(string proxy);
    void SetProxy(string proxy, IDroidProxySettings settings);
    void ClearProxy();
    void EnablePrivateDns(string address);
    void DisablePrivateDns();

    [Obsolete]
    void SetDnsServers(string dnsServers);

    [Obsolete]
    void SetLocalAddress(string address);

    [Obsolete]
    bool BlockWebRtcLeak { get; set; }

    [Obsolete]
    bool BlockUDPLeak { get; set; }

    [Obsolete]
    bool UseDnsTcp { get; set; }

    [Obsolete]
    bool UseDnsUdp { get; set; }

    [Obsolete]
    void SetWebRtcLeakAddresses(string addresses);

    [Obsolete]
    void SetWebUdpLeakAddresses(string addresses);
}
