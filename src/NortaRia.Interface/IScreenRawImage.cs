using System;
using System.Drawing;

namespace NortaRia.Interface;

public interface IScreenRawImage
{
    /// <summary>
    /// Событие, вызывается при смене MaskRectangle
    /// </summary>
    event EventHandler MaskRectangleChanged;
    int Height { get; } //Высота полученной картинки
    bool IsNew { get; } //Свежее фото получили или снова закэшированная
    bool IsVertical { get; } //Высота больше ширины?
    Size Size { get; }
    int Width { get; } //Ширина полученной картинки
    byte[] BitmapAsArray();
    byte[] BitmapAsArray(Rectangle area);
    string BitmapAsBase64String();
    string BitmapAsBase64String(Rectangle area);
    Bitmap Bitmap();
    Bitmap? GetBitmapResized(Size size);

    /// <summary>
    /// Только для внутренних проверок и отладки. Скриншот с камеры в натуральном размере, без учета компановки окна и масштабирования.
    /// </summary>
    Bitmap? GetImageAsBitmap(bool saveCurent = false);

    Bitmap? GetImageAsBitmapForSize(Size size);

    /// <summary>
    /// Только для внутренних проверок и отладки.
    /// </summary>
    Bitmap? GetImageAsBitmapMaximize(bool max);

    /// <summary>
    /// Только для внутренних проверок и отладки.
    /// </summary>
    void SetImage(Bitmap bit);
    void SetImage(byte[] raw, int width, int height); //Устанавливает сырую картинку

    /// <summary>
    /// Только для внутренних проверок и отладки.
    /// </summary>
    Rectangle MaskRectangle { get; set; }

    /// <summary>
    /// Convert bitmap to 24bit rgb. Best method for searching image by proximity
    /// </summary>
    void SwitchToRGB();
    void SwitchToGray();

    /// <summary>
    /// Convert bitmap to 24bit rgb with contour. Best method for searching with threshold
    /// Should be converted from RGB or Gray
    /// </summary>
    void SwitchToContour(int threshold);

   
    void SwitchToBlackWhite(int threshold);
}
