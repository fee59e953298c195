using System.Collections.Generic;


namespace CyneRex.InterfacesLibrary.NortaRia;

public interface IAppiumDriverAPI
{
    IAndroidElementAPI ActiveElement();

    IAndroidElementAPI FindElementByAccessibilityId(string id);
    IAndroidElementAPI FindElementByClassName(string className);
    IAndroidElementAPI FindElementById(string id);
    IAndroidElementAPI FindElementByUiAutomator(string uiSelector);
    IAndroidElementAPI FindElementByXPath(string xpath);

    IAndroidElementAPI[] FindElementsByAccessibilityId(string id);
    IAndroidElementAPI[] FindElementsById(string id);
    IAndroidElementAPI[] FindElementsByClassName(string className);
    IAndroidElementAPI[] FindElementsByUiAutomator(string uiSelector);
    IAndroidElementAPI[] FindElementsByXPath(string xpath);

    void ScrollToElementByAccessibilityId(string id, int maxSwipes);
    void ScrollToElementByClassName(string className, int maxSwipes);
    void ScrollToElementByUiAutomator(string uiSelector, int maxSwipes);

    string GetScreenshot();

    void UpdateSettings(string key, object value);
    void UpdateSettings(IEnumerable<KeyValuePair<string, object>> keyValuePairs);

    string GetRawSource();
}
