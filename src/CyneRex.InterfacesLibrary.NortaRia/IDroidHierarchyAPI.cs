namespace CyneRex.InterfacesLibrary.NortaRia;

public interface IDroidHierarchyAPI
{
    string GetLayout();
}
