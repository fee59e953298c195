using System.Collections.Generic;

namespace NortaRia.Interface;

public interface IDroidHierarchy
{
    IHierarchyAndroidElement HierarchyAndroidElement { get; }
    string GetLayoutXML();
    string GetRawSource();
    string GetScreenshot();
    void UpdateSettings(string name, object value);
    void UpdateSettings(IEnumerable<KeyValuePair<string, object>> keyValuePairs);
}
