/*
 * Wires a DroidInstance service into Zyan IPC: CreateHost opens a binary IPC server named after
 * the port and registers each sub-API of the service as a singleton component, CloseHost
 * unregisters the same names and disposes the host, and CreateProxy builds a client-side keeper
 * that reaches one of those components. All three derive the channel name, host name and component
 * names from the port in the same way, which is what lets a client created by CreateProxy find a
 * component registered by CreateHost. Connection errors and terminated client sessions are only
 * logged.
 */
using NLog;
using System;
using Zyan.Communication;
using Zyan.Communication.Protocols;
using Zyan.Communication.Protocols.Ipc;
using NortaRia.Interface;
using CyneRex.InterfacesLibrary.NortaRia;
using CyneRex.Platform.RPC.Zyan.ZyanHelpers;

namespace NortaRia.IPC
{
    class DroidInstanceIPCFactory
    {
        /// <summary>
        /// Shared by the static event handlers and CreateHost's null check.
        /// </summary>
        protected static readonly Logger _log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Each member name, with the port appended, becomes a component name; the string, not the
        /// numeric value, is what matters, so renaming a member changes the name clients must use.
        /// </summary>
        internal enum ComponentName
        {
            DroidInstance_Main,
            DroidInstance_Action,
            DroidInstance_ActionEmulator,
            DroidInstance_App,
            DroidInstance_Input,
            DroidInstance_Info,
            DroidInstance_Hierarchy,
            DroidInstance_Screen,
            DroidInstance_Settings,
            DroidInstance_Proxy,
            DroidInstance_Appium,
            DroidInstance_AppiumHidden,
            DroidInstance_QRCodeManager,
            DroidInstance_FridaDevice,
            DroidInstance_FridaDeviceHidden,
            DroidInstance_Sqlite3,
            DroidInstance_WebView,
            DroidInstance_LSPosed,
            DroidManager,
        }

        /// <summary>
        /// Only constructs DroidInstanceService around the instance; no host is created here.
        /// </summary>
        public static DroidInstanceService CreateService(IDroidInstance instance)
        {
            return new DroidInstanceService(instance);
        }

        public static ZyanComponentHost CreateHost(IDroidInstanceAPI service, int port)
        {
            // A null service yields null instead of a host, logged at Trace level only, so callers
            // must check the result.
            if (service is null)
            {
                _log.Trace($"Error in {nameof(DroidInstanceIPCFactory)}.{nameof(CreateHost)}, service is null.");
                return null;
            }

            // For port 5555 this opens the IPC channel "zdip5555" and names the host
            // "DroidInstanceIPC5555"; CreateProxy builds its URL from the same two strings, so
            // they must stay in step.
            var serverSetup = new IpcBinaryServerProtocolSetup($"zdip{port}", Versioning.Relaxed);
            var host = new ZyanComponentHost($"{nameof(DroidInstanceIPC)}{port}", serverSetup);
            // Session age limit and sweep interval are set before any component is registered.
            host.SessionManager.SessionAgeLimit = 2880000;
            host.SessionManager.SessionSweepInterval = 288000;
            host.ClientSessionTerminated += Host_ClientSessionTerminated;

            // Component names are the enum member plus the port, e.g. "DroidInstance_Input5555";
            // each factory lambda reads the service's property only when the host invokes it, not
            // during registration.
            host.RegisterComponent<IDroidInstanceAPI>($"{ComponentName.DroidInstance_Main}{port}", () => service, ActivationType.Singleton);
            host.RegisterComponent<IDroidActionAPI>($"{ComponentName.DroidInstance_Action}{port}", () => service.Action, ActivationType.Singleton);
            // If the service does not implement IDroidInstanceEmulatorAPI, the as-cast yields null
            // and the factory throws NullReferenceException when invoked; the explicit
            // IDroidInstanceAPIHidden casts below throw InvalidCastException in the same
            // situation.
            host.RegisterComponent<IDroidActionEmulatorAPI>($"{ComponentName.DroidInstance_ActionEmulator}{port}", () => (service as IDroidInstanceEmulatorAPI).Action, ActivationType.Singleton);
            host.RegisterComponent<IDroidInputAPI>($"{ComponentName.DroidInstance_Input}{port}", () => service.Input, ActivationType.Singleton);
            host.RegisterComponent<IDroidAppAPI>($"{ComponentName.DroidInstance_App}{port}", () => service.App, ActivationType.Singleton);
            host.RegisterComponent<IDroidInfoAPI>($"{ComponentName.DroidInstance_Info}{port}", () => service.Info, ActivationType.Singleton);
            host.RegisterComponent<IDroidHierarchyAPI>($"{ComponentName.DroidInstance_Hierarchy}{port}", () => service.Hierarchy, ActivationType.Singleton);
            host.RegisterComponent<IDroidScreenAPI>($"{ComponentName.DroidInstance_Screen}{port}", () => service.Screen, ActivationType.Singleton);
            host.RegisterComponent<IDroidSettingsAPI>($"{ComponentName.DroidInstance_Settings}{port}", () => service.Settings, ActivationType.Singleton);
            host.RegisterComponent<IDroidProxyAPI>($"{ComponentName.DroidInstance_Proxy}{port}", () => service.Proxy, ActivationType.Singleton);
            host.RegisterComponent<IAppiumDriverAPI>($"{ComponentName.DroidInstance_Appium}{port}", () => service.AppiumDriver, ActivationType.Singleton);
            host.RegisterComponent<IAppiumDriverAPIHidden>($"{ComponentName.DroidInstance_AppiumHidden}{port}", () => ((IDroidInstanceAPIHidden)service).AppiumDriverHidden, ActivationType.Singleton);
            host.RegisterComponent<IQRCodeManager>($"{ComponentName.DroidInstance_QRCodeManager}{port}", () => ((IDroidInstanceAPIHidden)service).QRCodeManager, ActivationType.Singleton);
            host.RegisterComponent<IFridaDeviceAPI>($"{ComponentName.DroidInstance_FridaDevice}{port}", () => service.FridaDevice, ActivationType.Singleton);
            host.RegisterComponent<IFridaDeviceAPIHidden>($"{ComponentName.DroidInstance_FridaDeviceHidden}{port}", () => ((IDroidInstanceAPIHidden)service).FridaDeviceHidden, ActivationType.Singleton);
            host.RegisterComponent<ISqlite3API>($"{ComponentName.DroidInstance_Sqlite3}{port}", () => service.Sqlite3, ActivationType.Singleton);
            host.RegisterComponent<IWebViewAPI>($"{ComponentName.DroidInstance_WebView}{port}", () => service.WebView, ActivationType.Singleton);
            host.RegisterComponent<IDroidManagerAPI>($"{ComponentName.DroidManager}{port}", () => ((IDroidInstanceAPIHidden)service).DroidManager, ActivationType.Singleton);
            host.RegisterComponent<ILSPosedAPI>($"{ComponentName.DroidInstance_LSPosed}{port}", () => ((IDroidInstanceAPIHidden)service).LSPosed, ActivationType.Singleton);

            return host;
        }

