/*
 * Floats the object upward at half a unit per second while counting elapsed time, and destroys it
 * once more than 6 seconds have passed.
 */
using UnityEngine;

[System.Serializable]
public class move_score : MonoBehaviour
{
    public float counter;
    public Camera myCam;
    public GameObject MainScene;

    public virtual void  Start (){
    }
    
    public virtual void  Update (){
        Vector3 pos = transform.position;
        pos.y += 1 * Time.deltaTime * 0.5f;
        transform.position = pos;
        counter += 1 * Time.deltaTime;
        
        if( counter > 6){
            Destroy(gameObject);
        }
    }
}
