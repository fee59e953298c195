/*
 * Exposes device input operations (swipes, taps, finger down/move/up, key codes, text, shell
 * commands, clipboard, zoom, free movement) by forwarding each call to the DroidInput object of
 * the IDroidInstance given at construction. Each method re-reads _droidInstance.DroidInput, so a
 * call reaches whatever input object the instance exposes at that moment. The finger methods reach
 * DroidInput through the IEmulatorMouse interface, and SetNativeEventMode goes to DroidScreen
 * instead of DroidInput. Arguments and return values pass through unchanged except for the
 * enum-to-int and double-to-float casts noted below.
 */
using NortaRia.Interface;
using CyneRex.InterfacesLibrary.NortaRia;
using CyneRex.InterfacesLibrary.NortaRia.Enums;

namespace NortaRia.IPC
{
    public class DroidInputAPIService : IDroidInputAPI
    {
        /// <summary>
        /// Only state of the class; set once in the constructor and shared by every forwarding
        /// method.
        /// </summary>
        private readonly IDroidInstance _droidInstance;

        /// <summary>
        /// No null check is made here; a null instance surfaces as a NullReferenceException on the
        /// first forwarded call.
        /// </summary>
        public DroidInputAPIService(IDroidInstance droidInstance)
        {
            _droidInstance = droidInstance;
        }


        /// <summary>
        /// Overloads with and without duration both exist; the ones without duration leave the
        /// timing to DroidInput's own overload.
        /// </summary>
        public void Swipe(int x1, int y1, int x2, int y2, int duration)
        {
            _droidInstance.DroidInput.Swipe(x1, y1, x2, y2, duration);
        }

        public void Swipe(int x1, int y1, int x2, int y2)
        {
            _droidInstance.DroidInput.Swipe(x1, y1, x2, y2);
        }

        public void SwipeCurved(int x1, int y1, int x2, int y2)
        {
            _droidInstance.DroidInput.SwipeCurved(x1, y1, x2, y2);
        }

        public void SwipeCurved(int x1, int y1, int x2, int y2, int duration)
        {
            _droidInstance.DroidInput.SwipeCurved(x1, y1, x2, y2, duration);
        }

        public void SwipeCurved(int x1, int y1, int xPivot, int yPivot, int x2, int y2)
        {
            _droidInstance.DroidInput.SwipeCurved(x1, y1, xPivot, yPivot, x2, y2);
        }

        public void SwipeCurved(int x1, int y1, int xPivot, int yPivot, int x2, int y2, int duration)
        {
            _droidInstance.DroidInput.SwipeCurved(x1, y1, xPivot, yPivot, x2, y2, duration);
        }

        public void SwipeCurved(int x1, int y1, double bending, int x2, int y2)
        {
            _droidInstance.DroidInput.SwipeCurved(x1, y1, bending, x2, y2);
        }

        public void SwipeCurved(int x1, int y1, double bending, int x2, int y2, int duration)
        {
            _droidInstance.DroidInput.SwipeCurved(x1, y1, bending, x2, y2, duration);
        }

        public void Tap(int x, int y, int duration)
        {
            _droidInstance.DroidInput.Tap(x, y, duration);
        }

        public void Tap(int x, int y)
        {
            _droidInstance.DroidInput.Tap(x, y);
        }

        public void LongTap(int x, int y)
        {
            _droidInstance.DroidInput.LongTap(x, y);
        }

        /// <summary>
        /// DroidInput must also implement IEmulatorMouse: the as-cast yields null otherwise, and
        /// the call then throws NullReferenceException. The same holds for every Finger method
        /// below.
        /// </summary>
        public void FingerDown(int x, int y)
        {
            (_droidInstance.DroidInput as IEmulatorMouse).MouseDown(x, y);
        }

        public void FingerUp(int x, int y)
        {
            (_droidInstance.DroidInput as IEmulatorMouse).MouseUp(x, y);
        }

        public void FingerMove(int x, int y)
        {
            (_droidInstance.DroidInput as IEmulatorMouse).MouseMove(x, y);
        }

        /// <summary>
        /// Adds fingerId, forwarded unchanged to the three-argument IEmulatorMouse overload; the
        /// two-argument versions above call the overload without it.
        /// </summary>
        public void FingerDown(int x, int y, int fingerId)
        {
            (_droidInstance.DroidInput as IEmulatorMouse).MouseDown(x, y, fingerId);
        }

        public void FingerUp(int x, int y, int fingerId)
        {
            (_droidInstance.DroidInput as IEmulatorMouse).MouseUp(x, y, fingerId);
        }

        public void FingerMove(int x, int y, int fingerId)
        {
            (_droidInstance.DroidInput as IEmulatorMouse).MouseMove(x, y, fingerId);
        }

        /// <summary>
        /// The enum value is cast to its underlying int, so this overload and SendKeyCode(int) end
        /// in the same DroidInput call; a KeyCode member whose value is 4 behaves exactly like
        /// SendKeyCode(4).
        /// </summary>
        public void SendKeyCode(KeyCode keyCode)
        {
            _droidInstance.DroidInput.SendKeyCode((int)keyCode);
        }

        public void SendKeyCode(int keyCode)
        {
            _droidInstance.DroidInput.SendKeyCode(keyCode);
        }

        /// <summary>
        /// Text is typed through DroidInput.KeyDowns rather than a text-specific call; the latency
        /// overload below forwards its extra value to the same method.
        /// </summary>
        public void SendText(string text)
        {
            _droidInstance.DroidInput.KeyDowns(text);
        }

