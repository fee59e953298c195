namespace NortaRia.Interface;

public class EmulatorStartParameters
{
}
