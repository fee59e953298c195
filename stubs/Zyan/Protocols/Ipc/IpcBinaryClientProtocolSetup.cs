// Stand-in for the Zyan communication library (Zyan.Communication), which no package registry here serves.
// It holds only the members that NortaRia calls and does their work over .NET Remoting's IPC channel.

namespace Zyan.Communication.Protocols.Ipc
{
    /// <summary>
    /// Client side of the IPC protocol.
    /// </summary>
    public class IpcBinaryClientProtocolSetup
    {
        public IpcBinaryClientProtocolSetup(Versioning versioning)
        {
        }

        /// <summary>
        /// Gives the url of the host named <paramref name="hostName"/> that listens on <paramref name="portName"/>.
        /// </summary>
        public string FormatUrl(string portName, string hostName)
        {
            return $"ipc://{portName}/{hostName}";
        }
    }
}
