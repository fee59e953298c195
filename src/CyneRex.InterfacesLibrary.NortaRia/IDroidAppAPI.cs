namespace CyneRex.InterfacesLibrary.NortaRia;

public interface IDroidAppAPI
{
    void Open(string packageName);
    void Open(string packageName, string activityName);
    void Open(string packageName, string activityName, string action);
    void OpenAsRoot(string packageName, string activityName);
    void OpenAsRoot(string packageName, string activityName, string action);

    void Close(string packageName);
    void CloseAll();
    string Top { get; }
    uint TopPid { get; }

    void Clean(string packageName);
    void CleanCache(string packageName);

    void InstallApk(string path);
    void InstallApk(string path, bool useCache, bool useRoot);
    void Delete(string packageName);

    string Uid(string packageName);

    string AppDir(string packageName);
    string DataDir(string packageName);

    bool IsInstalled(string packageName);
    string[] GetListPackages();
    string[] GetListSystemPackages();
    string[] GetListUserPackages();

    string GetApplicationsInfo();
    string GetLaunchableApplicationsInfo();

    string GetAllNotifications();
    string GetAppNotifications(string packageName);
    void ClearAllNotifications();
    void ClearAppNotifications(string packageName);

    void BackupAppData(string packageName, string pathToBackup);
    void BackupAppData(string packageName, string pathToBackup, bool savePermissions);
    void BackupAppData(string packageName, string pathToBackup, bool savePermissions, string accountType);
    void RestoreAppData(string packageName, string pathToBackup);
    void RestoreAppData(string packageName, string pathToBackup, bool restorePermissions);
    void RestoreAppData(string packageName, string pathToBackup, bool restorePermissions, bool restoreAccount);
    void RestoreDetachedAppData(string packageName, string pathToBackup, bool restorePermissions, bool restoreAccount);

    string GetCookie(string packageName);

    /// <summary>
    /// Get a single cookie optionally matching parameters as array of JsonObject.  
    /// Returns parsed from json array of cookies when can find at least one matched cookie else string of error or empty string when nothing is found
    /// </summary>
    /// <param name="packageName">com.duckduckgo.mobile.android</param>
    /// <param name="host">Host of cookies like www.example.com</param>
    /// <param name="name">Name of cookie</param>
    /// <param name="persistentOnly">Should we lookup only cookies that has persistent flag</param>
    /// <param name="secureOnly">Should we lookup only cookies that has secure flag</param>
    /// <param name="httpOnly">Should we lookup only cookies that has http flag</param>
    string GetCookie(string packageName, string host, string name = null, bool persistentOnly = false, bool secureOnly = false, bool httpOnly = false);

    /// <summary>
    /// Import cookies into app cache. Returns an empty string on success or a stacktrace
    /// </summary>
    /// <param name="packageName">com.duckduckgo.mobile.android</param>
    /// <param name="cookies">JsonObect serialized to string</param>
    /// <param name="replaceAll">if true, browser will delete all cookies then set and enqueue provided cookies else it will not delete and enqueue provided cookies</param>
    /// <returns>Empty string on success, exception message or string otherwise</returns>
    string ImportCookie(string packageName, string cookies, bool replaceAll = false);

    /// <summary>
    /// Delete provided cookie
    /// </summary>
    /// <param name="packageName">com.duckduckgo.mobile.android</param>
    /// <param name="host">Host of cookies like www.example.com</param>
    /// <param name="name">Name of cookie</param>
    /// <param name="persistentOnly">Should we lookup only cookies that has persistent flag</param>
    /// <param name="secureOnly">Should we lookup only cookies that has secure flag</param>
    /// <param name="httpOnly">Should we lookup only cookies that has http flag</param>
    string DeleteCookie(string packageName, string host=null, string name=null, bool persistentOnly = false, bool secureOnly = false, bool httpOnly = false);

    string GetCookiePath(string packageName);
    bool RemoveAccount(string name, string type);
    bool AddAccount(string name, string type, string password);
    bool AddAccount(string name, string type, string password, string metadata);
    string GetAccounts(string packageName);
    string GetAccounts(string packageName, string type);

    void OpenUrl(string url, string packageName);
    void OpenUrl(string url);

    void PatchFlutterLib(string packageName, string proxy);
    void RestoreFlutterLib(string packageName);

    void InjectScript(string packageName, string script);

    void SetVideoForFakeCamera(string packageName, string videoSource);
    void SetVideoForFakeCamera(string packageName, string videoSource, bool loop, bool mute, bool photo);
    void SetVideoForFakeCamera(string packageName, string videoSource, bool loop, bool mute, bool photo, bool synth);
    void SetFakeCameraFraming(string packageName, double anchorX, double anchorY, double zoom, int rotate, bool fit);
    void ResetFakeCameraFraming(string packageName);
}
