// ReSharper disable once CheckNamespace
namespace NortaRia.Interface;

public interface IEmulatorMouse
{
    bool MouseDown(int x, int y);
    bool MouseDown(int x, int y, int fingerId);
    bool MouseUp(int x, int y);
    bool MouseUp(int x, int y, int fingerId);
    bool MouseMove(int x, int y);
    bool MouseMove(int x, int y, int fingerId);
}
