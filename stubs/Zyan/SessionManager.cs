// Stand-in for the Zyan communication library (Zyan.Communication), which no package registry here serves.
// It holds only the members that NortaRia calls and does their work over .NET Remoting's IPC channel.
// Zyan's session keeping is not rebuilt: the two numbers are kept and nothing sweeps sessions.

namespace Zyan.Communication
{
    /// <summary>
    /// Session limits of a host.
    /// </summary>
    public class SessionManager
    {
        /// <summary>
        /// Minutes a session lives without calls.
        /// </summary>
        public int SessionAgeLimit { get; set; }

        /// <summary>
        /// Minutes between two sweeps of old sessions.
        /// </summary>
        public int SessionSweepInterval { get; set; }
    }
}
