/*
 * Sinks and shrinks this object each frame, and once it falls below y = -8 tells the scene's
 * ingame_buttons component that the minigame is over and asks it to switch mesh.
 */
using UnityEngine;

public class setaminigame : MonoBehaviour{
    public GameObject morreu;
    public ingame_buttons main_gui;
    public virtual void Start ()
			{
    GameObject MainChara = GameObject.FindWithTag("MainScene");
 	    main_gui = (ingame_buttons)MainChara.GetComponent(typeof(ingame_buttons));
			}
			
    public virtual void Update ()
		{
			Vector3 pos = transform.position;
			pos.y = pos.y-((15)*Time.deltaTime);
			transform.position = pos;
			Vector3 scale = transform.localScale;
			scale.y = scale.y-(Time.deltaTime*2);
			transform.localScale = scale;
			scale = transform.localScale;
			scale.x = scale.x-(Time.deltaTime);
			transform.localScale = scale;
			scale = transform.localScale;
			scale.z = scale.z-(Time.deltaTime);
			transform.localScale = scale;
			// Destroy only takes effect after the current frame, so the switch_mesh message below
			// is still sent.
			if(transform.position.y < -8)
				{
				 main_gui.SendMessage("setminigame_false");
				 Destroy(this.gameObject); //destroi o dummy            
     			 main_gui.SendMessage("switch_mesh");
  				 
				}
		}
			
    public virtual void Main()
		{
		}
}
