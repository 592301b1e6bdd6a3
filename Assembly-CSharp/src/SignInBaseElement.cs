using UnityEngine;

public class SignInBaseElement : MonoBehaviour
{
    //if 0,is signIn;if 1;is lingqu;if 2 is buqian
    public enum stateForLingquAndBuqian
    {
        yiLingqu,
        keLingqu,
        keBuqian,
        normalAndNotClick,
    }
}
