namespace NortaRia.Interface;

public interface IDevice
{
}
