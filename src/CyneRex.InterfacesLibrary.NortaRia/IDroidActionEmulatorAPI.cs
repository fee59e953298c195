namespace CyneRex.InterfacesLibrary.NortaRia;

public interface IDroidActionEmulatorAPI : IDroidActionAPI
{
    int Clone();
    int Create(string version);
    int Import(string path);

    void DeleteByIndex(int index);
    void DeleteByName(string name);
    void DeleteByTitle(string title);

    void Export(string path);

    void FactoryReset(bool resetSystem);

    void Rename(int index, string title);
    void Rename(string name, string title);
    void RenameTo(string title);
}
