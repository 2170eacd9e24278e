/*
 * Moves the object down and to the left, at 0.7 units per second in x and 1.8 in y, starting 0.04
 * seconds after Start sets Started to 1.
 */
using UnityEngine;

[System.Serializable]
public class mel : MonoBehaviour
{
    public float timet;
    public int Started;
    
    public virtual void  Start (){
        Started = 1;
        timet = 0;
	
	
    }
    
    public virtual void  Update (){
        timet += Time.deltaTime;
        
        if(timet >= 0.04f && Started == 1){
            
            Vector3 pos = transform.position;
            pos.x -= Time.deltaTime * 0.7f;
            transform.position = pos;
            pos = transform.position;
            pos.y -= Time.deltaTime * 1.8f;   
            transform.position = pos;
        }
    }
}
