/*
 * Keeps an elite archer's hit points and sprite clips and records its kill. Initialize_Orc plays
 * clip 0, refills Damage from Health and sends SetDamage and setOriginalDamage. Fight, Walk and
 * Idle start a clip only on a change of state. Idle waits for a fight clip to finish rather than
 * replacing it. TakeDamage reports each total, and on the first drop to zero or below it counts
 * the kill by Ttipo, retags, plays "die" and sends Dead.
 */
using UnityEngine;

public class OrcArcherElite : MonoBehaviour
{
	public Sprite funkySprite;
	public int Health;
	public int closeDamage;
	public int longDamage;
	private int Damage;
	private bool dead;
	private int Ttipo;
	/// <summary>
	/// Last clip state: 0 start, 1 fight, 2 walk, 6 idle (clip 3). -1 means none has been started.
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
	/// Outside a fight this switches to clip 3 at once. In a fight it only polls the sprite, and
	/// records idle once the sprite itself reports clip 3, so the fight clip is never cut off.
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
	/// Relays "Burning" to sibling components without changing the clip.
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
		
		// A hit that lands exactly on 0 counts as a kill, because the test is <=, not <.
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
}
