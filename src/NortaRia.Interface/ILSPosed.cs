namespace NortaRia.Interface;

public interface ILSPosed
{
    void EnableModule(string moduleName);
    void DisableModule(string moduleName);
    void AddPackages(string moduleName, params string[] packageNames);
    void RemovePackages(string moduleName, params string[] packageNames);
    void SetPackages(string moduleName, params string[] packageNames);

    void BackupModule(string moduleName, string fileName);
    void BackupAllModules(string fileName);
    void RestoreModule(string moduleName, string fileName);
    void RestoreAllModules(string fileName);

    void Open();
    void Close();
    string GetCLIStatus();
}
