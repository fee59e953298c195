using System.Drawing;

namespace NortaRia.Interface;

public interface IHierarchyAndroidElement
{
    IAndroidElement ActiveElement();
    string GetText(string id);
    Rectangle GetRectangle(string id);
    string GetAttribute(string id, string name);
    bool GetBooleanAttribute(string id, string name);
    void SendKeys(string id, string text);
    void SendText(string id, string text); // SendKeys works bad with pinyin input
    void Click(string id);
    void Clear(string id);

    IAndroidElement FindElementByAccessibilityId(string id);
    IAndroidElement FindElementByClassName(string className);
    IAndroidElement FindElementById(string id);
    IAndroidElement FindElementByUiAutomator(string uiSelector);
    IAndroidElement FindElementByXPath(string xpath);
    IAndroidElement[] FindElementsByAccessibilityId(string id);
    IAndroidElement[] FindElementsByClassName(string className);
    IAndroidElement[] FindElementsById(string id);
    IAndroidElement[] FindElementsByUiAutomator(string uiSelector);
    IAndroidElement[] FindElementsByXPath(string xpath);

    void ScrollToElementByAccessibilityId(string id, int maxSwipes);
    void ScrollToElementByClassName(string className, int maxSwipes);
    void ScrollToElementByUiAutomator(string uiSelector, int maxSwipes);
    string GetScreenshot(string id);
}
