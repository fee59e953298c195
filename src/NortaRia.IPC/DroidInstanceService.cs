/*
 * Wraps one IDroidInstance in a set of per-area service objects and exposes them through the same
 * three instance interfaces that DroidInstanceProxyInternal implements. The main constructor
 * builds every wrapper around that one instance, so all of them act on shared state. The manager
 * and proxy wrappers forward each call to the instance's DroidManager and DroidProxy members. The
 * other wrappers defined in this file only store the instance.
 */
using System;
using System.IO.Pipes;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using CyneRex.InterfacesLibrary.NortaRia;
using CyneRex.Platform.RPC;
using Zyan.Communication;
using Zyan.Communication.Protocols.Ipc;
using NortaRia.Interface;
using System.Linq;

namespace NortaRia.IPC
{
    /// <summary>
    /// Сервисное частичное расширение NortaRiaInstance
    /// </summary>
    public class DroidInstanceService :
        IDroidInstanceAPI, IDroidInstanceAPIHidden, IDroidInstanceEmulatorAPI
    {
        /// <summary>
        /// This is the single instance handed to every wrapper; no member of this class reads it
        /// after construction.
        /// </summary>
        private readonly IDroidInstance _droidInstance;

        private readonly IDroidActionAPI _action;
        private readonly IDroidInputAPI _input;
        private readonly IDroidAppAPI _app;
        private readonly IDroidInfoAPI _info;
        private readonly IDroidHierarchyAPI _hierarchy;
        private readonly IDroidScreenAPI _screen;
        private readonly IDroidSettingsAPI _settings;
        private readonly IDroidProxyAPI _proxy;
        private readonly IAppiumDriverAPI _appium;
        private readonly IAppiumDriverAPIHidden _appiumHidden;
        private readonly IQRCodeManager _qrCodeManager;
        private readonly IFridaDeviceAPI _fridaDevice;
        private readonly IFridaDeviceAPIHidden _fridaDeviceHidden;
        private readonly ISqlite3API _sqlite3;
        private readonly IWebViewAPI _webView;
        private readonly IDroidManagerAPI _droidManager;
        private readonly ILSPosedAPI _lsposed;

        /// <summary>
        /// There is no null check here. A null droidInstance is stored in every wrapper, and the
        /// failure appears later as a NullReferenceException, for example when
        /// DroidManager.GetListNames dereferences it.
        /// </summary>
        public DroidInstanceService(IDroidInstance droidInstance)
        {                    
            _droidInstance = droidInstance;
            // Every wrapper receives the same reference. A value set through one wrapper, such as
            // Proxy.BlockWebRtcLeak, is therefore seen by anything else that reads that instance.
            _action = new DroidActionAPIService(_droidInstance);
            _app = new DroidAppAPIService(_droidInstance);
            _input = new DroidInputAPIService(_droidInstance);
            _info = new DroidInfoAPIService(_droidInstance);
            _hierarchy = new DroidHierarchyAPIService(_droidInstance);
            _screen = new DroidScreenAPIService(_droidInstance);
            _settings = new DroidSettingsAPIService(_droidInstance);
            _proxy = new DroidProxyAPIService(_droidInstance);
            _appiumHidden = new DroidAppiumAPIHiddenService(_droidInstance);
            _appium = new DroidAppiumAPIService(_droidInstance);
            _qrCodeManager = new QRCodeManagerService(_droidInstance);
            _fridaDevice = new FridaDeviceAPIService(_droidInstance);
            _fridaDeviceHidden = new FridaDeviceAPIHiddenService(_droidInstance);
            _sqlite3 = new Sqlite3Service(_droidInstance);
            _webView = new WebViewAPIService(_droidInstance);
            _droidManager = new DroidManagerService(_droidInstance);
            _lsposed = new LSPosedAPIService(_droidInstance);
        }

        /// <summary>
        /// This constructor leaves every field null, so each property of an object built this way
        /// returns null.
        /// </summary>
        public DroidInstanceService() { }

        public IDroidActionAPI Action => _action;

        public IDroidInputAPI Input => _input;

        public IDroidAppAPI App => _app;

        public IDroidInfoAPI Info => _info;

        public IDroidHierarchyAPI Hierarchy => _hierarchy;

        public IDroidScreenAPI Screen => _screen;

        public IDroidSettingsAPI Settings => _settings;

        public IDroidProxyAPI Proxy => _proxy;

        public IAppiumDriverAPI AppiumDriver => _appium;

        public IAppiumDriverAPIHidden AppiumDriverHidden => _appiumHidden;

        public IQRCodeManager QRCodeManager => _qrCodeManager;

        public IFridaDeviceAPI FridaDevice => _fridaDevice;

        public IFridaDeviceAPIHidden FridaDeviceHidden => _fridaDeviceHidden;

        public ISqlite3API Sqlite3 => _sqlite3;

        public IWebViewAPI WebView => _webView;

        /// <summary>
        /// The as cast yields null rather than throwing when the action wrapper does not implement
        /// IDroidActionEmulatorAPI, so emulator-side callers must handle a null Action.
        /// </summary>
        IDroidActionEmulatorAPI IDroidInstanceEmulatorAPI.Action => _action as IDroidActionEmulatorAPI;

        public IDroidManagerAPI DroidManager => _droidManager;

        public ILSPosedAPI LSPosed => _lsposed;
    }

