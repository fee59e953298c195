namespace CyneRex.InterfacesLibrary.NortaRia;

public interface IFridaDeviceAPI
{
}
