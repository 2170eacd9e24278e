/*
 * Keeps an ogre's hit points and sprite clips and counts its kill. Initialize_Orc plays "walk",
 * refills Damage from Health and reports it to sibling components. theAttacker sends closeDamage
 * to an enemy's TakeDamage only while alive. This object's TakeDamage subtracts each hit and sends
 * the result. When the result first reaches zero or below it raises the PlayerPrefs counter picked
 * by Ttipo, retags, plays "die" and sends Dead. Burn plays "burn" and forwards "Burning".
 */
using UnityEngine;

public class OgreBlack : MonoBehaviour
{
	public Sprite funkySprite;
	public int Health;
	public int closeDamage;
	public int longDamage;
	private int Damage;
	private bool dead;
	private int Ttipo;
	/// <summary>
	/// Remembers the clip last started: 1 is attack, 2 is walk, and -1 is none yet.
	/// </summary>
	private int current_anim = -1;
	
	private void Initialize_Orc () 
	{
		funkySprite.PlayAnim("walk");
		Damage=Health;
		
		gameObject.SendMessage("SetDamage",Damage);
		gameObject.SendMessage("setOriginalDamage",Damage);
		
		dead=false;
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
		funkySprite.PlayAnim("burn");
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
		
		// Example: Health 300 and hits of 200 and 150 give 100 and then -50. The second hit counts
		// the kill one time and sets dead.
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
