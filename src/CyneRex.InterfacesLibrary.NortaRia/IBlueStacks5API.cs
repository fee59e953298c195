namespace CyneRex.InterfacesLibrary.NortaRia;

public interface IBlueStacks5API
{
    void Start();
    void Stop();
    void Connect();
    void Disconnect();
    string AddressPort { get; }
    bool IsRunning { get; }
    bool IsBootCompleted { get; }
    bool WaitForConnect(int timeout);
    bool WaitForBoot(int timeout);
    bool WaitForStop(int timeout);
}
