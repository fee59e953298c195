// ReSharper disable once CheckNamespace
namespace NortaRia.Interface;

public interface IEmulatorText
{
    bool ClearText();
    bool PasteText();
    bool CopyText();
    bool SendText(string text);
}
