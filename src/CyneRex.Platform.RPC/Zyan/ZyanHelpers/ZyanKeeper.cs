using System;
using Zyan.Communication;
using Zyan.Communication.Protocols.Ipc;

namespace CyneRex.Platform.RPC.Zyan.ZyanHelpers
{
    /// <summary>
    /// Keeps a connection to a Zyan host and a proxy of one of its components.
    /// Opens both on first use, and opens them anew once the connection has reported an error.
    /// </summary>
    public class ZyanKeeper<T>
        where T : class
    {
        private readonly object _lock = new object();
        private readonly string _url;
        private readonly IpcBinaryClientProtocolSetup _setup;
        private readonly Func<string, IpcBinaryClientProtocolSetup, ZyanConnection> _connect;
        private readonly Func<ZyanConnection, T> _createProxy;

        private ZyanConnection _connection;
        private T _service;

        public ZyanKeeper(string url, IpcBinaryClientProtocolSetup setup,
            Func<string, IpcBinaryClientProtocolSetup, ZyanConnection> connect,
            Func<ZyanConnection, T> createProxy)
        {
            _url = url;
            _setup = setup;
            _connect = connect;
            _createProxy = createProxy;
        }

        public T Service
        {
            get
            {
                lock (_lock)
                {
                    if (_service == null)
                    {
                        var connection = _connect(_url, _setup);
                        connection.Error += Connection_Error;
                        _service = _createProxy(connection);
                        _connection = connection;
                    }
                    return _service;
                }
            }
        }

        private void Connection_Error(object sender, ZyanErrorEventArgs e)
        {
            lock (_lock)
            {
                if (sender == _connection)
                {
                    _connection = null;
                    _service = null;
                }
            }
        }
    }
}
