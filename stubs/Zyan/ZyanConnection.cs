// Stand-in for the Zyan communication library (Zyan.Communication), which no package registry here serves.
// It holds only the members that NortaRia calls and does their work over .NET Remoting's IPC channel.

using System;
using System.Collections;
using System.Reflection;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using Zyan.Communication.Protocols.Ipc;

namespace Zyan.Communication
{
    /// <summary>
    /// A client's connection to a host: makes proxies of the host's components.
    /// </summary>
    public class ZyanConnection
    {
        private static readonly object _channelLock = new object();
        private static IpcClientChannel _clientChannel;

        private readonly ComponentDispatcher _dispatcher;

        public ZyanConnection(string serverUrl, IpcBinaryClientProtocolSetup protocolSetup)
        {
            lock (_channelLock)
            {
                if (_clientChannel == null)
                {
                    // Mono's channel throws on a null sink provider.
                    _clientChannel = new IpcClientChannel(new Hashtable { ["name"] = "ZyanIpcClient" }, new BinaryClientFormatterSinkProvider());
                    ChannelServices.RegisterChannel(_clientChannel, false);
                }
            }
            _dispatcher = (ComponentDispatcher)Activator.GetObject(typeof(ComponentDispatcher), serverUrl);
        }

        /// <summary>
        /// A remote call failed; the caller gets the exception after this.
        /// </summary>
        public event EventHandler<ZyanErrorEventArgs> Error;

        public T CreateProxy<T>(string componentName)
        {
            return (T)new ComponentProxy(typeof(T), this, componentName).GetTransparentProxy();
        }

        internal object Invoke(string componentName, MethodInfo method, object[] args)
        {
            try
            {
                return _dispatcher.Invoke(componentName, method, args);
            }
            catch (Exception e)
            {
                Error?.Invoke(this, new ZyanErrorEventArgs(e));
                throw;
            }
        }
    }
}
