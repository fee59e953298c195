namespace NortaRia.Interface;

public interface IDroidAvdSettings
{
    string GetSharedFolder(string name);
}
