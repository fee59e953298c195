using Android;
using System.Collections.Generic;
using CyneRex.InterfacesLibrary.NortaRia;

namespace NortaRia.Interface;

public interface IDroidManager
{
    string BaseDirectory { get; }
    IEnumerable<string> GetListNames();
    IEnumerable<string> GetListTitles();
    IEnumerable<int> GetListIndices();
    IEnumerable<IDeviceSummaryInfo> GetListDevices();
    string TitleToNameConverter(string title);
    string IndexToNameConverter(int index);
    string IndexToTitleConverter(int index);
    int NameToIndexConverter(string name);
    void ReconnectOffline();
}
