// Stand-in for UnityEngine.Behaviour (Unity 4): a component that can be enabled or disabled;
// on a MonoBehaviour the change sends OnEnable/OnDisable.
namespace UnityEngine
{
    public class Behaviour : Component
    {
        bool m_Enabled = true;

        // set without messages (Instantiate copies the flag before the copy wakes)
        internal bool enabledRaw { set { m_Enabled = value; } }

        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (m_Enabled == value) return;
                m_Enabled = value;
                MonoBehaviour mb = this as MonoBehaviour;
                if (mb != null) Lifecycle.Sync(mb);
            }
        }
    }
}
