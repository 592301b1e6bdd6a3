// Stand-in for FXMaker's NcAutoDestruct component, written from how the game's code calls it
// (NcAutoDestruct.CreateAutoDestruct(go, delay, fadeTime, flag[, flag]) in GUITips.cs): the
// object is destroyed once the delay has passed.
using UnityEngine;

public class NcAutoDestruct : MonoBehaviour
{
    public float m_fLifeTime;
    public float m_fSmoothDestroyTime;

    float mElapsed;

    public static NcAutoDestruct CreateAutoDestruct(GameObject baseGameObject, float fLifeTime, float fDestroyTime, bool bSmoothHide)
    {
        return CreateAutoDestruct(baseGameObject, fLifeTime, fDestroyTime, bSmoothHide, false);
    }

    public static NcAutoDestruct CreateAutoDestruct(GameObject baseGameObject, float fLifeTime, float fDestroyTime, bool bSmoothHide, bool bMeshFilterOnlySmoothHide)
    {
        NcAutoDestruct comp = baseGameObject.AddComponent<NcAutoDestruct>();
        comp.m_fLifeTime = fLifeTime;
        comp.m_fSmoothDestroyTime = fDestroyTime;
        return comp;
    }

    void Update()
    {
        mElapsed += Time.deltaTime;
        if (mElapsed >= m_fLifeTime)
        {
            enabled = false;
            Destroy(gameObject);
        }
    }
}
