/*
 * Sets the render queue on this object's and its children's materials so 3D renderers and
 * particles sort with NGUI. In automatic mode, Start sets queue to -1 and finds the parent
 * UIPanel. LateUpdate then keeps calling UpdateQueueUponPanel until a draw call from that panel
 * supplies a queue. In manual mode, Start applies the inspector value once.
 */
using UnityEngine;

public class RenderQueueSetter : MonoBehaviour
{
    public int queue;
    public bool isManualSet;
    private bool isInhert = true;
    private UIPanel panel;

    public int queueAdd;

    private void Start()
    {
        if (!isManualSet)
        {
            queue = -1;
            panel = transform.GetComponentInParent<UIPanel>();
        }
        else
        {
            ChangeQueue(queue);
        }
    }

    // 改变render的渲染层次
    public void ChangeQueue(int _queue)
    {
        // queueAdd offsets the given value: a draw call at 3000 with queueAdd 2 gives 3002. A
        // negative result leaves the materials unchanged and, in automatic mode, keeps the
        // per-frame retry going.
        queue = _queue+queueAdd;
        if(queue < 0)
        {
            return;
        }
        //change self
        foreach (Renderer renderBase in GetComponents<Renderer>())
        {
            ChangeRender(renderBase);
        }
        if (isInhert)
        {
            //change children
            Renderer[] RendererArray = GetComponentsInChildren<Renderer>();
            // GetComponentsInChildren includes this object's own renderers, so they are set a
            // second time with the same value.
            foreach (Renderer renderBase in RendererArray)
            {
                ChangeRender(renderBase);
            }
            ParticleSystem[] particleArray = GetComponentsInChildren<ParticleSystem>();
            foreach (ParticleSystem particleSystem in particleArray)
            {
                ChangeRender(particleSystem.renderer);
            }
        }
    }

    private void ChangeRender(Renderer render)
    {
        // Reading materials gives per-renderer instances, so the change does not touch shared
        // material assets.
        Material[] materials = render.materials;
        foreach (Material material in materials)
        {
            material.renderQueue = queue;
        }
    }

    // 刷新render的渲染层次
    public void UpdateQueueUponPanel()
    {
        if (panel == null)
        {
            return;
        }
        BetterList<UIDrawCall> list = UIDrawCall.activeList;
        foreach (var drawCall in list)
        {
            // If several active draw calls belong to the panel, the last one matched sets the
            // queue.
            if (drawCall.manager == panel)
            {
                int finalRenderQueue = drawCall.finalRenderQueue;
                ChangeQueue(finalRenderQueue);
            }
        }
    }


    private void LateUpdate()
    {
        // 支持手动设定排序值
        // 如果使用手动设置，就啥也不管了
        if (isManualSet)
        {
            return;
        }
        // 每帧更新
        // 判断所在的panel
        if (queue < 0)
        {
            UpdateQueueUponPanel();
        }
    }
}
