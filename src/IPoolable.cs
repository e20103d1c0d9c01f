/// <summary>
/// 可放进 ObjectPool 的对象：IReset 在归还时调用，IDestory 在对象被丢弃时调用
/// </summary>
public interface IPoolable
{
    void IReset();

    void IDestory();
}
