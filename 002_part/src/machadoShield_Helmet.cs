/*
 * Keeps a helmeted, shielded axe fighter's hit points, shows damage on a heart object, and handles
 * death. Start plays clip 0, copies Health into Damage and, for Health 7000, sets the thresholds
 * 3000/2000/1000. TakeDamage lowers Damage and Health, lets Estragos swap the heart texture, and
 * on the first lethal hit hides the heart, plays "die" and sends Dead. The first drop below 500
 * sends setRed once.
 */
using UnityEngine;

public class machadoShield_Helmet : MonoBehaviour
{
	public Sprite funkySprite;
	public int Health;
	private int Damage;
	private bool dead;
	private int originalDamage;
	private bool changecolormessage;
	public GameObject heart;
	
	public Texture2D v2;
	public Texture2D v3;
	public Texture2D v4;
	/// <summary>
	/// Stage shown (3 = v2, 2 = v3, 1 = v4), checked before each texture assignment.
	/// </summary>
	public int valor;
	public int health2;
	public int health3;
	public int health4;

	private int current_anim = -1;
	
	private void Start () 
	{
		if(current_anim!=0)
		{
			funkySprite.PlayAnim(0);
			current_anim=0;
		}
		Damage=Health;
		originalDamage=Damage;
		dead=false;
		
		if(Health == 7000)
		{
			health2 = 3000;
			health3 = 2000;
			health4 = 1000;
		}
	}
	
	private void Fight () 
	{
		if(current_anim!=1)
		{
			funkySprite.PlayAnim(1);
			current_anim=1;
		}
	}
	
	private void Idle ()
	{
		if(current_anim!=0)
		{
			funkySprite.PlayAnim(0);
			current_anim=0;
		}
	}
	
	private void TakeDamage (int myDamage)
	{
		Damage-=myDamage;
		Health-=myDamage;
		
		Estragos ();
			
		if(!dead && Damage<=0)
		{
			heart.renderer.enabled=false;
			dead=true;
			funkySprite.PlayAnim("die");
			gameObject.SendMessage("Dead");
		}
		
		// Example: from 7000, Damage 450 shows v4 and sends setRed on the same hit.
		if(!changecolormessage && Damage<500)
		{
			changecolormessage=true;
			gameObject.SendMessage("setRed");
		}
	}
	
	/// <summary>
	/// The lowest threshold is checked first: Damage 2500 shows v2, 1500 shows v3, and 999 shows
	/// v4.
	/// </summary>
	private void Estragos ()
	{
		if(Damage < health4 )
		{
			if(valor!=1)
			{
				valor=1;
				heart.renderer.material.mainTexture = v4;
			}
		}else{
			if(Damage < health3 )
			{
			if(valor!=2)
			{
				heart.renderer.material.mainTexture = v3;
				valor=2;
				}
			}else{
				if(Damage < health2 )
				{
				if(valor!=3)
				{
					heart.renderer.material.mainTexture = v2;
					valor=3;
				}
				}
			}
		}
	}
}
