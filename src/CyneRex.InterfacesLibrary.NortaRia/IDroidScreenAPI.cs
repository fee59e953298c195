namespace CyneRex.InterfacesLibrary.NortaRia;

public interface IDroidScreenAPI
{
}
