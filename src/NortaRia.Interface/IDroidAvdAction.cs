using System.Collections.Generic;

namespace NortaRia.Interface;

public interface IDroidAvdAction
{
    void StartVd(bool applyProfile);
    void StartVd(bool applyProfile, string captureScreenMethod);
    void StopVd(bool force);
    void SelectByIndex(int index);
    void SelectByName(string name, bool checkExists);
    bool SelectByTitle(string title, out string name);
    bool SelectByRandom(string mask, out string name);
    bool SelectByRandom(IEnumerable<string> source, out string name);
}
