using System;
using CyneRex.InterfacesLibrary.NortaRia;

namespace NortaRia.Tests
{
    // Values that the host application hands across the channel: they must be serializable.

    [Serializable]
    public class DeviceSummaryInfo : IDeviceSummaryInfo
    {
        public int Index { get; set; }
        public string Name { get; set; }
        public string Title { get; set; }
        public bool IsRunning { get; set; }
        public bool IsBusy { get; set; }
    }

    [Serializable]
    public class ProxySettings : IDroidProxySettings
    {
        public string Tag { get; set; }
    }
}
