/*
 * Copies this object's local scale onto the listed child transforms, on the axes chosen by baseOn.
 */
using UnityEngine;

public class UISpriteKeeplChildSameScale : MonoBehaviour {
   
    
    public Transform[] childsToRessize;    
    
    public BaseOn baseOn;    
    
    public enum BaseOn{ None, Width,Height,Both}
    
	void Awake () {
       if(childsToRessize==null) return;
       
       Adjust();
       // Runs once more 0.1 seconds later, by method name, so a scale changed in that time is also
       // copied.
       Invoke("Adjust", 0.1f);
	}
    
    void Adjust()
    {
        foreach(Transform t in childsToRessize)
       {
           switch(baseOn)
           {
               case BaseOn.Both:
                   t.localScale=this.transform.localScale;
                   break;
                   case BaseOn.Width:
                    // Width copies only x; y and z are set to 1 rather than kept.
                    t.localScale=new Vector3(this.transform.localScale.x,1,1);
                   break;
                   case BaseOn.Height:
                    t.localScale=new Vector3(1,this.transform.localScale.y,1);
                   break;
                   case BaseOn.None:
                   break;
               default:
                    break;
           }
       }
    }
}
