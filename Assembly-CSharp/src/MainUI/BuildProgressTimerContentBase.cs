/*
 * Base for content panels inside BuildProgressTimer; each finds its parent timer in Start and
 * fills itself in Show.
 */
using UnityEngine;

namespace MainUI
{
    public abstract class BuildProgressTimerContentBase : MonoBehaviour
    {
        public BuildProgressTimer.ContentType type;
        protected BuildProgressTimer buildProgressTimer;

        private void Start()
        {
            buildProgressTimer = NGUITools.FindInParents<BuildProgressTimer>(gameObject);
        }

        public virtual void Show(params object[] objs)
        { }
    }
}
