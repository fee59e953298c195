using System;
using System.Linq;
using System.Diagnostics;


namespace NortaRia.Interface
{
    public interface IAdb {

        /// <summary>
        /// Create a forward socket connection.
        /// </summary>
        String CreateForward(IDevice dev, int localPort, string localabstract);

        /// <summary>
        /// This overload takes a numeric remotePort where the other takes a localabstract name;
        /// localPort comes second in both.
        /// </summary>
        String CreateForward(IDevice dev, int localPort, int remotePort);

        String ListForward(IDevice dev);

        /// <summary>
        /// Remove a specific forward socket connection.</summary>
        void RemoveForward(IDevice dev, int localPort);

        /// <summary>
        /// Remove all forward socket connections.
        /// </summary>
        void RemoveForwardAll(IDevice dev);

        /// <summary>
        /// Create a reverse socket connection.
        /// </summary>
        String CreateReverse(IDevice dev, string localabstract, int localPort);
        /// <summary>
        /// Here the device-side endpoint comes before localPort, the reverse of the CreateForward
        /// order, so two int arguments can be swapped without a compile error.
        /// </summary>
        String CreateReverse(IDevice dev, int remotePort, int localPort);

        String ListReverse(IDevice dev);

        /// <summary>
        /// Remove a specific reverse socket connection.</summary>
        void RemoveReverse(IDevice dev, string localabstract);
        /// <summary>
        /// Reverse connections are removed by their device-side endpoint, whereas RemoveForward
        /// takes the local port.
        /// </summary>
        void RemoveReverse(IDevice dev, int remotePort);

        /// <summary>
        /// Remove all reverse socket connections from device.
        /// </summary>
        void RemoveReverseAll(IDevice dev);

        /// <summary>
        /// Push a file to device.
        /// </summary>
        bool PushFile(IDevice device, String path, String remotePath);

        /// <summary>
        /// Pull a file from device.
        /// </summary>
        bool PullFile(IDevice device, String remotePath, String path);

        /// <summary>
        /// Executes an adb shell command on a specified device.
        /// </summary>
        string ShellCommand(IDevice device, string command);


        /// <summary>
        /// Create a subprocess
        /// </summary>
        Process CreateSubprocess(string args);
    }
}
