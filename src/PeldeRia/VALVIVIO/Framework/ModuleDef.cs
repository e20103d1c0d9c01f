/*
 * Holds the names that CreateModule takes. Each string goes to Type.GetType unchanged, so it has
 * to resolve exactly as written, e.g. PiggyModule, a class declared with no namespace.
 */
namespace PeldeRia.VALVIVIO.Framework
{
    /// <summary>
    /// 业务模块名，即模块的类名（ModuleManager.CreateModule 按名字创建）
    /// </summary>
    public class ModuleDef
    {
        public const string VipModule = "VipModule";
        public const string HamperModule = "HamperModule";
        public const string FestivalModule = "FestivalModule";
        public const string MidsummerModule = "MidsummerModule";
        public const string PiggyModule = "PiggyModule";
        public const string EventModule = "EventModule";
        public const string ChangeNameModule = "ChangeNameModule";
    }
}
