namespace NortaRia.Interface;

public interface IDroidInfo
{
    int AvdIndex { get; }
    string AvdTitle { get; }
    string AvdName { get; }
    string DeviceInfo { get; }
    int UiPort { get; }
    string AddressPort { get; }
    bool IsRunning { get; }
}