        public void SendText(string text, int latency)
        {
            _droidInstance.DroidInput.KeyDowns(text, latency);
        }

        public void ClearText()
        {
            _droidInstance.DroidInput.ClearText();
        }

        /// <summary>
        /// Returns whatever string ShellCommand returns; timeout and checkconnect in the longer
        /// overloads are passed through without validation.
        /// </summary>
        public string Shell(string command)
        {
            return _droidInstance.DroidInput.ShellCommand(command);
        }

        public string Shell(string command, int timeout)
        {
            return _droidInstance.DroidInput.ShellCommand(command, timeout);
        }

        public string Shell(string command, int timeout, bool checkconnect)
        {
            return _droidInstance.DroidInput.ShellCommand(command, timeout, checkconnect);
        }

        /// <summary>
        /// Mirrors the Shell overloads one for one but forwards to RootShellCommand.
        /// </summary>
        public string RootShell(string command)
        {
            return _droidInstance.DroidInput.RootShellCommand(command);
        }

        public string RootShell(string command, int timeout)
        {
            return _droidInstance.DroidInput.RootShellCommand(command, timeout);
        }

        public string RootShell(string command, int timeout, bool checkconnect)
        {
            return _droidInstance.DroidInput.RootShellCommand(command, timeout, checkconnect);
        }

        public void SendSmsMessage(string phone, string message)
        {
            _droidInstance.DroidInput.SendSmsMessage(phone, message);
        }

        /// <summary>
        /// The rectangle bounds and the distribution type string go to DroidInput unchecked, so the
        /// ordering of min and max and the accepted type names are decided there.
        /// </summary>
        public void Touch(int xMin, int yMin, int xMax, int yMax, bool longPress, string clickDistributionType)
        {
            _droidInstance.DroidInput.Touch(xMin, yMin, xMax, yMax, longPress, clickDistributionType);
        }

        public void LongTapAndSwipe(int x1, int y1, int x2, int y2)
        {
            _droidInstance.DroidInput.LongTapAndSwipe(x1, y1, x2, y2);
        }

        public void LongTapAndSwipe(int x1, int y1, int x2, int y2, int duration)
        {
            _droidInstance.DroidInput.LongTapAndSwipe(x1, y1, x2, y2, duration);
        }

        public void LongTapAndSwipeCurved(int x1, int y1, int x2, int y2)
        {
            _droidInstance.DroidInput.LongTapAndSwipeCurved(x1, y1, x2, y2);
        }

        public void LongTapAndSwipeCurved(int x1, int y1, int x2, int y2, int duration)
        {
            _droidInstance.DroidInput.LongTapAndSwipeCurved(x1, y1, x2, y2, duration);
        }

        public void LongTapAndSwipeCurved(int x1, int y1, double bending, int x2, int y2)
        {
            _droidInstance.DroidInput.LongTapAndSwipeCurved(x1, y1, bending, x2, y2);
        }

        public void LongTapAndSwipeCurved(int x1, int y1, double bending, int x2, int y2, int duration)
        {
            _droidInstance.DroidInput.LongTapAndSwipeCurved(x1, y1, bending, x2, y2, duration);
        }

        public void LongTapAndSwipeCurved(int x1, int y1, int xPivot, int yPivot, int x2, int y2)
        {
            _droidInstance.DroidInput.LongTapAndSwipeCurved(x1, y1, xPivot, yPivot, x2, y2);
        }

        public void LongTapAndSwipeCurved(int x1, int y1, int xPivot, int yPivot, int x2, int y2, int duration)
        {
            _droidInstance.DroidInput.LongTapAndSwipeCurved(x1, y1, xPivot, yPivot, x2, y2, duration);
        }

        public string GetClipboard()
        {
            return _droidInstance.DroidInput.GetClipboard();
        }

        public void SetClipboard(string text)
        {
            _droidInstance.DroidInput.SetClipboard(text);
        }

        /// <summary>
        /// ratio arrives as double and is narrowed to float for Zoom, so digits beyond float
        /// precision are dropped; true selects zoom in, and ZoomOut passes false.
        /// </summary>
        public void ZoomIn(int centerX, int centerY, double ratio)
        {
            _droidInstance.DroidInput.Zoom(true, centerX, centerY, (float)ratio);
        }

        /// <summary>
        /// Calls the one-argument Zoom, leaving centre and ratio to DroidInput.
        /// </summary>
        public void ZoomIn()
        {
            _droidInstance.DroidInput.Zoom(true);
        }

        public void ZoomOut(int centerX, int centerY, double ratio)
        {
            _droidInstance.DroidInput.Zoom(false, centerX, centerY, (float)ratio);
        }

        public void ZoomOut()
        {
            _droidInstance.DroidInput.Zoom(false);
        }

        /// <summary>
        /// json and speed are forwarded as given; the format of json is interpreted by DroidInput.
        /// </summary>
        public void FreeMove(string json, double speed)
        {
            _droidInstance.DroidInput.FreeMove(json, speed);
        }

        /// <summary>
        /// Unlike every other method here, this targets DroidScreen, so the mode switch is held by
        /// the screen object of the same instance.
        /// </summary>
        public void SetNativeEventMode(bool useNativeEvent)
        {
            _droidInstance.DroidScreen.SetNativeEventMode(useNativeEvent);
        }
    }
}
