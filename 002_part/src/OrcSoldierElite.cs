/*
 * Controls one elite orc soldier through messages: Initialize_Orc resets health to Health and dead
 * to false, Fight and Walk switch clips by index or name, TakeDamage subtracts each hit and
 * reports it through SetDamage, and theAttacker damages another object unless this one is dead.
 */
using UnityEngine;

public class OrcSoldierElite : MonoBehaviour {
	
	public Sprite funkySprite;
	
	public int Health;
	public int closeDamage;
	public int longDamage;
	private int Damage;
	private bool dead;
	private int Ttipo;
	private int current_anim = -1;
	
	void Initialize_Orc()
	{
		// Animation Ini
		
		if( current_anim != 0){
			funkySprite.PlayAnim(0);
			current_anim = 0;	
		}

		Damage = Health;
		gameObject.SendMessage("SetDamage", Damage);
		gameObject.SendMessage("setOriginalDamage", Damage);
		dead = false;
	}
	
	void Fight()
	{
		if( current_anim != 1){
			funkySprite.PlayAnim(1);
			current_anim = 1;	
		}
	}
	
	void Walk()
	{
		if( current_anim != 2){
			funkySprite.PlayAnim("walk");
			current_anim = 2;	
		}
	}
	
	void Burn()
	{
		funkySprite.PlayAnim("burn");
		gameObject.SendMessage("Burning");
	}
	
	void setTipo( int tipo ){
		
		Ttipo = tipo;	
		
	}
	
	/// <summary>
	/// Example: Health 12 and hits of 7 and 7 leave -2; the second hit counts one kill, tags the
	/// object OrcDie, plays die and sends Dead, and later hits change only Damage.
	/// </summary>
	void TakeDamage( int myDamage )
	{
		Damage = Damage - myDamage;
		gameObject.SendMessage("SetDamage", Damage);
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
}
