using System;
using Android.Events;

namespace NortaRia.Interface;

public interface IDroidWaitForUser
{
    event EventHandler<WaitForUserActionEventArgs> OnWaitForUserAction;
    event EventHandler<WaitForUserActionEventArgs> OnWaitForUserActionOver;
    event EventHandler BringToFront;
    bool IsWaitingUserAction { get; }
    WaitForUserActionEventArgs CurrentWait { get; }
    void WaitForUserAction(int timeout, string comment);
    void EndUserAction();
}
