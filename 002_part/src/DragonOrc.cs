/*
 * Keeps a winged enemy's hit points and named sprite clips and records its kill. Initialize_Orc
 * starts the "walk" clip, refills Damage from Health and announces it through SetDamage and
 * setOriginalDamage. TakeDamage subtracts each hit and reports the new value. On the first drop to
 * zero or below it bumps a PlayerPrefs counter chosen by Ttipo, retags the object, plays "die" and
 * sends Dead. Burn only forwards "Burning" to the object's other components.
 */
using UnityEngine;

public class DragonOrc : MonoBehaviour
{
	public Sprite funkySprite;
	public int Health;
	public int closeDamage;
	public int longDamage;
	private int Damage;
	private bool dead;
	private int Ttipo;
	private int current_anim = -1;
	
	private void Initialize_Orc () 
	{
		// current_anim stays unchanged here, so if it is still -1 the next Walk call restarts
		// "walk".
		funkySprite.PlayAnim("walk");
		Damage=Health;
		dead=false;
		
		gameObject.SendMessage("SetDamage",Damage);
		gameObject.SendMessage("setOriginalDamage",Damage);
	}
	
	private void Walk () 
	{
		if(current_anim!=2)
		{
			funkySprite.PlayAnim("walk");
			current_anim=2;
		}
	}
	
	private void Fight () 
	{
		if(current_anim!=1)
		{
			funkySprite.PlayAnim("attack");
			current_anim=1;
		}
	}

	private void Burn ()
	{
		gameObject.SendMessage("Burning");
	}
	
	private void setTipo(int tipo)
	{
		Ttipo = tipo;
	}
	
	private void TakeDamage (int myDamage)
	{
		Damage-=myDamage;
		
		gameObject.SendMessage("SetDamage",Damage);
		
		// Checking dead first means the counter moves once, even though later hits keep pushing
		// Damage below zero.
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
			gameObject.tag="OrcDie";
			dead=true;
			
			funkySprite.PlayAnim("die");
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
