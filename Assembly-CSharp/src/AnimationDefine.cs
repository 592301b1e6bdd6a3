/*
 * String keys for idle, move, attack, hurt and death animations; death uses "die".
 */
using UnityEngine;

public class AnimationDefine
{
	public const string ANIMATION_IDLE = "idle";
	public const string ANIMATION_MOVE = "move";
	public  const string ANIMATION_ATTACK = "attack";
	public const string ANIMATION_HURT = "hurt";
	public const string ANIMATION_DEAD = "die";
}
