using System.Collections.Generic;

namespace CyneRex.InterfacesLibrary.NortaRia;

public interface IDroidActionAPI
{
    void SelectByIndex(int index);
    void SelectByName(string name);
    void SelectByTitle(string title);
    void SelectRandom();
    void SelectRandom(string mask);
    void SelectRandom(IEnumerable<string> source);

    void Start();
    void Start(bool applyProfile);
    void Start(string captureScreenMethod);
    void Start(bool applyProfile, string captureScreenMethod);
    void Stop();
    void WaitForUserAction(int timeout);
    void WaitForUserAction(int timeout, string comment);
}
