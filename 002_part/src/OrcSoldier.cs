/*
 * Manages one orc soldier by message: Initialize_Orc plays clip 0 and copies Health into remaining
 * health, Fight and Walk change clips only when current_anim marks a different one, TakeDamage
 * handles hits and death, and theAttacker sends closeDamage to an enemy.
 */
using UnityEngine;

public class OrcSoldier : MonoBehaviour {
	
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
	
	/// <summary>
	/// Burn leaves current_anim unchanged, so a Walk or Fight matching the last marked clip will
	/// not replace the burn clip.
	/// </summary>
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
	// SetDamage is sent even after death; only the first drop to zero or below records a kill and
	// sends Dead.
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
