// Stand-in for the Zyan communication library (Zyan.Communication), which no package registry here serves.
// It holds only the members that NortaRia calls and does their work over .NET Remoting's IPC channel.
// Zyan's session keeping is not rebuilt: ClientSessionTerminated is never raised.

using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels.Ipc;
using Zyan.Communication.Protocols.Ipc;

namespace Zyan.Communication
{
    /// <summary>
    /// Serves components under their names on an IPC port.
    /// </summary>
    public class ZyanComponentHost : IDisposable
    {
        private readonly IpcServerChannel _channel;
        private readonly ComponentDispatcher _dispatcher = new ComponentDispatcher();

        public ZyanComponentHost(string name, IpcBinaryServerProtocolSetup protocolSetup)
        {
            // The channel listens once made; it is not registered, since Mono names every IPC channel "unix"
            // and refuses a second one of a name.
            _channel = new IpcServerChannel(protocolSetup.PortName);
            RemotingServices.Marshal(_dispatcher, name);
        }

        public SessionManager SessionManager { get; } = new SessionManager();

#pragma warning disable CS0067
        public event EventHandler<LoginEventArgs> ClientSessionTerminated;
#pragma warning restore CS0067

        public void RegisterComponent<T>(string name, Func<T> factory, ActivationType activationType)
        {
            _dispatcher.Register(name, () => factory());
        }

        public void UnregisterComponent(string name)
        {
            _dispatcher.Unregister(name);
        }

        public void Dispose()
        {
            RemotingServices.Disconnect(_dispatcher);
            _channel.StopListening(null);
        }
    }
}
