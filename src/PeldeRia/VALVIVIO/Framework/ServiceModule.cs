/*
 * Creates one T on the first read of Instance and returns that same object afterwards. The new()
 * constraint requires T to have a public parameterless constructor.
 */
namespace PeldeRia.VALVIVIO.Framework
{
    /// <summary>
    /// 服务模块的单例基类：ServiceModule&lt;ModuleManager&gt;.Instance
    /// </summary>
    public abstract class ServiceModule<T> where T : ServiceModule<T>, new()
    {
        private static T ms_instance;

        public static T Instance
        {
            get
            {
                if (ms_instance == null)
                {
                    ms_instance = new T();
                }
                return ms_instance;
            }
        }
    }
}
