// Stand-in for the Zyan communication library (Zyan.Communication), which no package registry here serves.
// It holds only the members that NortaRia calls and does their work over .NET Remoting's IPC channel.

namespace Zyan.Communication.Protocols.Ipc
{
    /// <summary>
    /// Server side of the IPC protocol: the port name that the host listens on.
    /// </summary>
    public class IpcBinaryServerProtocolSetup
    {
        public IpcBinaryServerProtocolSetup(string portName, Versioning versioning)
        {
            PortName = portName;
        }

        public string PortName { get; }
    }
}