    /// <summary>
    /// Looks up the instance's DroidManager on every call instead of storing it, and keeps no state
    /// of its own.
    /// </summary>
    internal class DroidManagerService : IDroidManagerAPI
    {
        private IDroidInstance _droidInstance;

        public DroidManagerService(IDroidInstance droidInstance)
        {
            _droidInstance = droidInstance;
        }

        public string BaseDirectory => _droidInstance.DroidManager.BaseDirectory;

        /// <summary>
        /// The converters cover index to name, index to title, name to index and title to name.
        /// Getting from a title to an index therefore takes two calls, e.g.
        /// ConvertNameToIndex(ConvertTitleToName(t)).
        /// </summary>
        public string ConvertIndexToName(int index) => _droidInstance.DroidManager.IndexToNameConverter(index);

        public string ConvertIndexToTitle(int index) => _droidInstance.DroidManager.IndexToTitleConverter(index);

        public int ConvertNameToIndex(string name) => _droidInstance.DroidManager.NameToIndexConverter(name);

        public string ConvertTitleToName(string title) => _droidInstance.DroidManager.TitleToNameConverter(title);
        
        /// <summary>
        /// The ?. operator passes a null list from the manager back as null instead of throwing.
        /// Otherwise ToArray copies the sequence into a new array.
        /// </summary>
        public IDeviceSummaryInfo[] GetListDevices() => _droidInstance.DroidManager.GetListDevices()?.ToArray();
        
        public int[] GetListIndices() => _droidInstance.DroidManager.GetListIndices()?.ToArray();

        public string[] GetListNames() => _droidInstance.DroidManager.GetListNames()?.ToArray();

        public string[] GetListTitles() => _droidInstance.DroidManager.GetListTitles()?.ToArray();

        public void ReconnectOffline() => _droidInstance.DroidManager.ReconnectOffline();
    }

    /// <summary>
    /// Сервис (прокси для сторн.процесса) предоставляет доступ к методам API проксирования
    /// </summary>
    internal class DroidProxyAPIService : IDroidProxyAPI
    {
        private readonly IDroidInstance _droidInstance;

        public DroidProxyAPIService(IDroidInstance droidInstance)
        {
            _droidInstance = droidInstance;
        }

        /// <summary>
        /// Each getter and setter goes straight to the instance's DroidProxy without holding a
        /// local copy, so reads reflect the current proxy settings.
        /// </summary>
        public bool BlockWebRtcLeak { get => _droidInstance.DroidProxy.BlockWebRtcLeak; set => _droidInstance.DroidProxy.BlockWebRtcLeak = value; }

        /// <summary>
        /// Here the public name differs from the backing one: BlockUDPLeak maps to
        /// DroidProxy.BlockUDP443Leak, just as UseDnsTcp and UseDnsUdp map to DnsTcp and DnsUdp.
        /// </summary>
        public bool BlockUDPLeak { get => _droidInstance.DroidProxy.BlockUDP443Leak; set => _droidInstance.DroidProxy.BlockUDP443Leak = value; }

