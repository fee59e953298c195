namespace NortaRia.Interface;

public interface ISqlite3
{
    void Install();
    string ExecuteQuery(string database, string query);
    string ExecuteQuery(string database, string query, string options);
}
