namespace CyneRex.InterfacesLibrary.NortaRia;

public interface IDroidInstanceAPIHidden
{

    IAppiumDriverAPIHidden AppiumDriverHidden { get; }
    IFridaDeviceAPIHidden FridaDeviceHidden { get; }
    IQRCodeManager QRCodeManager { get; }
    IDroidManagerAPI DroidManager { get; }
    ILSPosedAPI LSPosed { get; }

}
