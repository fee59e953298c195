using System;

// ReSharper disable once CheckNamespace
namespace NortaRia.Interface;

public interface IEmulatorCore : IEmulatorMouse,
    IEmulatorKey, IEmulatorText
{
    bool ZoomIn(int centerX, int centerY, float ratio);
    bool ZoomOut(int centerX, int centerY, float ratio);
    bool IsRunning { get; }
    bool IsStopped { get; }
    bool IsBroken { get; }
    IntPtr Handle { get; }
    bool IsConnected { get; }
}
