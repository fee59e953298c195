using System;

namespace Android.Events;

public class ProxyChangedEventArgs : EventArgs
{
}
