using System;

// ReSharper disable once CheckNamespace

namespace NortaRia.Interface;

public interface IDroidInstance
{
    event EventHandler Exited;
    void SwitchEmulator(string name);

    IDevice Device { get; }
    IFridaDevice FridaDevice { get; }
    IDroidInfo DroidInfo { get; }
    IDroidApp DroidApp { get; }
    IDroidApk DroidApk { get; }
    IDroidAvdOperation DroidAvdOperation { get; }
    IDroidAvdSettings DroidAvdSettings { get; }
    IDroidInput DroidInput { get; }
    IDroidHierarchy DroidHierarchy { get; }
    IDroidScreen DroidScreen { get; }
    IDroidProxy DroidProxy { get; }
    IDroidCheckWait DroidCheckWait { get; }
    IDroidAvdAction DroidAvdAction { get; }
    IDroidFile DroidFile { get; }
    string ActionId { get; set; }
    IDroidManager DroidManager { get; }
    ILSPosed LSPosed { get; }
}
