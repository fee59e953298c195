using System.Collections.Generic;
using System.Drawing;

// ReSharper disable once CheckNamespace

namespace NortaRia.Interface;

public interface IElement
{
    string FullName { get; }
    int Height { get; }
    string Id { get; }
    bool IsBig { get; }
    string Name { get; }
    string Text { get; }
    string ContentDescription { get; }
    string Hint { get; }
    bool Visible { get; }
    int Width { get; }
    int X { get; }
    int Y { get; }
    /// <summary>
    /// В каждый момент времени свой для элемента
    /// </summary>

    int ElementId { get; set; }
    // ReSharper disable once InconsistentNaming
    int ParentId { get; set; }
    bool Equals(object? obj);
    List<string> GetAllPropertyName(bool withoutMain = false);
    int GetHashCode();
    string GetProperty(string attrName);
    Point ResolveCoordinates(int x, int y);
    string ToString();
}
