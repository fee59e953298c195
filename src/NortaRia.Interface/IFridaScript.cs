using System;
using CyneRex.InterfacesLibrary.NortaRia;

namespace NortaRia.Interface;

public interface IFridaScript
{
    event EventHandler<FridaScriptMessageEventArgs> Message;
    string Guid { get; }
    string Name { get; }

    void Load();
    void Unload();
    void Eternalize();

    void Post(string message);
    void PostWithData(string message, byte[] data);
}
