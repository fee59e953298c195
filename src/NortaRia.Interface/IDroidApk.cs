namespace NortaRia.Interface;

public interface IDroidApk
{
    void RemoveApk(string packageName);
    void InstallApk(string path, bool useCache, bool useRoot);
}
