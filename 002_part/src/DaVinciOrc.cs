/*
 * Keeps an enemy's hit points, switches its sprite clip by state, and counts its kill.
 * Initialize_Orc refills Damage from Health and reports it to the object's other components.
 * TakeDamage subtracts each hit and reports the result. At zero or below it runs one time only,
 * guarded by dead: it raises a PlayerPrefs counter picked by the value set through setTipo, with 4
 * mapped to SkyKills, then it retags the object and sends Dead.
 */
using UnityEngine;

public class DaVinciOrc : MonoBehaviour
{
	public Sprite funkySprite;
	public int Health;
	public int closeDamage;
	public int longDamage;
	private int Damage;
	private bool dead;
	private int Ttipo;
	/// <summary>
	/// Clip code last started (0 start, 1 fight, 2 walk). The starting value -1 matches none of
	/// these, so the first call always plays.
	/// </summary>
	private int current_anim = -1;
	
	private void Initialize_Orc () 
	{
		if(current_anim!=0)
		{
			funkySprite.PlayAnim(0);
			current_anim=0;
		}
		Damage=Health;
		gameObject.SendMessage("SetDamage",Damage);
		gameObject.SendMessage("setOriginalDamage",Damage);
		dead=false;
	}
	
	private void Fight () 
	{
		if(current_anim!=1)
		{
			funkySprite.PlayAnim(1);
			current_anim=1;
		}
	}
	
	private void Walk () 
	{
		if(current_anim!=2)
		{
			funkySprite.PlayAnim("walk");
			current_anim=2;
		}
	}
	
	private void setTipo(int tipo)
	{
		Ttipo = tipo;
	}
	
	private void TakeDamage (int myDamage)
	{
		Damage-=myDamage;
		
		gameObject.SendMessage("SetDamage",Damage);
		
		// Ttipo values 0 and 1 both add to CloseCombat_Kills, 2 adds to TotalCatapultKills and 4
		// to SkyKills. Any other value, 3 for example, still retags the object and sends Dead but
		// raises no counter.
		if(!dead && Damage<=0)
		{
			if(Ttipo==0)
			{
				// PlayerPrefs.GetInt returns 0 for a missing key, so the first kill stores 1.
				var a = PlayerPrefs.GetInt ("CloseCombat_Kills");		
				PlayerPrefs.SetInt ("CloseCombat_Kills",a+1);
			}else{
				if(Ttipo==1)
				{
					var g = PlayerPrefs.GetInt ("CloseCombat_Kills");	
					PlayerPrefs.SetInt ("CloseCombat_Kills",g+1);
				}else{
					if(Ttipo==2)
					{
					var w = PlayerPrefs.GetInt ("TotalCatapultKills");		
					PlayerPrefs.SetInt ("TotalCatapultKills",w+1);
					
					}else{
						if(Ttipo==4)
						{
							var d = PlayerPrefs.GetInt ("SkyKills");		
							PlayerPrefs.SetInt ("SkyKills",d+1);
						}
					}
				}
			}
			gameObject.tag="OrcDie";
			dead=true;
			gameObject.SendMessage("Dead");
		}
	}
	
	private void theAttacker(GameObject TheEnemy)
	{
		if(!dead)
		{
			TheEnemy.SendMessage("TakeDamage",closeDamage);
		}
	}
}
