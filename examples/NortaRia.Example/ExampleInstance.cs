using System;
using NortaRia.Interface;

namespace NortaRia.Example
{
    /// <summary>
    /// The host application's Android instance: only its info is there, every other part is null.
    /// </summary>
    public class ExampleInstance : IDroidInstance
    {
        public ExampleInstance(IDroidInfo droidInfo)
        {
            DroidInfo = droidInfo;
        }

#pragma warning disable CS0067
        public event EventHandler Exited;
#pragma warning restore CS0067

        public void SwitchEmulator(string name)
        {
        }

        public IDroidInfo DroidInfo { get; }
        public IDevice Device => null;
        public IFridaDevice FridaDevice => null;
        public IDroidApp DroidApp => null;
        public IDroidApk DroidApk => null;
        public IDroidAvdOperation DroidAvdOperation => null;
        public IDroidAvdSettings DroidAvdSettings => null;
        public IDroidInput DroidInput => null;
        public IDroidHierarchy DroidHierarchy => null;
        public IDroidScreen DroidScreen => null;
        public IDroidProxy DroidProxy => null;
        public IDroidCheckWait DroidCheckWait => null;
        public IDroidAvdAction DroidAvdAction => null;
        public IDroidFile DroidFile => null;
        public string ActionId { get; set; }
        public IDroidManager DroidManager => null;
        public ILSPosed LSPosed => null;
    }
}
