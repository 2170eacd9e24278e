/*
 * Controls one heavy orc through SendMessage calls: Initialize_Orc sets remaining health, Walk and
 * Fight play the walk and attack clips, TakeDamage lowers health and handles death, and Burn plays
 * the burn clip and forwards Burning.
 */
using UnityEngine;

public class HeavyOrc : MonoBehaviour {
	
	public Sprite funkySprite;
	
	public int Health;
	public int closeDamage;
	public int longDamage;
	private int Damage;
	private bool dead;
	private int Ttipo;
	private int current_anim = -1;
	
	/// <summary>
	/// Plays walk without setting current_anim, so the next Walk call plays the clip again.
	/// </summary>
	void Initialize_Orc()
	{
		// Animation Ini
		funkySprite.PlayAnim("walk");
		Damage = Health;
		gameObject.SendMessage("SetDamage", Damage);
		gameObject.SendMessage("setOriginalDamage", Damage);
		dead = false;
	}
	
	void Walk()
	{
		if( current_anim != 2){
			funkySprite.PlayAnim("walk");
			current_anim = 2;	
		}
	}
	
	void Fight()
	{
		if( current_anim != 1){
			funkySprite.PlayAnim("attack");
			current_anim = 1;	
		}
	}
	
	void setTipo( int tipo ){
		
		Ttipo = tipo;	
		
	}
	
	void TakeDamage( int myDamage )
	{
		Damage = Damage - myDamage;
		gameObject.SendMessage("SetDamage", Damage);
	// Damage keeps falling after death, but this check lets the kill count, OrcDie tag, die clip
	// and Dead message happen once; Health 8 and hits of 5, 5, 5 leave -7 with one kill recorded.
	if(!dead){
		if(Damage <= 0)
		{
			if( Ttipo == 0){
				int temp = PlayerPrefs.GetInt("CloseCombat_Kills");
				PlayerPrefs.SetInt("CloseCombat_Kills", temp + 1 );
			}
			else if( Ttipo == 1 ){
				int temp = PlayerPrefs.GetInt("CloseCombat_Kills");
				PlayerPrefs.SetInt("CloseCombat_Kills", temp + 1 );
			}
			else if( Ttipo == 2 ){
				int temp = PlayerPrefs.GetInt("TotalCatapultKills");
				PlayerPrefs.SetInt("TotalCatapultKills", temp + 1 );
			}
			
			gameObject.tag = "OrcDie";
			dead = true;
			funkySprite.PlayAnim("die");
			gameObject.SendMessage("Dead");
		}
		}
	}
	
	void theAttacker( GameObject TheEnemy )
	{
		if(! dead)
		{
			TheEnemy.SendMessage("TakeDamage", closeDamage);
		}
	}
	
	void Burn()
	{
		funkySprite.PlayAnim("burn");
		gameObject.SendMessage("Burning");
	}
}
