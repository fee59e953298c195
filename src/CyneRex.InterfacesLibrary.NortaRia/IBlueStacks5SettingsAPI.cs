namespace CyneRex.InterfacesLibrary.NortaRia;

public interface IBlueStacks5SettingsAPI
{
    void SetGeo(double longitude, double latitude);
    void SetIMEI(string value);
}
