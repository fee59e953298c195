using System;
using Zyan.Communication;
using NortaRia.Interface;

namespace NortaRia.IPC
{
    /// <summary>
    /// Serves an <see cref="IDroidInstance"/> to other processes on the given port, until disposed.
    /// </summary>
    public class DroidInstanceIPC : IDisposable
    {
        private readonly ZyanComponentHost _host;
        private readonly int _port;

        public DroidInstanceIPC(IDroidInstance droidInstance, int port)
        {
            _port = port;
            _host = DroidInstanceIPCFactory.CreateHost(DroidInstanceIPCFactory.CreateService(droidInstance), port);
        }

        public void Dispose()
        {
            DroidInstanceIPCFactory.CloseHost(_host, _port);
        }
    }
}
