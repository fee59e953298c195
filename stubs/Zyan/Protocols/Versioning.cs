// Stand-in for the Zyan communication library (Zyan.Communication), which no package registry here serves.
// It holds only the members that NortaRia calls and does their work over .NET Remoting's IPC channel.

namespace Zyan.Communication.Protocols
{
    /// <summary>
    /// How strictly the versions of the types crossing the channel are matched.
    /// </summary>
    public enum Versioning
    {
        Relaxed,
    }
}
