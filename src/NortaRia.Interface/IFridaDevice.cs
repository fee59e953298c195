using CyneRex.InterfacesLibrary.NortaRia;

namespace NortaRia.Interface;

public interface IFridaDevice
{
    string Name { get; }
    string Id { get; }
    //первый способ - через PID - будет баг. соблюдать последовательность: attach - spawn(packageName) - resume
    IFridaSession Attach(uint pid);
    IFridaSession GetSession(string guid);


    //второй способ - через spawn (packageName) - resume - attach - скрипт не выполняется
    uint Spawn(string packageName);
    void Resume(uint pid);

    void DetachSessionByScriptName(string scriptName);
    void DetachAllSessions();
    void LoadScriptToApp(string packageName, string source);
    void LoadScriptToFrontmost(string source);
}
