/*
 * Base for activity panel components; holds the owning GUIActivity.
 */
using UnityEngine;

public abstract class ActivityElementBase : MonoBehaviour
{
    public GUIActivity m_guiActivity;
    protected ActivityElementBase()
    {

    }
}
