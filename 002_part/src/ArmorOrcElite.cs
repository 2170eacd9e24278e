/*
 * Runs one orc through messages sent to its GameObject: Initialize_Orc fills health from Health,
 * Walk and Fight switch clips, TakeDamage subtracts hits and reports death once, and theAttacker
 * hits another object for closeDamage while alive.
 */
using UnityEngine;

public class ArmorOrcElite : MonoBehaviour {
	
	public Sprite funkySprite;
	
	public int Health;
	public int closeDamage;
	public int longDamage;
	private int Damage;
	private bool dead;
	private int Ttipo;
	private int current_anim = -1;
	
	/// <summary>
	/// current_anim starts at -1, so the first call plays clip 0; resetting dead lets a killed orc
	/// be initialized again.
	/// </summary>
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
	
	void TakeDamage( int myDamage )
	{
		Damage = Damage - myDamage;
		gameObject.SendMessage("SetDamage", Damage);
	if(!dead){
		if(Damage <= 0)
		{

			// Types 0 and 1 both add to CloseCombat_Kills, 2 adds to TotalCatapultKills, and any
			// other value records no kill.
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
