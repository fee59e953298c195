using NortaRia.Interface;

namespace NortaRia.Example
{
    /// <summary>
    /// The host application's info of its Android instance.
    /// </summary>
    public class ExampleInfo : IDroidInfo
    {
        public ExampleInfo(int avdIndex, string avdName, string avdTitle)
        {
            AvdIndex = avdIndex;
            AvdName = avdName;
            AvdTitle = avdTitle;
        }

        public int AvdIndex { get; }
        public string AvdTitle { get; }
        public string AvdName { get; }
        public string DeviceInfo => null;
        public int UiPort => 0;
        public string AddressPort => null;
        public bool IsRunning => false;
    }
}
