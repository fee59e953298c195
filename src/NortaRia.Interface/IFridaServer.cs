namespace NortaRia.Interface;

public interface IFridaServer
{
    void InstallAndRunServer();
    bool KillServer();
}
