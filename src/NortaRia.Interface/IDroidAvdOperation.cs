namespace NortaRia.Interface;

public interface IDroidAvdOperation
{
    void CreateVd(string version, out int index);
    void FactoryReset(bool resetSystem);
    void CloneVd(out int index);
    void RenameVd(string title);
    void RenameVd(int index, string title);
    void RenameVd(string name, string title);
    void ImportVd(string path, out int index);
    void ExportVd(string path);
    void DeleteVd(int index);
    void DeleteVd(string name);
    void DeleteVdByTitle(string title);
}
