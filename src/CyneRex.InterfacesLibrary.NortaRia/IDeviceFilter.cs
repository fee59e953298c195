namespace CyneRex.InterfacesLibrary.NortaRia;

public interface IDeviceFilter
{
    string Country { get; set; }
    string Manufacturer { get; set; }
    string Brand { get; set; }
    string Model { get; set; }
    string Version { get; set; }
    string GpuVendor { get; set; }
}