        /// <summary>
        /// Accepts null as a no-op. The names removed must match those registered in CreateHost for
        /// the same port, so a new component needs an entry in both methods.
        /// </summary>
        public static void CloseHost(ZyanComponentHost host, int port)
        {
            if (host is null)
                return;

            host.UnregisterComponent($"{ComponentName.DroidInstance_Main}{port}");
            host.UnregisterComponent($"{ComponentName.DroidInstance_Action}{port}");
            host.UnregisterComponent($"{ComponentName.DroidInstance_ActionEmulator}{port}");
            host.UnregisterComponent($"{ComponentName.DroidInstance_Input}{port}");
            host.UnregisterComponent($"{ComponentName.DroidInstance_App}{port}");
            host.UnregisterComponent($"{ComponentName.DroidInstance_Info}{port}");
            host.UnregisterComponent($"{ComponentName.DroidInstance_Hierarchy}{port}");
            host.UnregisterComponent($"{ComponentName.DroidInstance_Screen}{port}");
            host.UnregisterComponent($"{ComponentName.DroidInstance_Settings}{port}");
            host.UnregisterComponent($"{ComponentName.DroidInstance_Proxy}{port}");
            host.UnregisterComponent($"{ComponentName.DroidInstance_Appium}{port}");
            host.UnregisterComponent($"{ComponentName.DroidInstance_AppiumHidden}{port}");
            host.UnregisterComponent($"{ComponentName.DroidInstance_QRCodeManager}{port}");
            host.UnregisterComponent($"{ComponentName.DroidInstance_FridaDevice}{port}");
            host.UnregisterComponent($"{ComponentName.DroidInstance_FridaDeviceHidden}{port}");
            host.UnregisterComponent($"{ComponentName.DroidInstance_Sqlite3}{port}");
            host.UnregisterComponent($"{ComponentName.DroidInstance_WebView}{port}");
            host.UnregisterComponent($"{ComponentName.DroidManager}{port}");
            host.UnregisterComponent($"{ComponentName.DroidInstance_LSPosed}{port}");

            // Dispose runs only after every component is unregistered.
            host.Dispose();
        }

        /// <summary>
        /// The port is appended to uniqueName, so passing "DroidInstance_Input" with port 5555
        /// targets the component registered as "DroidInstance_Input5555".
        /// </summary>
        public static ZyanKeeper<T> CreateProxy<T>(string uniqueName, int port)
            where T : class
        {
            var factorySetup = new IpcBinaryClientProtocolSetup(Versioning.Relaxed);
            // The URL combines the same channel and host names as CreateHost; the keeper receives
            // one factory that opens connections and one that makes the typed proxy from a
            // connection.
            var keeper = new ZyanKeeper<T>(factorySetup.FormatUrl($"zdip{port}", $"{nameof(DroidInstanceIPC)}{port}"), factorySetup,
                (u, s) =>
                {
                    var connection = new ZyanConnection(u, s);
                    // Every connection built here logs its errors through Connection_Error.
                    connection.Error += Connection_Error;
                    return connection;
                },
                c => c.CreateProxy<T>($"{uniqueName}{port}")
            );
            return keeper;
        }

        private static void Connection_Error(object sender, ZyanErrorEventArgs e)
        {
            // Errors are logged at Trace level and not rethrown from this handler.
            _log.Trace(e.Exception, $"Error in {nameof(DroidInstanceIPC)}");
        }

        private static void Host_ClientSessionTerminated(object sender, LoginEventArgs e)
        {
            // Logs the termination and any exception on its event arguments at Debug level.
            _log.Debug(e.Exception, $"{nameof(DroidInstanceIPC)} client session terminated");
        }
    }
}
