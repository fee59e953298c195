using Android;

namespace NortaRia.Interface;

public interface IDroidInstanceCore
{
    IEmulatorCore EmulatorCore { get; }
    IDroidRecorder DroidRecorder { get; }

    void SetDevice(IDevice device);
}
