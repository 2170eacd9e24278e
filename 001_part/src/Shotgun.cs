using UnityEngine;

public class Shotgun :MonoBehaviour{
    public float TimeToExplode = 1.6f;		
    public float Timing;		
    public GameObject bomb1;		
    public GameObject bomb2;
    public GameObject bomb3;
    public GameObject bomb4;
    public GameObject MainScene;
    public virtual void Start()
		{
			// Only the first frame is switched on here.
			bomb1.renderer.enabled = true;
   		    MainScene = GameObject.FindWithTag("MainScene");
			}
				
    /// <summary>
    /// Shows one frame every 0.1 s: bomb1 at the start, then bomb2 from 0.1, bomb3 from 0.2 and
    /// bomb4 from 0.3. From 0.4 s on all frames are hidden and the object removes itself.
    /// </summary>
    public virtual void Update()
		{
  		    int destroy =  0;
		    Timing += (1) * Time.deltaTime;
		
		    if((Timing>=0.1f) && (Timing<0.2f))
					{
						bomb1.renderer.enabled = false;
						bomb2.renderer.enabled = true;	
					}
		    else if((Timing >= 0.2f) && (Timing < 0.3f))
					{
						bomb2.renderer.enabled = false;
						bomb3.renderer.enabled = true;
						bomb1.renderer.enabled = false;
					}
		    else if((Timing >= 0.3f) && (Timing < 0.4f))
					{
						bomb3.renderer.enabled = false;
						bomb4.renderer.enabled = true;
						bomb1.renderer.enabled = false;
					}
			else if(Timing >= 0.4f)
                    {
						bomb4.renderer.enabled = false;
						bomb1.renderer.enabled = false;
						destroy = 1;
					}
			if(destroy == 1)
					{	
						Destroy(this.gameObject);
                    }
		}
    public virtual void Main()
		{
		}
}
