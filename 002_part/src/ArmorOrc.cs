/*
 * Keeps an enemy's hit points, picks its sprite clip by state, and counts its kill. Initialize_Orc
 * copies Health into Damage, plays clip 0 and reports the value through SendMessage. TakeDamage
 * lowers Damage, reports it, and on the first drop to zero or below it raises a PlayerPrefs kill
 * counter chosen by the value from setTipo, retags the object, plays "die" and sends Dead.
 */
using UnityEngine;

public class ArmorOrc : MonoBehaviour
{
	public Sprite funkySprite;
	public int Health;
	public int closeDamage;
	public int longDamage;
	private int Damage;
	private bool dead;
	private int Ttipo;
	/// <summary>
	/// Code of the clip last started (0 start, 1 fight, 2 walk), so a repeated call does not
	/// restart the same clip; -1 makes the first call play.
	/// </summary>
	private int current_anim = -1;
	
	private void Initialize_Orc () 
	{
		if(current_anim!=0)
		{
			funkySprite.PlayAnim(0);
			current_anim=0;
		}
		
		// Damage is the running hit points, while Health keeps the starting value, so calling this
		// again refills and revives the enemy.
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

	private void Burn ()
	{
		funkySprite.PlayAnim("burn");
		gameObject.SendMessage("Burning");
	}
	
	private void setTipo(int tipo)
	{
		Ttipo = tipo;
	}
	
	private void TakeDamage (int myDamage)
	{
		// SetDamage is sent before the death check, so receivers get the final value, even a
		// negative one, before Dead arrives.
		Damage-=myDamage;
		
		gameObject.SendMessage("SetDamage",Damage);
		
		// The dead flag keeps the kill counted once: with Health 100, hits of 60 and 60 leave 40
		// and then -20, and a third hit only reports -80.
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
