using System;

namespace CyneRex.InterfacesLibrary.NortaRia;

public interface IDroidInfoAPI
{
    int Index { get; }
    string Title { get; }
    string Name { get; }
    int UiPort { get; }
    string AddressPort { get; }
    bool IsRunning { get; }
}
