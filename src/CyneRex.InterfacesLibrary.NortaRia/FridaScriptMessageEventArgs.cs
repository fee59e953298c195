using System;

namespace CyneRex.InterfacesLibrary.NortaRia;

public class FridaScriptMessageEventArgs : EventArgs
{
}
