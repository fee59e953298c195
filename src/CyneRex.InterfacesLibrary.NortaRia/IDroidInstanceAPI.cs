using System;


namespace CyneRex.InterfacesLibrary.NortaRia;

public interface IDroidInstanceAPI
{
    IDroidInfoAPI Info { get; }
    IDroidActionAPI Action { get; }
    /// <summary>
    /// Операции для работы с приложениями, установленными в инстансе
    /// </summary>
    IDroidAppAPI App { get; }
    IDroidInputAPI Input { get; }
    IDroidHierarchyAPI Hierarchy { get; }
    IDroidScreenAPI Screen { get; }
    IDroidSettingsAPI Settings { get; }
    IDroidProxyAPI Proxy { get; }
    IAppiumDriverAPI AppiumDriver { get; }
    IFridaDeviceAPI FridaDevice { get; }
    ISqlite3API Sqlite3 { get; }
    IWebViewAPI WebView { get; }

}
