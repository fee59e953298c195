namespace CyneRex.InterfacesLibrary.NortaRia;

public interface IDeviceSummaryInfo
{
    int Index { get; }
    string Name { get; }
    string Title { get; }
    bool IsRunning { get; }
    bool IsBusy { get; }
}
