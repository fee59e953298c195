// Stand-in for the Zyan communication library (Zyan.Communication), which no package registry here serves.
// It holds only the members that NortaRia calls and does their work over .NET Remoting's IPC channel.

namespace Zyan.Communication
{
    /// <summary>
    /// How a registered component is made.
    /// </summary>
    public enum ActivationType
    {
        /// <summary>
        /// The factory runs once and every call reaches the same component.
        /// </summary>
        Singleton,
    }
}
