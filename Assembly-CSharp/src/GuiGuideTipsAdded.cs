/*
 * Fills an added guide tip from a step description, choosing its arrow and a camp-based head icon,
 * then each late frame pins it to the guide arrow's position plus the step's offset.
 */
using UnityEngine;

public class GuiGuideTipsAdded : MonoBehaviour 
{
	public UISprite HeadIcon;
	public Transform JiantouaddedDownLeft;
	public UILabel TipsLabelAdded;
	GuideManager.GuideStepDesc _desc;
	
	public void Initialize(GuideManager.GuideStepDesc desc)
	{
		_desc = desc;
		TipsLabelAdded.text = desc.descForTipsAdded.talk;
		// Directions other than downLeft and none leave the arrow's current active state
		// untouched.
		if (desc.descForTipsAdded.direc == GuiGuide.directionJianTou.downLeft) 
		{
			JiantouaddedDownLeft.gameObject.SetActive(true);
		}
		else if(desc.descForTipsAdded.direc == GuiGuide.directionJianTou.none)
		{
			JiantouaddedDownLeft.gameObject.SetActive(false);
		}
		if ((int)PlayerData.Instance.playerRoleBase.campId == 1)
		{
			HeadIcon.spriteName = "B_A_touxiang03";
		}
		else if ((int)PlayerData.Instance.playerRoleBase.campId == 2)
		{
			HeadIcon.spriteName = "B_D_touxiang01";

		}
		else
		{
			HeadIcon.spriteName = "B_C_touxiang01";
		}
	}
	
	void LateUpdate()
	{
		// Nothing moves until Initialize sets a step.
		if(_desc == null ) 
			return;
		if(!_desc.descForTipsAdded.ableShow)
			return;
		transform.position = GuiGuide.Instance.jiantou.position + _desc.descForTipsAdded.offset;
	}
}
