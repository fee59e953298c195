/*
 * Builds one DroidInstanceProxy on port 8888 on the first read of Instance and hands back its
 * hidden API view; later reads reuse that object.
 */
using System;
using CyneRex.InterfacesLibrary.NortaRia;

namespace NortaRia.IPC
{
    class DroidInstanceAPIHidden
    {
        internal static IDroidInstanceAPIHidden Instance => _lazy.Value;
        private static Lazy<IDroidInstanceAPIHidden> _lazy = new Lazy<IDroidInstanceAPIHidden>(() =>
        {
            var proxy = new DroidInstanceProxy(8888);
            return proxy.DroidInstanceAPIHidden;
        });
    }
}