        public bool UseDnsTcp { get => _droidInstance.DroidProxy.DnsTcp; set => _droidInstance.DroidProxy.DnsTcp = value; }

        public bool UseDnsUdp { get => _droidInstance.DroidProxy.DnsUdp; set => _droidInstance.DroidProxy.DnsUdp = value; }

        public void ClearProxy() => _droidInstance.DroidProxy.ClearProxy();

        public void EnablePrivateDns(string address) => _droidInstance.DroidProxy.EnablePrivateDns(address);

        public void DisablePrivateDns() => _droidInstance.DroidProxy.DisablePrivateDns();

        public string GetProxy() => _droidInstance.DroidProxy.GetProxy();

        /// <summary>
        /// These Set methods assign DroidProxy properties rather than calling methods, with renames
        /// such as SetLocalAddress to VpnAddress and SetWebUdpLeakAddresses to UdpLeakAddresses.
        /// Each passes its string through with no parsing or checks.
        /// </summary>
        public void SetDnsServers(string dnsServers) => _droidInstance.DroidProxy.DnsServers = dnsServers;

        public void SetLocalAddress(string address) => _droidInstance.DroidProxy.VpnAddress = address;

        public void SetWebRtcLeakAddresses(string addresses) => _droidInstance.DroidProxy.WebRtcLeakAddresses = addresses;

        public void SetWebUdpLeakAddresses(string addresses) => _droidInstance.DroidProxy.UdpLeakAddresses = addresses;

        /// <summary>
        /// The one-argument overload forwards without settings; the two-argument overload passes
        /// the IDroidProxySettings along unchanged.
        /// </summary>
        public void SetProxy(string proxy) => _droidInstance.DroidProxy.SetProxy(proxy);

        public void SetProxy(string proxy, IDroidProxySettings settings) => _droidInstance.DroidProxy.SetProxy(proxy, settings);
    }

    /// <summary>
    /// Like the wrappers after it, this class only keeps the instance and declares no members of
    /// its own.
    /// </summary>
    internal class DroidScreenAPIService : IDroidScreenAPI
    {
        private readonly IDroidInstance _droidInstance;

        public DroidScreenAPIService(IDroidInstance droidInstance)
        {
            _droidInstance = droidInstance;
        }
    }

    internal class DroidSettingsAPIService : IDroidSettingsAPI
    {
        private readonly IDroidInstance _droidInstance;

        public DroidSettingsAPIService(IDroidInstance droidInstance)
        {
            _droidInstance = droidInstance;
        }
    }

    internal class QRCodeManagerService : IQRCodeManager
    {
        private readonly IDroidInstance _droidInstance;

        public QRCodeManagerService(IDroidInstance droidInstance)
        {
            _droidInstance = droidInstance;
        }
    }

    /// <summary>
    /// The public and hidden Frida wrappers are separate classes, each given the same instance,
    /// matching the separate FridaDevice and FridaDeviceHidden properties.
    /// </summary>
    internal class FridaDeviceAPIService : IFridaDeviceAPI
    {
        private readonly IDroidInstance _droidInstance;

        public FridaDeviceAPIService(IDroidInstance droidInstance)
        {
            _droidInstance = droidInstance;
        }
    }

    internal class FridaDeviceAPIHiddenService : IFridaDeviceAPIHidden
    {
        private readonly IDroidInstance _droidInstance;

        public FridaDeviceAPIHiddenService(IDroidInstance droidInstance)
        {
            _droidInstance = droidInstance;
        }
    }

    internal class Sqlite3Service : ISqlite3API
    {
        private readonly IDroidInstance _droidInstance;

        public Sqlite3Service(IDroidInstance droidInstance)
        {
            _droidInstance = droidInstance;
        }
    }

    internal class WebViewAPIService : IWebViewAPI
    {
        private readonly IDroidInstance _droidInstance;

        public WebViewAPIService(IDroidInstance droidInstance)
        {
            _droidInstance = droidInstance;
        }
    }

    internal class LSPosedAPIService : ILSPosedAPI
    {
        private readonly IDroidInstance _droidInstance;

        public LSPosedAPIService(IDroidInstance droidInstance)
        {
            _droidInstance = droidInstance;
        }
    }
}
