using System.Drawing;

namespace CyneRex.InterfacesLibrary.NortaRia;

public interface IAppiumDriverAPIHidden
{
    string GetText(string id);
    Rectangle GetRectangle(string id);
    string GetAttribute(string id, string name);
    bool GetBooleanAttribute(string id, string name);
    void Click(string id);
    void Clear(string id);
    void SendText(string id, string text);
    void SendKeys(string id, string text);
    string GetScreenshot(string id);
}
