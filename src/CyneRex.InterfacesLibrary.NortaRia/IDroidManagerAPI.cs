namespace CyneRex.InterfacesLibrary.NortaRia;

public interface IDroidManagerAPI
{
    IDeviceSummaryInfo[] GetListDevices();
    int ConvertNameToIndex(string name);
    int[] GetListIndices();
    string BaseDirectory { get;  }
    string ConvertIndexToName(int index);
    string ConvertIndexToTitle(int index);
    string ConvertTitleToName(string title);
    string[] GetListNames();
    string[] GetListTitles();
    void ReconnectOffline();
}
