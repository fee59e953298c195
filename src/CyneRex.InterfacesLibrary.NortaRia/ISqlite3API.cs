namespace CyneRex.InterfacesLibrary.NortaRia;

public interface ISqlite3API
{
}
