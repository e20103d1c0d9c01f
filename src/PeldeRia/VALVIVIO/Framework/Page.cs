namespace PeldeRia.VALVIVIO.Framework
{
    /// <summary>
    /// 模块的全屏页面：每次 ShowIn 先显示并淡入，再 Init（_inited 供子类只做一次的初始化），Init 设的状态不被显示覆盖。
    /// </summary>
    public class Page : DoTweenAnimationPanel
    {
        protected bool _inited;

        public override void ShowIn(float duration = 0.4f, object arg = null)
        {
            base.ShowIn(duration, arg);
            Init();
        }

        /// <summary>
        /// 每次打开时、页面显示后调用
        /// </summary>
        protected virtual void Init()
        {
        }
    }
}
