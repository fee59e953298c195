namespace NortaRia.Interface;

public class EmulatorDeviceParameters
{
}
