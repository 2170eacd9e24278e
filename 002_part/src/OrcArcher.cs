/*
 * Keeps an archer's hit points and sprite clips and counts its kill. Initialize_Orc plays clip 0,
 * copies Health into Damage and reports it. Fight, Walk and Idle switch clips only on a change of
 * state. Idle does not cut off a running fight clip. TakeDamage reports each new total, and on the
 * first lethal hit it raises a PlayerPrefs counter chosen by Ttipo, retags, plays "die" and sends
 * Dead.
 */
using UnityEngine;

public class OrcArcher : MonoBehaviour
{
	public Sprite funkySprite;
	public int Health;
	public int closeDamage;
	public int longDamage;
	private int Damage;
	private bool dead;
	private int Ttipo;
	/// <summary>
	/// Clip state codes: 0 start, 1 fight, 2 walk, 6 idle (clip 3); -1 forces the first call to
	/// play.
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
	
	/// <summary>
	/// When called from any state other than fight, this plays clip 3 at once. During a fight it
	/// starts nothing: it waits until the sprite reports clip 3 and only then records the idle
	/// state, so a later call can still catch it.
	/// </summary>
	private void Idle ()
	{
		if(current_anim!=6)
		{
			if(current_anim!=1)
			{
				funkySprite.PlayAnim(3);
				current_anim=6;
			}else{
				var a = funkySprite.getCurrentAnimation();
				if(a==3)
				{
					current_anim=6;
				}
			}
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

	/// <summary>
	/// Plays no clip here; it only relays "Burning" to the object's other components.
	/// </summary>
	private void Burn ()
	{
		gameObject.SendMessage("Burning");
	}
	
	private void theAttacker(GameObject TheEnemy)
	{
		if(!dead)
		{
			TheEnemy.SendMessage("TakeDamage",closeDamage);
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
		
		// dead keeps later hits from counting the kill again even as Damage goes further below
		// zero.
		if(!dead && Damage<=0)
		{
			if(Ttipo==0)
			{
				var a = PlayerPrefs.GetInt ("CloseCombat_Kills");		
				PlayerPrefs.SetInt ("CloseCombat_Kills",a+1);
			}else{
				if(Ttipo==1)
				{
					var b = PlayerPrefs.GetInt ("CloseCombat_Kills");		
					PlayerPrefs.SetInt ("CloseCombat_Kills",b+1);
				}else{
					if(Ttipo==2)
					{
						var c = PlayerPrefs.GetInt ("TotalCatapultKills");		
						PlayerPrefs.SetInt ("TotalCatapultKills",c+1);
					}
				}
			}
			dead=true;
			
			gameObject.tag="OrcDie";
			funkySprite.PlayAnim("die");
				
			gameObject.SendMessage("Dead");

		}
	}
}
