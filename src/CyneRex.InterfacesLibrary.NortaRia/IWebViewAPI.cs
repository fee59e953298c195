namespace CyneRex.InterfacesLibrary.NortaRia;

public interface IWebViewAPI
{
}
