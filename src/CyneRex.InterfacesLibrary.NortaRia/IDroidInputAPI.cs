namespace CyneRex.InterfacesLibrary.NortaRia;

public interface IDroidInputAPI
{
    void FingerDown(int x, int y);
    void FingerDown(int x, int y, int fingerId);
    void FingerMove(int x, int y);
    void FingerMove(int x, int y, int fingerId);
    void FingerUp(int x, int y);
    void FingerUp(int x, int y, int fingerId);
    void Swipe(int x1, int y1, int x2, int y2);
    void Swipe(int x1, int y1, int x2, int y2, int duration);
    void SwipeCurved(int x1, int y1, int x2, int y2);
    void SwipeCurved(int x1, int y1, int x2, int y2, int duration);
    void SwipeCurved(int x1, int y1, double bending, int x2, int y2);
    void SwipeCurved(int x1, int y1, double bending, int x2, int y2, int duration);
    void SwipeCurved(int x1, int y1, int xPivot, int yPivot, int x2, int y2);
    void SwipeCurved(int x1, int y1, int xPivot, int yPivot, int x2, int y2, int duration);
    void FreeMove(string json,double speed);
    void Tap(int x, int y);
    void LongTap(int x, int y);
    void Tap(int x, int y, int duration);
    void SendKeyCode(Enums.KeyCode keyCode);
    void SendKeyCode(int keyCode);
    void SendText(string text);
    void SendText(string text, int latency);
    void ClearText();

    string Shell(string command);
    string Shell(string command, int timeout);
    string Shell(string command, int timeout, bool checkconnect);

    string RootShell(string command);
    string RootShell(string command, int timeout);
    string RootShell(string command, int timeout, bool checkconnect);

    void SendSmsMessage(string phone, string message);

    void Touch(int xMin, int yMin, int xMax, int yMax, bool longPress, string clickDistributionType);

    void LongTapAndSwipe(int x1, int y1, int x2, int y2);
    void LongTapAndSwipe(int x1, int y1, int x2, int y2, int duration);

    void LongTapAndSwipeCurved(int x1, int y1, int x2, int y2);
    void LongTapAndSwipeCurved(int x1, int y1, int x2, int y2, int duration);
    void LongTapAndSwipeCurved(int x1, int y1, double bending, int x2, int y2);
    void LongTapAndSwipeCurved(int x1, int y1, double bending, int x2, int y2, int duration);
    void LongTapAndSwipeCurved(int x1, int y1, int xPivot, int yPivot, int x2, int y2);
    void LongTapAndSwipeCurved(int x1, int y1, int xPivot, int yPivot, int x2, int y2, int duration);

    /// <summary>
    /// Получает содержимое системного буфера обмена
    /// </summary>
    string GetClipboard();

    /// <summary>
    /// Устанавливает системный буфер обмена. И вставляет его в поле ввода если есть
    /// </summary>
    void SetClipboard(string text);

    void ZoomIn(int centerX, int centerY, double ratio);
    void ZoomIn();

    void ZoomOut(int centerX, int centerY, double ratio);
    void ZoomOut();

    void SetNativeEventMode(bool useNativeEvent);
}
