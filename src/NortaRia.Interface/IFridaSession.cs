namespace NortaRia.Interface;

public interface IFridaSession
{
    string Guid { get; }
    uint Pid { get; }

    IFridaScript CreateScript(string source, string name);
    IFridaScript CreateScript(string source);
    IFridaScript GetScript(string guid);
    void Detach();
}
