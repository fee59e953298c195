namespace CyneRex.InterfacesLibrary.NortaRia;

public interface IDroidInstanceEmulatorAPI:
    IDroidInstanceAPI
{
    new IDroidActionEmulatorAPI Action { get; }
}
