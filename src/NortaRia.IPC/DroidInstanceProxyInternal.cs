/*
 * Gives a caller one object that exposes a droid instance's sub-APIs, each backed by its own
 * remote proxy. The constructor asks DroidInstanceIPCFactory for one ZyanKeeper per interface,
 * passing a distinct name and the same port each time. The properties hand out each keeper's
 * Service. All keepers are built eagerly at construction, and the class holds no other state.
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
using CyneRex.Platform.RPC.Zyan.ZyanHelpers;

namespace NortaRia.IPC
{
    /// <summary>
    /// The three implemented interfaces share one set of public properties, except Action, which is
    /// resolved separately for the emulator interface (see the explicit implementation below).
    /// </summary>
    internal class DroidInstanceProxyInternal : IDroidInstanceAPI, IDroidInstanceAPIHidden, IDroidInstanceEmulatorAPI 
    {
        /// <summary>
        /// Keeper for the main instance interface; it is created along with the others, but no
        /// property in this class returns its Service.
        /// </summary>
        private readonly ZyanKeeper<IDroidInstanceAPI> _proxyMain;        
        private readonly ZyanKeeper<IDroidActionAPI> _proxyAction;        
        private readonly ZyanKeeper<IDroidActionEmulatorAPI> _proxyActionEmulator;        
        private readonly ZyanKeeper<IDroidAppAPI> _proxyApp;        
        private readonly ZyanKeeper<IDroidInputAPI> _proxyInput;        
        private readonly ZyanKeeper<IDroidInfoAPI> _proxyInfo;        
        private readonly ZyanKeeper<IDroidHierarchyAPI> _proxyHierarchy;        
        private readonly ZyanKeeper<IDroidScreenAPI> _proxyScreen;        
        private readonly ZyanKeeper<IDroidSettingsAPI> _proxySettings;        
        private readonly ZyanKeeper<IDroidProxyAPI> _proxyProxy;        
        private readonly ZyanKeeper<IAppiumDriverAPI> _proxyAppium;        
        private readonly ZyanKeeper<IAppiumDriverAPIHidden> _proxyAppiumHidden;        
        private readonly ZyanKeeper<IQRCodeManager> _proxyQRCodeManager;        
        private readonly ZyanKeeper<IFridaDeviceAPI> _proxyFridaDevice;        
        private readonly ZyanKeeper<IFridaDeviceAPIHidden> _proxyFridaDeviceHidden;        
        private readonly ZyanKeeper<ISqlite3API> _proxySqlite3;    
        private readonly ZyanKeeper<IWebViewAPI> _proxyWebView;
        private readonly ZyanKeeper<IDroidManagerAPI> _proxyManager;
        private readonly ZyanKeeper<ILSPosedAPI> _proxyLSPosed;

        /// <summary>
        /// The port is passed unchanged to every CreateProxy call, so the keepers differ only by
        /// name. An exception from any factory call propagates out of the constructor, and no
        /// object is returned.
        /// </summary>
        public DroidInstanceProxyInternal(int port)
        {
            _proxyMain = DroidInstanceIPCFactory.CreateProxy<IDroidInstanceAPI>("DroidInstance_Main", port);
            _proxyAction = DroidInstanceIPCFactory.CreateProxy<IDroidActionAPI>("DroidInstance_Action", port);
            _proxyActionEmulator = DroidInstanceIPCFactory.CreateProxy<IDroidActionEmulatorAPI>("DroidInstance_ActionEmulator", port);
            _proxyApp = DroidInstanceIPCFactory.CreateProxy<IDroidAppAPI>("DroidInstance_App", port);
            _proxyInput = DroidInstanceIPCFactory.CreateProxy<IDroidInputAPI>("DroidInstance_Input", port);
            _proxyInfo = DroidInstanceIPCFactory.CreateProxy<IDroidInfoAPI>("DroidInstance_Info", port);
            _proxyHierarchy = DroidInstanceIPCFactory.CreateProxy<IDroidHierarchyAPI>("DroidInstance_Hierarchy", port);
            _proxyScreen = DroidInstanceIPCFactory.CreateProxy<IDroidScreenAPI>("DroidInstance_Screen", port);
            _proxySettings = DroidInstanceIPCFactory.CreateProxy<IDroidSettingsAPI>("DroidInstance_Settings", port);
            _proxyProxy = DroidInstanceIPCFactory.CreateProxy<IDroidProxyAPI>("DroidInstance_Proxy", port);
            _proxyAppium = DroidInstanceIPCFactory.CreateProxy<IAppiumDriverAPI>("DroidInstance_Appium", port);
            _proxyAppiumHidden = DroidInstanceIPCFactory.CreateProxy<IAppiumDriverAPIHidden>("DroidInstance_AppiumHidden", port);            
            _proxyQRCodeManager = DroidInstanceIPCFactory.CreateProxy<IQRCodeManager>("DroidInstance_QRCodeManager", port);            
            _proxyFridaDevice = DroidInstanceIPCFactory.CreateProxy<IFridaDeviceAPI>("DroidInstance_FridaDevice", port);            
            _proxyFridaDeviceHidden = DroidInstanceIPCFactory.CreateProxy<IFridaDeviceAPIHidden>("DroidInstance_FridaDeviceHidden", port);
            _proxySqlite3 = DroidInstanceIPCFactory.CreateProxy<ISqlite3API>("DroidInstance_Sqlite3", port);
            _proxyWebView = DroidInstanceIPCFactory.CreateProxy<IWebViewAPI>("DroidInstance_WebView", port);
            // Unlike every other name here, this one has no DroidInstance_ prefix, so keep it as
            // written if the prefixed names are ever edited in bulk.
            _proxyManager = DroidInstanceIPCFactory.CreateProxy<IDroidManagerAPI>("DroidManager", port);
            _proxyLSPosed = DroidInstanceIPCFactory.CreateProxy<ILSPosedAPI>("DroidInstance_LSPosed", port);            
        }

        /// <summary>
        /// Every property reads the keeper's Service on each access rather than caching it, so the
        /// caller always gets whatever the keeper holds at that moment.
        /// </summary>
        public IDroidActionAPI Action => _proxyAction.Service;

        public IDroidAppAPI App => _proxyApp.Service;

        public IDroidInputAPI Input => _proxyInput.Service;

        public IDroidInfoAPI Info => _proxyInfo.Service;

        public IDroidHierarchyAPI Hierarchy => _proxyHierarchy.Service;

        public IDroidScreenAPI Screen => _proxyScreen.Service;

        public IDroidSettingsAPI Settings => _proxySettings.Service;

        public IDroidProxyAPI Proxy => _proxyProxy.Service;

        public IAppiumDriverAPI AppiumDriver => _proxyAppium.Service;

        public IAppiumDriverAPIHidden AppiumDriverHidden => _proxyAppiumHidden.Service;

        public IQRCodeManager QRCodeManager => _proxyQRCodeManager.Service;

        public IFridaDeviceAPI FridaDevice => _proxyFridaDevice.Service;

        public IFridaDeviceAPIHidden FridaDeviceHidden => _proxyFridaDeviceHidden.Service;

        public ISqlite3API Sqlite3 => _proxySqlite3.Service;

        public IWebViewAPI WebView => _proxyWebView.Service;

        /// <summary>
        /// This explicit implementation means the same object answers Action differently depending
        /// on the interface it is viewed through. For example,
        /// ((IDroidInstanceEmulatorAPI)p).Action reaches the ActionEmulator keeper, while p.Action
        /// through IDroidInstanceAPI reaches the plain Action keeper.
        /// </summary>
        IDroidActionEmulatorAPI IDroidInstanceEmulatorAPI.Action => _proxyActionEmulator.Service;

        public IDroidManagerAPI DroidManager => _proxyManager.Service;

        public ILSPosedAPI LSPosed => _proxyLSPosed.Service;
    }    
}
