namespace CyneRex.InterfacesLibrary.NortaRia;

public interface IBlueStacks5RootAPI
{
    bool IsRooted { get; }
    bool WaitForRoot(int timeout);

    void Lock();
    void Unlock();
    void Unlock(bool patchImage);

    void Patch();
    void InstallMagisk(string path);
    void FlashMagisk();
    void InstallMagiskOffline(string magiskApk);
    bool InstallModuleOffline(string modulePath);
    void EnableZygisk();
    void EnableZygisk(string modulePath);
    void InstallModule(string path);
}
