using System.Collections.Generic;
using System.Drawing;

// ReSharper disable once CheckNamespace

namespace NortaRia.Interface;

public delegate bool TrySwitchToNameHandler(string oldName, string name);

public delegate bool TrySwitchToRandomByListHandler(string oldName, IEnumerable<string> source, out string name);

public delegate bool TrySwitchToRandomByMaskHandler(string oldName, string mask, out string name);

// ReSharper disable once InconsistentNaming
public interface IDroidScreen
{
    Bitmap ScreenShot { get; set; }

    /// <summary>
    /// Только для внутренних проверок и отладки. Скриншот с камеры в натуральном размере, без учета компановки окна и масштабирования.
    /// </summary>
    Bitmap RscreenShot { get; set; }
    Image MakeScreenShot(IElement item, int width, int height);
    Image MakeScreenShot();
    Rectangle FindImage(string imageHash, Rectangle[] rectangles, int colorMode, double confidenceInterval, int threshold);
    Rectangle FindImage(string imageHash, Rectangle[] rectangles, int colorMode, double confidenceInterval, int threshold, int searchTime);
    Rectangle FindImage(string[] imageHashes, Rectangle[] rectangles, int colorMode, double confidenceInterval, int threshold);
    Rectangle FindImage(string[] imageHashes, Rectangle[] rectangles, int colorMode, double confidenceInterval, int threshold, int searchTime);
    Point FindPixel(Color color, Rectangle[] rectangles, int variation);
    Point FindPixel(Color color, Rectangle[] rectangles, int variation, int searchTime);
    Point FindPixels(Color[] colors, Rectangle[] rectangles, int variation);
    Point FindPixels(Color[] colors, Rectangle[] rectangles, int variation, int searchTime);

    Size RealScreenSize { get; }
    IScreenRawImage RawImage { get; set; }
    void SetWindowPosition(int x = -30000, int y = 10);

    bool IsHookWatch { get; }
    Bitmap Bitmap();
    byte[] BitmapAsArray();
    byte[] BitmapAsArray(Rectangle area);
    string BitmapAsBase64String();
    string BitmapAsBase64String(Rectangle area);
    void RefreshScreen();
    void ResetScreen();
    void SetCaptureScreenQuality(int quality);
    void SetNativeEventMode(bool useNativeEvent);
}
