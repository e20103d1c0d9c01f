// Stands in for NGUI's BetterList<T> (global namespace): a growable list, here the geometry buffers
// a widget fills (UIWidget.OnFill).
using System;

public class BetterList<T>
{
    internal T[] buffer = new T[0];
    internal int size;

    public void Add(T item)
    {
        if (size == buffer.Length) Array.Resize(ref buffer, Math.Max(4, size * 2));
        buffer[size++] = item;
    }

    public void Clear()
    {
        size = 0;
    }
}
