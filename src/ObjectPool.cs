using System.Collections.Generic;

/// <summary>
/// 对象池：Init 先建 initialSize 个，空了再一次建 growSize 个；NewObject 负责新建对象
/// </summary>
public class ObjectPool<T> where T : IPoolable
{
    public delegate T Delegate_NewObject();

    public Delegate_NewObject NewObject;

    private int initialSize;
    private int growSize;
    private Stack<T> freeObjects = new Stack<T>();

    public ObjectPool(int initialSize, int growSize)
    {
        this.initialSize = initialSize;
        this.growSize = growSize;
    }

    public void Init()
    {
        Grow(initialSize);
    }

    public T Obtain()
    {
        if (freeObjects.Count == 0)
        {
            Grow(growSize);
        }
        return freeObjects.Pop();
    }

    /// <summary>
    /// Resets the object (IReset) and keeps it for the next Obtain.
    /// </summary>
    public void Free(T obj)
    {
        obj.IReset();
        freeObjects.Push(obj);
    }

    private void Grow(int count)
    {
        for (int i = 0; i < count; i++)
        {
            freeObjects.Push(NewObject());
        }
    }
}
