namespace CyneRex.InterfacesLibrary.NortaRia;

public interface IDroidSettingsAPI
{
}
