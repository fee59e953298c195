using System.Drawing;

namespace CyneRex.InterfacesLibrary.NortaRia;

public interface IAndroidElementAPI
{
    string Id { get; }
    string Text { get; }
    bool IsDisplayed { get; }
    Rectangle Rectangle { get; }

    string GetAttribute(string name);
    bool GetBooleanAttribute(string name);

    void Click();
    void Clear();
    void SendText(string text);
    void SendKeys(string text);

    string GetScreenshot();
}
