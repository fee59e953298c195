namespace NortaRia.Interface;

public interface IDroidFile
{
}
