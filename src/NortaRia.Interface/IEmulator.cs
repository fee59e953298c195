using System.Drawing;
// ReSharper disable once CheckNamespace

namespace NortaRia.Interface;

public interface IEmulator
{
    IDevice Start(EmulatorStartParameters param, DeviceAvailableCallback? callback = null);
    void SetPreStartDeviceParameter(EmulatorDeviceParameters param, string? vdName = null, string? workingDir = null);
    void ShutDown();
    void Kill();
    Size GetScreenSize(string? name = null, int pid = 0);
    string DefaultVdName { get; }
}
