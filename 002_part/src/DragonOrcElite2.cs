/*
 * Keeps a winged enemy's hit points and its clips, and records its kill. Initialize_Orc plays
 * "walk", sets Damage to Health and reports the value through two messages. TakeDamage sends each
 * new total. At the first total of zero or below it counts the kill in PlayerPrefs under a key
 * picked by Ttipo, plays "die" and sends Dead. Burn only forwards "Burning" to sibling components.
 */
using UnityEngine;

public class DragonOrcElite2 : MonoBehaviour
{
	public Sprite funkySprite;
	public int Health;
	public int closeDamage;
	public int longDamage;
	private int Damage;
	private bool dead;
	private int Ttipo;
	/// <summary>
	/// Remembers the clip last started so Walk and Fight do not restart a clip that is already
	/// running.
	/// </summary>
	private int current_anim = -1;
	
	private void Initialize_Orc () 
	{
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
		
		// With Ttipo 2 and a stored TotalCatapultKills of 7, the first lethal hit stores 8; later
		// hits leave it alone because dead is set.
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
	
	private void theAttacker(GameObject TheEnemy)
	{
		if(!dead)
		{
			TheEnemy.SendMessage("TakeDamage",closeDamage);
		}
	}
}
