using CyneRex.InterfacesLibrary.NortaRia.Enums;
using Moq;
using NortaRia.Interface;
using Xunit;

namespace NortaRia.Tests
{
    public class InputTests : HostedTest
    {
        private readonly Mock<IDroidInput> _input = new Mock<IDroidInput>();
        private readonly Mock<IEmulatorMouse> _mouse;

        public InputTests()
        {
            _mouse = _input.As<IEmulatorMouse>();
            Instance.Setup(i => i.DroidInput).Returns(_input.Object);
        }

        [Fact]
        public void Touch_ReachesInput_AndFingersReachItAsMouse()
        {
            var api = Proxy.DroidInstanceAPI.Input;

            api.Tap(1, 2);
            api.Tap(3, 4, 50);
            api.LongTap(5, 6);
            api.Swipe(1, 2, 3, 4);
            api.Swipe(5, 6, 7, 8, 90);
            api.SwipeCurved(1, 1, 2, 2);
            api.SwipeCurved(1, 1, 2, 2, 30);
            api.SwipeCurved(1, 1, 0.5, 2, 2);
            api.SwipeCurved(1, 1, 0.5, 2, 2, 40);
            api.SwipeCurved(1, 1, 9, 9, 2, 2);
            api.SwipeCurved(1, 1, 9, 9, 2, 2, 60);
            api.LongTapAndSwipe(1, 2, 3, 4);
            api.LongTapAndSwipe(1, 2, 3, 4, 70);
            api.LongTapAndSwipeCurved(3, 3, 4, 4);
            api.LongTapAndSwipeCurved(3, 3, 4, 4, 80);
            api.LongTapAndSwipeCurved(3, 3, 0.7, 4, 4);
            api.LongTapAndSwipeCurved(3, 3, 0.7, 4, 4, 85);
            api.LongTapAndSwipeCurved(3, 3, 8, 8, 4, 4);
            api.LongTapAndSwipeCurved(3, 3, 8, 8, 4, 4, 95);
            api.Touch(10, 20, 30, 40, true, "normal");
            api.FreeMove("[[1,2]]", 1.5);
            api.FingerDown(11, 12);
            api.FingerMove(13, 14);
            api.FingerUp(15, 16);
            api.FingerDown(21, 22, 1);
            api.FingerMove(23, 24, 1);
            api.FingerUp(25, 26, 1);
            api.ZoomIn(100, 200, 1.5);
            api.ZoomIn();
            api.ZoomOut(300, 400, 0.5);
            api.ZoomOut();

            _input.Verify(i => i.Tap(1, 2));
            _input.Verify(i => i.Tap(3, 4, 50));
            _input.Verify(i => i.LongTap(5, 6));
            _input.Verify(i => i.Swipe(1, 2, 3, 4));
            _input.Verify(i => i.Swipe(5, 6, 7, 8, 90));
            _input.Verify(i => i.SwipeCurved(1, 1, 2, 2));
            _input.Verify(i => i.SwipeCurved(1, 1, 2, 2, 30));
            _input.Verify(i => i.SwipeCurved(1, 1, 0.5, 2, 2));
            _input.Verify(i => i.SwipeCurved(1, 1, 0.5, 2, 2, 40));
            _input.Verify(i => i.SwipeCurved(1, 1, 9, 9, 2, 2));
            _input.Verify(i => i.SwipeCurved(1, 1, 9, 9, 2, 2, 60));
            _input.Verify(i => i.LongTapAndSwipe(1, 2, 3, 4));
            _input.Verify(i => i.LongTapAndSwipe(1, 2, 3, 4, 70));
            _input.Verify(i => i.LongTapAndSwipeCurved(3, 3, 4, 4));
            _input.Verify(i => i.LongTapAndSwipeCurved(3, 3, 4, 4, 80));
            _input.Verify(i => i.LongTapAndSwipeCurved(3, 3, 0.7, 4, 4));
            _input.Verify(i => i.LongTapAndSwipeCurved(3, 3, 0.7, 4, 4, 85));
            _input.Verify(i => i.LongTapAndSwipeCurved(3, 3, 8, 8, 4, 4));
            _input.Verify(i => i.LongTapAndSwipeCurved(3, 3, 8, 8, 4, 4, 95));
            _input.Verify(i => i.Touch(10, 20, 30, 40, true, "normal"));
            _input.Verify(i => i.FreeMove("[[1,2]]", 1.5));
            _mouse.Verify(m => m.MouseDown(11, 12));
            _mouse.Verify(m => m.MouseMove(13, 14));
            _mouse.Verify(m => m.MouseUp(15, 16));
            _mouse.Verify(m => m.MouseDown(21, 22, 1));
            _mouse.Verify(m => m.MouseMove(23, 24, 1));
            _mouse.Verify(m => m.MouseUp(25, 26, 1));
            _input.Verify(i => i.Zoom(true, 100, 200, 1.5f));
            _input.Verify(i => i.Zoom(true));
            _input.Verify(i => i.Zoom(false, 300, 400, 0.5f));
            _input.Verify(i => i.Zoom(false));
        }

        [Fact]
        public void KeysTextAndClipboard_ReachInput_NativeEventModeReachesScreen()
        {
            var screen = Part(i => i.DroidScreen);
            _input.Setup(i => i.GetClipboard()).Returns("copied");
            var api = Proxy.DroidInstanceAPI.Input;

            api.SendKeyCode(66);
            api.SendKeyCode((KeyCode)4);
            api.SendText("hello");
            api.SendText("slow", 120);
            api.ClearText();
            api.SetClipboard("paste me");
            Assert.Equal("copied", api.GetClipboard());
            api.SetNativeEventMode(true);

            _input.Verify(i => i.SendKeyCode(66));
            _input.Verify(i => i.SendKeyCode(4));
            _input.Verify(i => i.KeyDowns("hello", null));
            _input.Verify(i => i.KeyDowns("slow", 120));
            _input.Verify(i => i.ClearText());
            _input.Verify(i => i.SetClipboard("paste me"));
            screen.Verify(s => s.SetNativeEventMode(true));
        }

        [Fact]
        public void Shell_ReturnsTheInstancesOutput_AndSmsReachesInput()
        {
            _input.Setup(i => i.ShellCommand("ls")).Returns("s1");
            _input.Setup(i => i.ShellCommand("ls", 5)).Returns("s2");
            _input.Setup(i => i.ShellCommand("ls", 5, true)).Returns("s3");
            _input.Setup(i => i.RootShellCommand("id")).Returns("r1");
            _input.Setup(i => i.RootShellCommand("id", 6)).Returns("r2");
            _input.Setup(i => i.RootShellCommand("id", 6, false)).Returns("r3");
            var api = Proxy.DroidInstanceAPI.Input;

            Assert.Equal("s1", api.Shell("ls"));
            Assert.Equal("s2", api.Shell("ls", 5));
            Assert.Equal("s3", api.Shell("ls", 5, true));
            Assert.Equal("r1", api.RootShell("id"));
            Assert.Equal("r2", api.RootShell("id", 6));
            Assert.Equal("r3", api.RootShell("id", 6, false));
            api.SendSmsMessage("+100", "hi");

            _input.Verify(i => i.SendSmsMessage("+100", "hi"));
        }
    }
}
