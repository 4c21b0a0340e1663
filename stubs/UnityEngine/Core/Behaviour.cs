// Stand-in for the engine's Behaviour (UnityEngine): a component that can be enabled or disabled.
namespace UnityEngine
{
    public class Behaviour : Component
    {
        internal bool m_Enabled = true;

        public bool enabled
        {
            get { return this.m_Enabled; }
            set
            {
                if (this.m_Enabled == value)
                {
                    return;
                }
                this.m_Enabled = value;
                if ((object)this.m_GameObject != null && !this.m_Destroyed)
                {
                    this.UpdateLifecycle(this.m_GameObject.activeInHierarchy);
                }
            }
        }

        public bool isActiveAndEnabled
        {
            get { return this.m_Enabled && !this.m_Destroyed && (object)this.m_GameObject != null && this.m_GameObject.activeInHierarchy; }
        }
    }
}
