using UnityEngine;
using rennotia;

namespace BRAVIREN
{
    /// <summary>
    /// The lock on an elite stage pedestal of the copy map. It stays closed until the stage is
    /// unlocked, and the unlock can be played as a short shrink of the lock.
    /// </summary>
    public class ItemEliteCopyLocker : MonoBehaviour
    {
        public GameObject LockedMark;

        public Copy_Res mData;
        public bool isUnlocked;

        public void Init(Copy_Res data, bool isUnlocked)
        {
            mData = data;
            this.isUnlocked = isUnlocked;
            if (LockedMark != null)
            {
                LockedMark.transform.localScale = Vector3.one;
                LockedMark.SetActive(!isUnlocked);
            }
        }

        /// <summary>
        /// Shows the lock, shrinks it away and then hides it, as SetUnlocked does at once.
        /// </summary>
        public void Unlock()
        {
            if (LockedMark == null)
            {
                return;
            }
            LockedMark.SetActive(true);
            LockedMark.transform.localScale = Vector3.one;
            TweenScale tween = TweenScale.Begin(LockedMark, 0.5f, Vector3.zero);
            tween.SetOnFinished(SetUnlocked);
        }

        public void SetUnlocked()
        {
            isUnlocked = true;
            if (LockedMark != null)
            {
                LockedMark.SetActive(false);
            }
        }
    }
}
