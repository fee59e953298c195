namespace CyneRex.InterfacesLibrary.NortaRia;

public interface IDeviceOptions
{
    bool? AddCanvasNoise { get; set; }
    bool? AddGpu { get; set; }
    bool? AddWebView { get; set; }
    bool? AddWiFiEmulation { get; set; }
}
