/*
 * Handles one elite heavy orc through SendMessage: Initialize_Orc starts the walk clip and health,
 * Walk and Fight switch between walk and attack, TakeDamage records one kill when health reaches
 * zero, and theAttacker strikes others while alive.
 */
using UnityEngine;

public class HeavyOrcElite : MonoBehaviour {
	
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
		if(!dead){
		if(Damage <= 0)
		{
				// Ttipo, set by setTipo, picks the counter: 0 and 1 go to CloseCombat_Kills, 2 to
				// TotalCatapultKills, anything else to none.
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
			dead = true;
			gameObject.tag = "OrcDie";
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
	
	/// <summary>
	/// Burn plays no clip; it only forwards Burning to this object's components.
	/// </summary>
	void Burn()
	{
		gameObject.SendMessage("Burning");
	}
}
