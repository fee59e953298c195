namespace NortaRia.Interface;

public interface IDroidCheckWait : IDroidWaitForUser
{
}
