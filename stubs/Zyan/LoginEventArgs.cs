// Stand-in for the Zyan communication library (Zyan.Communication), which no package registry here serves.
// It holds only the members that NortaRia calls and does their work over .NET Remoting's IPC channel.

using System;

namespace Zyan.Communication
{
    /// <summary>
    /// A client session began or ended.
    /// </summary>
    public class LoginEventArgs : EventArgs
    {
        public Exception Exception { get; set; }
    }
}
