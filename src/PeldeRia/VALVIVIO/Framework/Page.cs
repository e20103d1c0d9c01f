namespace PeldeRia.VALVIVIO.Framework
{
    /// <summary>
    /// 模块的全屏页面：每次 ShowIn 先 Init（_inited 供子类只做一次的初始化）再淡入显示。
    /// </summary>
    public class Page : DoTweenAnimationPanel
    {
        protected bool _inited;

        public override void ShowIn(float duration = 0.4f, object arg = null)
        {
            Init();
            base.ShowIn(duration, arg);
        }

        /// <summary>
        /// 每次打开时、内容显示前调用
        /// </summary>
        protected virtual void Init()
        {
        }
    }
}
