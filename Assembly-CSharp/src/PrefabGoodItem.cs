/*
 * Drives a guide step in the mall list. While the guide is active, dragging through this item is
 * switched off. The one item whose icon shows a specific sprite then moves its parent 50 units
 * left each frame until it sits at the scroll panel's center. At that point it stops the scroll
 * view, triggers the drag step and passes itself to the following step.
 */
using UnityEngine;

public class PrefabGoodItem : MonoBehaviour
{
    public UIScrollView mScrollView;

    private UIDragScrollView uiDragView;

    private bool ableFirst = true;

    // Use this for initialization
    void Start()
    {
        // The drag component is looked up only while the guide is active; outside the guide,
        // dragging is left as it is.
        if( GuideManager.Instance.ableGuide )
        {
            uiDragView = this.gameObject.GetComponent<UIDragScrollView>();
            if( null != uiDragView )
            {
                uiDragView.enabled = false;
            }
        }
    }

    // Update is called once per frame
    void Update()
    {
        if( GuideManager.Instance.ableGuide )
        {
            // Every other item returns here, so only one item drives the guide.
            if( this.transform.FindChild( "Icon" ).GetComponent<UISprite>().spriteName != "Icon_shangchengshiyou03" )
            {
                return;
            }
            if( null != mScrollView && null != mScrollView.panel )
            {
                Vector3[] panelworldCorners = mScrollView.panel.worldCorners;
                // The panel center is the midpoint of corners 0 and 2 of the panel's world
                // rectangle.
                Vector3 buttonwolrdCenter = ( panelworldCorners[2] + panelworldCorners[0] ) / 2;
                if( ableFirst )
                {
                    // Within 0.1 world units counts as centered; until then the else branch shifts
                    // the parent.
                    if( Vector3.Distance( buttonwolrdCenter, this.transform.position ) < 0.1f )
                    {
                        mScrollView.enabled = false;

                        // If the guide is not at the drag step, this returns with ableFirst still
                        // true, so the check repeats on later frames while the scroll view stays
                        // disabled.
                        if( !GuideManager.Instance.estimateIfGoByStep( BaseGuide.guideStep.GUIMain_GuideBuyOil_DragOil ) )
                        {
                            return;
                        }

                        // Clearing ableFirst ends both the shifting and the step trigger for good.
                        ableFirst = false;

                        GuideManager.Instance.setDicForGuideStepAndTrans( BaseGuide.guideStep.GuiMain_GuideBuyOil_BuyOilMax, this.gameObject );
                        GuideManager.Instance.triggerThisStep( BaseGuide.guideStep.GUIMain_GuideBuyOil_DragOil );
                    }
                    else
                    {
                        // Runs once per frame, so the list slides 50 local units left each frame
                        // until the item reaches the center.
                        this.transform.parent.localPosition += new Vector3( -50f, 0f, 0f );
                    }
                }

            }
        }
    }
}
