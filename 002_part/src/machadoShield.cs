/*
 * Keeps a shielded axe fighter's hit points, shows damage stages on a heart object, and handles
 * death. Start plays clip 0, copies Health into Damage and, for Health 4500 or 6000, sets the
 * three texture thresholds. TakeDamage lowers Damage and Health, updates the heart texture through
 * Estragos, and on the first lethal hit hides the heart, plays "die" and sends Dead. setRed is
 * sent once, when Damage first drops below 500.
 */
using UnityEngine;

public class machadoShield : MonoBehaviour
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
	/// Stage shown (3 = v2, 2 = v3, 1 = v4), so each texture is set only when the stage changes.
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
		
		if(Health == 4500)
		{
			health2 = 3900;
			health3 = 2300;
			health4 = 1100;
		}
		else if(Health == 6000)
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
			
		// dead stops the death steps from repeating when hits go on after Damage reaches zero.
		if(!dead && Damage<=0)
		{
			dead=true;
			heart.renderer.enabled=false;
			funkySprite.PlayAnim("die");
			gameObject.SendMessage("Dead");
		}
		
		if(!changecolormessage && Damage<500)
		{
			changecolormessage=true;
			gameObject.SendMessage("setRed");
		}
	}
	
		/// <summary>
		/// With 6000's thresholds 3000/2000/1000, Damage 2500 shows v2, 1500 shows v3, and 800
		/// shows v4. At 3000 or more the texture is left as it is.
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
