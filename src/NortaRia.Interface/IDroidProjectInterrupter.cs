using System;

namespace NortaRia.Interface;

public interface IDroidProjectInterrupter
{
    Action InterruptProject { get; set; }
}
