/*
 * Holds a fixed path of world positions and moves a pointer transform along it in UI space. init
 * picks one of three hard-coded point lists by camp id and takes an enumerator over it. Nothing
 * here calls MoveNext, so advancing the public listEnumer field is left to whoever holds the
 * object. RepeatSetShouPos then shows the pointer at the current point converted through
 * HelpUtil.WorldPositon2UIPosition, and StopShouJianTou hides it. init must run before either
 * method, since both dereference shouJiantou.
 */
using UnityEngine;
using System.Collections.Generic;


public class DonghuaByVecListData
{
    public Transform shouJiantou ;
    /// <summary>
    /// List&lt;Vector3&gt;.Enumerator is a struct, so MoveNext must be called on this field itself,
    /// because advancing a copy in a local leaves the field where it was. Current should be read
    /// only after MoveNext has returned true.
    /// </summary>
    public List<Vector3>.Enumerator listEnumer;
    public bool IsShowShouJiantou = false;
    public List<Vector3> showBuzhenVecList = new List<Vector3>();
    public Vector3 shouJiantouPos;
    public float factor = 1f;
	
    public void init(Transform vShouJianTou,int vCampId)
    {
        shouJiantou = vShouJianTou;
        // Camp 1 gets 14 points written out twice (28 entries), and camp 2 gets 13 points twice
        // (26). Any other id, including 0 or a negative, gets 10 points three times (30), so one
        // pass of the enumerator walks the loop two or three times.
        if (vCampId == 1)
        {
            this.showBuzhenVecList = new List<Vector3>()
            {             
				 new Vector3(-24.1f,1.6f,-27.8f),
				new Vector3(-24.1f,1.6f,-17.8f),
				new Vector3(-24.1f,1.6f,-5.5f),
				
                new Vector3(-35f,1.6f,-5.5f),
				new Vector3(-35f,1.6f,-17.8f),
				new Vector3(-35f,1.6f,-22.8f),
				
                new Vector3(-43.1f,1.6f,-17.8f),
				new Vector3(-49.1f,1.6f,-17.8f),
				
                new Vector3(-63.1f,1.6f,-17.8f),
				new Vector3(-70.1f,1.6f,-16.4f),
				
                new Vector3(-56.16f,1.6f,-16.14f),
				
                new Vector3(-48f,1.6f,-26.8f),
				new Vector3(-40.1f,1.6f,-29.8f),
				new Vector3(-40f,1.6f,-13.8f),

                 new Vector3(-24.1f,1.6f,-27.8f),
				new Vector3(-24.1f,1.6f,-17.8f),
				new Vector3(-24.1f,1.6f,-5.5f),
				
                new Vector3(-35f,1.6f,-5.5f),
				new Vector3(-35f,1.6f,-17.8f),
				new Vector3(-35f,1.6f,-22.8f),
				
                new Vector3(-43.1f,1.6f,-17.8f),
				new Vector3(-49.1f,1.6f,-17.8f),
				
                new Vector3(-63.1f,1.6f,-17.8f),
				new Vector3(-70.1f,1.6f,-16.4f),
				
                new Vector3(-56.16f,1.6f,-16.14f),
				
                new Vector3(-48f,1.6f,-26.8f),
				new Vector3(-40.1f,1.6f,-29.8f),
				new Vector3(-40f,1.6f,-13.8f),
            };
        }
        else if (vCampId == 2)
        {
            this.showBuzhenVecList = new List<Vector3>()
            {
				new Vector3(-26.1f,1.6f,-29.8f),
				new Vector3(-26f,1.6f,-17.8f),
				new Vector3(-26f,1.6f,-2.8f),				
                new Vector3(-26.1f,1.6f,12f),
				new Vector3(-42f,1.6f,12.8f),
				new Vector3(-60f,1.6f,12f),				
                new Vector3(-74.1f,1.6f,12.8f),
				new Vector3(-74f,1.6f,-3.5f),
				new Vector3(-56f,1.6f,-3.5f),
				new Vector3(-43.1f,1.6f,-3.5f),				
                new Vector3(-40f,1.6f,-17f),
				new Vector3(-46f,1.6f,-28f),
				new Vector3(-32f,1.6f,-28f),

                new Vector3(-26.1f,1.6f,-29.8f),
				new Vector3(-26f,1.6f,-17.8f),
				new Vector3(-26f,1.6f,-2.8f),				
                new Vector3(-26.1f,1.6f,12f),
				new Vector3(-42f,1.6f,12.8f),
				new Vector3(-60f,1.6f,12f),				
                new Vector3(-74.1f,1.6f,12.8f),
				new Vector3(-74f,1.6f,-3.5f),
				new Vector3(-56f,1.6f,-3.5f),
				new Vector3(-43.1f,1.6f,-3.5f),				
                new Vector3(-40f,1.6f,-17f),
				new Vector3(-46f,1.6f,-28f),
				new Vector3(-32f,1.6f,-28f),
            };
        }
        else
        {
            this.showBuzhenVecList = new List<Vector3>()
            {
             
                new Vector3(-47.9f,0.14f,-22.8f),		
                new Vector3(-19.9f,0.14f,-22.8f),
                new Vector3(-19f,0,7f),			
                new Vector3(-48f,0.1f,7.3f),		
                new Vector3(-39.5f,0.6f,-18.8f),	
                new Vector3(-55,0.1f,22),	
                new Vector3(-81,0,22),		
                new Vector3(-81,0.1f,-1.3f),		
                new Vector3(-57,0.1f,1.3f),	
                new Vector3(-42.9f,0.1f,-15.8f),	
                new Vector3(-47.9f,0.14f,-22.8f),		
                new Vector3(-19.9f,0.14f,-22.8f),
                new Vector3(-19f,0,7f),			
                new Vector3(-48f,0.1f,7.3f),		
                new Vector3(-39.5f,0.6f,-18.8f),	
                new Vector3(-55,0.1f,22),	
                new Vector3(-81,0,22),		
                new Vector3(-81,0.1f,-1.3f),		
                new Vector3(-57,0.1f,1.3f),	
                new Vector3(-42.9f,0.1f,-15.8f),	
                new Vector3(-47.9f,0.14f,-22.8f),		
                new Vector3(-19.9f,0.14f,-22.8f),
                new Vector3(-19f,0,7f),			
                new Vector3(-48f,0.1f,7.3f),		
                new Vector3(-39.5f,0.6f,-18.8f),	
                new Vector3(-55,0.1f,22),	
                new Vector3(-81,0,22),		
                new Vector3(-81,0.1f,-1.3f),		
                new Vector3(-57,0.1f,1.3f),	
                new Vector3(-42.9f,0.1f,-15.8f),	
                
            };
        }
        // The enumerator is tied to the list instance present at this moment. Assigning a new list
        // to showBuzhenVecList later does not retarget it, and adding or removing items makes its
        // next MoveNext throw InvalidOperationException.
        listEnumer = showBuzhenVecList.GetEnumerator();

    }

    public void RepeatSetShouPos()
    {
        shouJiantou.gameObject.SetActive(true);
        // Current is read without advancing, so repeated calls with no MoveNext between them put
        // the pointer on the same point again. The converted position is kept in shouJiantouPos
        // before it is applied.
        shouJiantouPos = HelpUtil.WorldPositon2UIPosition(listEnumer.Current);
        shouJiantou.transform.position = shouJiantouPos;
    
    }


    public void StopShouJianTou()
    {
        // Only deactivates the pointer; the enumerator keeps its position, so a later
        // RepeatSetShouPos shows it at the same point.
        shouJiantou.gameObject.SetActive(false);
    }
}
