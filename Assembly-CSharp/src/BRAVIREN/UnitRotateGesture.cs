using UnityEngine;

namespace BRAVIREN
{
    /// <summary>
    /// Turns a unit model shown in a window by hand: a drag over the texture turns the model about
    /// its Y axis, and its auto rotation stops while the finger is down.
    /// </summary>
    public class UnitRotateGesture : MonoBehaviour
    {
        public float dragSpeed = 0.5f;

        private AutoRotation autoRotation;

        public void Initialize(AutoRotation autoRotation)
        {
            this.autoRotation = autoRotation;
        }

        void OnPress(bool isPressed)
        {
            if (autoRotation != null)
            {
                autoRotation.enabled = !isPressed;
            }
        }

        void OnDrag(Vector2 delta)
        {
            if (autoRotation != null)
            {
                autoRotation.transform.Rotate(Vector3.up, -delta.x * dragSpeed);
            }
        }
    }
}
