// ReSharper disable once CheckNamespace

using System;
using Android.Events;

namespace NortaRia.Interface;

public interface IDroidRecorder
{
    event EventHandler<AndroidTouchEventArgs> DeviceTouched;
    void Tap(int x, int y);
    void LongTap(int x, int y);
    void LongTapAndSwipe(int x, int y, int x2, int y2);
    void Swipe(int x1, int y1, int x2, int y2);
    void KeyDowns(string text);
    void Zoom(bool zoomIn, int centerX, int centerY, float ratio);
}
