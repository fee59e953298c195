namespace CyneRex.InterfacesLibrary.NortaRia;

public interface IFridaDeviceAPIHidden
{
}
