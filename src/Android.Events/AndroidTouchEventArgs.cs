using System;

namespace Android.Events;

public class AndroidTouchEventArgs : EventArgs
{
}
