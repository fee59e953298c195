using System;
using Android.Events;
using CyneRex.InterfacesLibrary.NortaRia;

// ReSharper disable once CheckNamespace
namespace NortaRia.Interface;

public interface IDroidProxy
{
    /// <summary>
    /// arg - Android.Events.ProxyChangedEventArgs. Событие, вызывается при смене прокси
    /// </summary>
    event EventHandler<ProxyChangedEventArgs> ProxyChanged;

    string GetProxy();
    
    /// <summary>
    /// Конфигурирует прокси. Устанавливает VPN, если Vpn прокси
    /// </summary>
    void SetProxy(string ip, int port, string type, string login, string password);
    /// <summary>
    /// На вход принимает: 127.0.0.1:8080:socks5:login:password или ip:port
    /// </summary>
    void SetProxy(string proxy);
    /// <summary>
    /// На вход принимает: 127.0.0.1:8080:socks5:login:password или ip:port
    /// </summary>
    void SetProxy(string proxy, IDroidProxySettings settings);

    /// <summary>
    /// Считывает прокси из TXT-файла и настраивает для инстанса, который используется
    /// </summary>
    void SetBufferedProxy();
    void ClearProxy();

    /// <summary>
    /// Пример: dns.example.com
    /// Пример: dns.adguard.com
    /// </summary>
    void EnablePrivateDns(string address);
    void DisablePrivateDns();

    bool BlockWebRtcLeak { get; set; } // Запрещает выдачу WebRTC
    bool BlockUDP443Leak { get; set; } // Запрещает UDP 443 запросы
    string VpnAddress { get; set; }
    string DnsServers { get; set; }
    string WebRtcLeakAddresses { get; set; }
    string UdpLeakAddresses { get; set; }

    bool DnsTcp { get; set; }
    bool DnsUdp { get; set; }
}
