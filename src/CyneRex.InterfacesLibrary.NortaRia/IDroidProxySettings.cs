namespace CyneRex.InterfacesLibrary.NortaRia;

public interface IDroidProxySettings
{
}
