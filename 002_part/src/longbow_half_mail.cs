/*
 * Keeps a defending archer's hit points, shows its wear on a heart object, and ends its life.
 * Start plays clip 0, sets Damage from Health and, for Health 1500, sets the texture thresholds
 * 1100/700/400. TakeDamage lowers Damage and Health, has Estragos update the heart texture, and on
 * the first lethal hit it hides the heart, plays "die", and sends Dead_noShoot before Dead. setRed
 * goes out a single time, the first time Damage falls below 500.
 */
using UnityEngine;

public class longbow_half_mail : MonoBehaviour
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
	/// Stage now shown (3 = v2, 2 = v3, 1 = v4), so the texture is assigned only when the stage
	/// changes.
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
		
		if(Health == 1500)
		{
			health2 = 1100;
			health3 = 700;
			health4 = 400;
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
	private void Fire () 
	{
		if(current_anim!=4)
		{
			funkySprite.PlayAnim("shoot");
			current_anim=4;
		}
	}
	
	/// <summary>
	/// Outside a shot this returns to clip 0 at once. After Fire it waits until the sprite reports
	/// clip 0 and only then records idle, so the shot is not cut off.
	/// </summary>
	private void Idle ()
	{
		if(current_anim!=0)
		{
			if(current_anim!=4)	
			{
				funkySprite.PlayAnim(0);
				current_anim=0;
			}else{
				var a = funkySprite.getCurrentAnimation();
				if(a==0)
				{
					current_anim=0;
				}
			}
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
				
			gameObject.SendMessage("Dead_noShoot");
			gameObject.SendMessage("Dead");
				
		}
		
		// With Health 1500, hits that bring Damage to 450 send setRed; that 450 is also past 700,
		// so the heart already shows v3.
		if(!changecolormessage && Damage<500)
		{
			changecolormessage=true;
			gameObject.SendMessage("setRed");
		}
	}
	
	/// <summary>
	/// Tests the thresholds from low to high. With 1100/700/400, Damage 900 shows v2, 500 shows v3,
	/// and 300 shows v4.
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
