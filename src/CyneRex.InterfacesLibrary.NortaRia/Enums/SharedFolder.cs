namespace CyneRex.InterfacesLibrary.NortaRia.Enums;

public enum SharedFolder
{
}
