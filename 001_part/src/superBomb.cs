/*
 * Plays a timed blast: after placement, Update advances a timer and turns on fourteen effect
 * objects one by one between 0.10 and 0.79 s, each gated by its own flag so it fires once. At 0.23
 * s it burns the enemies on the lane chosen through SetArray, and at 1 s the object destroys
 * itself. The lane value is read when that search runs, so SetArray has to be called before 0.23 s
 * to affect it.
 */
using UnityEngine;

public class superBomb :MonoBehaviour
{
	public GameObject audio2;
	public AudioClip Explosion;
	public GameObject bomb1;
	public GameObject bomb2;		
	public GameObject bomb3;
	public GameObject bomb4;
	public GameObject bomb5;
	public GameObject bomb6;
	public GameObject bomb7;
	public GameObject bomb8;
	public GameObject bomb9;
	public GameObject bomb10;
	public GameObject bomb11;
	public GameObject bomb12;
	public GameObject bomb13;
	public GameObject bomb14;

	
	/// <summary>
	/// t_timer adds up seconds since Start while go is at least 1; b1 to b14 record which effect
	/// steps have already fired.
	/// </summary>
	public float t_timer;		
	public bool b1;			
	public bool b2;			
	public bool b3;			
	public bool b4;			
	public bool b5;			
	public bool b6;			
	public bool b7;			
	public bool b8;			
	public bool b9;			
	public bool b10;			
	public bool b11;			
	public bool b12;			
	public bool b13;			
	public bool b14;			
	public int go;		
	public GameObject MainScene;
	public int send_explosion; 
    public int Array_Value;
    public int Array_Pos;
	
	/// <summary>
	/// Maps lane numbers 1 to 5 onto z positions 50, 40, 30, 20 and 10, so 3 becomes 30. Any other
	/// number is kept as it is and used as the z value directly.
	/// </summary>
	public virtual void SetArray(int arrayValue){
		Array_Value = arrayValue;
        if(Array_Value == 1){
			Array_Value = 50;
		}else if(Array_Value == 2){
			Array_Value = 40;
		}else if(Array_Value == 3){
			Array_Value = 30;
		}else if(Array_Value == 4){
			Array_Value = 20;
		}else if(Array_Value == 5){
			Array_Value = 10;
		}
	}
	public virtual void SetPosition(int arrayPos){
		Array_Pos = arrayPos;
	}
	public virtual void Start()
	{
		MainScene = GameObject.FindWithTag("MainScene");
		// The blast starts once the bomb is placed.
		go = 1;
	}
		
	/// <summary>
	/// Matches enemies by exact float equality of their z with Array_Value, so only ones sitting
	/// exactly on that z are hit. Each match gets a Burn message and adds one to the stored kill
	/// count, while the death sound is requested only for the first match through the verify flag.
	/// </summary>
	public virtual void SearchOrcs(){
        int verify = 0;
		GameObject[] allOrcs = null;
		allOrcs = GameObject.FindGameObjectsWithTag("InimigosMontados");
		foreach (GameObject item in allOrcs){
			if(item.transform.position.z == Array_Value){
				item.SendMessage("Burn");
                if(verify==0){
					MainScene.SendMessage("PlayOrcDie");
				}
				verify = 1;
                // GetInt returns 0 for a key that is not stored yet, so the first kill stores 1.
                int addToPref = PlayerPrefs.GetInt("orkeel");//toda vez que mata um orc, altera estatistica
				PlayerPrefs.SetInt("orkeel",(addToPref+1));
			}
		}
	}
	
	/// <summary>
	/// Relays the message to the object found by the MainScene tag in Start.
	/// </summary>
	public virtual void BombExplodes(){
		MainScene.SendMessage("BombExplodes");		
	}
	
    public virtual void Update()
			{
			// Compared with b14 at the end, so destruction waits until the last effect step has
			// fired.
			bool stop = true;
			// go is set in Start, so nothing runs before then; after a long frame several steps
			// below can fire in the same frame, in order.
			if(go>=1)
				{
					t_timer=t_timer+Time.deltaTime;
					
				if((b1 == false) && (t_timer>=0.10f))
					{
						b1 = true; 		
						// A missing effect object is skipped, yet the step is still marked done
						// and the rest of the sequence goes on.
						if(bomb1!=null)
						{
							bomb1.SetActiveRecursively(true);
						}
						// The main scene receives BombExplodes five times per bomb: at 0.10, 0.23, 0.39,
						// 0.59 and 0.75 s.
						BombExplodes();
					}			
				if((b2 == false) && (t_timer>=0.17f))
					{
						b2 = true;	 		
					if(bomb2!=null)
						{
							bomb2.SetActiveRecursively(true);
						}
					}
				if((b3 == false) && (t_timer>= 0.23f))
					{
						if(b3==false){
							// The enemy search runs only at this step, in the same frame as the
							// second BombExplodes.
							SearchOrcs();
						}	
						b3 = true; 		
						if(bomb3!=null)
						{
							bomb3.SetActiveRecursively(true);				
						}
						BombExplodes();
					}
					if((b4 == false) && (t_timer>=0.29f))
					{
						b4 = true; 		
						if(bomb4!=null)
						{
							bomb4.SetActiveRecursively(true);
						}

					}
					if((b5 == false) && (t_timer>=0.32f))
					{
						b5 = true; 		
						if(bomb5!=null)
						{
							bomb5.SetActiveRecursively(true);
						}
					}
					if((b6 == false) && (t_timer>=0.39f))
					{
						b6 = true; 		
						if(bomb6!=null)
						{
							bomb6.SetActiveRecursively(true);
						}
						BombExplodes();
					}
				if((b7 == false) && (t_timer>=0.41f))
					{
						b7 = true; 		
						if(bomb7!=null)
						{
							bomb7.SetActiveRecursively(true);
						}
					}
					if((b8 == false) && (t_timer>=0.50f))
					{
						b8 = true; 		
						if(bomb8!=null)
						{
							bomb8.SetActiveRecursively(true);
						}
					}
					if((b9 == false) && (t_timer>=0.59f))
					{
						b9 = true; 		
						if(bomb9!=null)
						{
							bomb9.SetActiveRecursively(true);
						}
						BombExplodes();
					}
					if((b10 == false) && (t_timer>=0.62f))
					{
						b10 = true; 		
						if(bomb10!=null)
						{
							bomb10.SetActiveRecursively(true);
						}
					}
					if((b11 == false) && (t_timer>=0.67f))
					{
						b11 = true; 		
						if(bomb11!=null)
						{
							bomb11.SetActiveRecursively(true);
						}
					}
				if((b12 == false) && (t_timer>=0.72f))
					{
						b12 = true; 		
						if(bomb12!=null)
						{
							bomb12.SetActiveRecursively(true);
						}
					}
					if((b13 == false) && (t_timer>=0.75f))
					{
						b13 = true; 		
						if(bomb13!=null)
						{
							bomb13.SetActiveRecursively(true);
						}
						BombExplodes();
					}
					if((b14 == false) && (t_timer>=0.79f))
					{
						b14 = true; 		
						if(bomb14!=null)
						{
							bomb14.SetActiveRecursively(true);
						}
					}
				// Checked every frame after the last step; frames at 0.8 and 0.95 s keep the
				// object, and the first frame at or past 1 s destroys it.
				if((b14==stop)&&(t_timer>=1))
						{
							Destroy(this.gameObject);	
						}				
				}
			}
		
    public virtual void Main(){
    }
}
