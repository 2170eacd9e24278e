/*
 * Drifts the object left at 0.2 units per second. Once x reaches -15.19, it jumps to 12.8, so the
 * object scrolls across in an endless loop.
 */
using UnityEngine;

[System.Serializable]
public class move_nuvens : MonoBehaviour
{
    
    public virtual void  Update (){
        Vector3 pos = transform.position;
        pos.x -= Time.deltaTime * 0.2f;
        transform.position = pos;
        
        //Reset the position if it's out of bounds
        if(transform.position.x <= -15.19f){
            pos = transform.position;
            pos.x = 12.8f;
            transform.position = pos;
        }
    }
}
