// ReSharper disable once CheckNamespace
namespace NortaRia.Interface;

public interface IEmulatorKey
{
    bool KeyPress(int keyCode);
    bool KeyDown(int keyCode);
    bool KeyUp(int keyCode);
}
