using System.Drawing;

namespace NortaRia.Interface;

public interface IAndroidElement
{
    string Id { get; }
    string Text { get; }
    bool IsDisplayed { get; }
    Rectangle Rectangle { get; }
}
