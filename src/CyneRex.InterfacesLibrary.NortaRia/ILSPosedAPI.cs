namespace CyneRex.InterfacesLibrary.NortaRia;

public interface ILSPosedAPI
{
}
