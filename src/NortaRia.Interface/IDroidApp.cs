using System.Collections.Generic;

namespace NortaRia.Interface;

public interface IDroidApp
{
    string Top { get; }
    uint TopPid { get; }

    void StartApp(string packageName);
    void StartApp(string packageName, string activityName);
    void StartApp(string packageName, string activityName, string action);
    void StartAppAsRoot(string packageName, string activityName);
    void StartAppAsRoot(string packageName, string activityName, string action);
    void StopApp(string packageName);
    void CloseAll();
    void CleanApp(string packageName);
    void CleanAppCache(string packageName);

    string Uid(string packageName);
    string AppDir(string packageName);
    string DataDir(string packageName);
    bool IsInstalled(string packageName);
    IEnumerable<string> GetListPackages(string options);
    string GetApplicationsInfo();
    string GetLaunchableApplicationsInfo();

    string GetNotifications(string packageName);
    void ClearNotifications(string packageName);

    void BackupAppData(string packageName, string pathToBackup);
    void BackupAppData(string packageName, string pathToBackup, bool savePermissions, string accountType);
    void RestoreAppData(string packageName, string pathToBackup);
    void RestoreAppData(string packageName, string pathToBackup, bool restorePermissions, bool restoreAccount);
    void RestoreDetachedAppData(string packageName, string pathToBackup, bool restorePermissions, bool restoreAccount);

    string GetCookie(string packageName);
    string GetCookie(string packageName, string host, string name, bool persistentOnly, bool secureOnly, bool httpOnly);
    string ImportCookie(string packageName, string cookies, bool replaceAll);
    string DeleteCookie(string packageName, string host, string name, bool persistentOnly, bool secureOnly, bool httpOnly);
    string GetCookiePath(string packageName);

    bool RemoveAccount(string name, string type);
    bool AddAccount(string name, string type, string password);
    bool AddAccount(string name, string type, string password, string metadata);
    string GetAccounts(string packageName);
    string GetAccounts(string packageName, string type);

    void OpenUrl(string url, string packageName);
    void PatchFlutterLib(string packageName, string proxy);
    void RestoreFlutterLib(string packageName);
    void InjectScript(string packageName, string script);

    void SetVideoForFakeCamera(string packageName, string videoSource);
    void SetVideoForFakeCamera(string packageName, string videoSource, bool loop, bool mute, bool photo);
    void SetVideoForFakeCamera(string packageName, string videoSource, bool loop, bool mute, bool photo, bool synth);
    void SetFakeCameraFraming(string packageName, double anchorX, double anchorY, double zoom, int rotate, bool fit);
    void ResetFakeCameraFraming(string packageName);
}
