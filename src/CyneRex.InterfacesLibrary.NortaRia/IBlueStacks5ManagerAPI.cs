namespace CyneRex.InterfacesLibrary.NortaRia;

public interface IBlueStacks5ManagerAPI
{
    string Create(string imageName, int cpus, int ram, string graphicEngine,
        string graphicRenderer, string deviceProfile, string abiList);
    void DeleteByName(string name);
    void StartManager();
    void StopManager();
    string TitleToNameConverter(string title);
    string NameToTitleConverter(string name);
    string[] GetListNames();
    string[] GetListTitles();

    bool Exists(string name);

    void SetupRoot(string title, string magiskApk, string zygiskModule, int timeout);
    void SetupRootOffline(string title, string magiskApk, string zygiskModule, int timeout);
    void Unroot(string title, int timeout);
}
