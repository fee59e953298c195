/*
 * Wraps a DroidInstanceProxyInternal for a given port and exposes it through three interface
 * views.
 */
using NLog;
using System.Drawing.Imaging;
using NortaRia.Interface;
using CyneRex.InterfacesLibrary.NortaRia;
using CyneRex.InterfacesLibrary.NortaRia.Enums;

namespace NortaRia.IPC
{
    public class DroidInstanceProxy
    {
        private IDroidInstanceAPI _proxy;
        public DroidInstanceProxy(int port)
        {
            _proxy = new DroidInstanceProxyInternal(port);
        }
        public IDroidInstanceAPI DroidInstanceAPI => _proxy;
        /// <summary>
        /// These two views use as-casts, so each is null when the internal proxy does not implement
        /// that interface.
        /// </summary>
        public IDroidInstanceAPIHidden DroidInstanceAPIHidden => _proxy as IDroidInstanceAPIHidden;
        public IDroidInstanceEmulatorAPI DroidInstanceEmulatorAPI => _proxy as IDroidInstanceEmulatorAPI;
    }
}
