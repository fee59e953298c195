namespace CyneRex.InterfacesLibrary.NortaRia;

public interface IQRCodeManager
{
}
