// ReSharper disable once CheckNamespace

using CyneRex.InterfacesLibrary.NortaRia;

namespace NortaRia.Interface;

public interface IDroidInput
{
    void KeyDowns(string text, int? latency = null);
    void Touch(int xMin, int yMin, int xMax, int yMax, bool longPress, string clickDistributionType);
    void Tap(int x, int y);
    void Tap(int x, int y, int duration);
    void LongTap(int x, int y);
    void LongTapAndSwipe(int x1, int y1, int x2, int y2);
    void LongTapAndSwipe(int x1, int y1, int x2, int y2, int duration);
    void SwipeCurved(int x1, int y1, int x2, int y2);
    void SwipeCurved(int x1, int y1, int x2, int y2, int duration);
    void SwipeCurved(int x1, int y1, double bending, int x2, int y2);
    void SwipeCurved(int x1, int y1, double bending, int x2, int y2, int duration);
    void SwipeCurved(int x1, int y1, int xPivot, int yPivot, int x2, int y2);
    void SwipeCurved(int x1, int y1, int xPivot, int yPivot, int x2, int y2, int duration);
    void Swipe(int x1, int y1, int x2, int y2, int duration);
    void Swipe(int x1, int y1, int x2, int y2);
    void LongTapAndSwipeCurved(int x1, int y1, int x2, int y2);
    void LongTapAndSwipeCurved(int x1, int y1, int x2, int y2, int duration);
    void LongTapAndSwipeCurved(int x1, int y1, double bending, int x2, int y2);
    void LongTapAndSwipeCurved(int x1, int y1, double bending, int x2, int y2, int duration);
    void LongTapAndSwipeCurved(int x1, int y1, int xPivot, int yPivot, int x2, int y2);
    void LongTapAndSwipeCurved(int x1, int y1, int xPivot, int yPivot, int x2, int y2, int duration);
    void FreeMove(string json, double speed);
    string ShellCommand(string command);
    string ShellCommand(string command, int timeout);
    string ShellCommand(string command, int timeout, bool checkconnect);
    string RootShellCommand(string command);
    string RootShellCommand(string command, int timeout);
    string RootShellCommand(string command, int timeout, bool checkconnect);
    void Zoom(bool zoomIn);
    void Zoom(bool zoomIn, int centerX, int centerY, float ratio);
    void SendKeyCode(int keyCode);
    void ClearText();
    void SendSmsMessage(string phone, string message);

    string GetClipboard();
    void SetClipboard(string text);

    IQRCodeManager QRCodeManager { get; }
    ISqlite3 Sqlite3 { get; }
}
