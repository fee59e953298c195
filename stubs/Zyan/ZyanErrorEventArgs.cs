// Stand-in for the Zyan communication library (Zyan.Communication), which no package registry here serves.
// It holds only the members that NortaRia calls and does their work over .NET Remoting's IPC channel.

using System;

namespace Zyan.Communication
{
    /// <summary>
    /// A remote call failed.
    /// </summary>
    public class ZyanErrorEventArgs : EventArgs
    {
        public ZyanErrorEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; }
    }
}
