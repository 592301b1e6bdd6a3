// Stand-in for NGUI's BetterList<T>, written from the game's callers (buffer, size, indexer,
// foreach) and the few uses inside this stand-in.
using System.Collections.Generic;

public class BetterList<T>
{
    public T[] buffer = new T[0];
    public int size;

    public T this[int i]
    {
        get { return buffer[i]; }
        set { buffer[i] = value; }
    }

    public IEnumerator<T> GetEnumerator()
    {
        for (int i = 0; i < size; i++)
            yield return buffer[i];
    }

    public void Add(T item)
    {
        // The buffer is kept exactly as long as the list, since callers walk it with foreach.
        System.Array.Resize(ref buffer, size + 1);
        buffer[size++] = item;
    }

    public bool Remove(T item)
    {
        var comparer = EqualityComparer<T>.Default;
        for (int i = 0; i < size; i++)
        {
            if (comparer.Equals(buffer[i], item))
            {
                size--;
                System.Array.Copy(buffer, i + 1, buffer, i, size - i);
                System.Array.Resize(ref buffer, size);
                return true;
            }
        }
        return false;
    }

    public void Clear()
    {
        buffer = new T[0];
        size = 0;
    }
}
