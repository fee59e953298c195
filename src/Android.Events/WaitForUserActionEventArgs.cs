using System;

namespace Android.Events;

public class WaitForUserActionEventArgs : EventArgs
{
}
