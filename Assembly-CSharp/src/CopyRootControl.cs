/*
 * Keeps a single cached CopyRootControl and shows or hides its whole object. Awake runs the lookup
 * so the static field is set early.
 */
using UnityEngine;

public class CopyRootControl : MonoBehaviour
{
    static CopyRootControl instance;
    public static CopyRootControl Instance {
        get {
            if (instance == null) {
                instance = FindObjectOfType<CopyRootControl>();
            }
            return instance;
        }
    }

    void Awake()
    {
        instance = Instance;
    }

    public void Show()
    {
        gameObject.SetActive(true);
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }
}
