/*
 * Keeps a defending archer's hit points, shows damage through textures on a heart object, and
 * handles death. Start plays clip 0, sets Damage from Health and, for Health 2000, fills in the
 * texture thresholds. TakeDamage lowers Damage and Health and lets Estragos pick a heart texture.
 * On the first drop to zero or below it hides the heart, plays "die" and sends Dead_noShoot and
 * then Dead. It sends setRed one time only, once Damage falls under 500.
 */
using UnityEngine;

public class longbow_full_mail : MonoBehaviour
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
	/// Stage currently shown: 3 = v2, 2 = v3, 1 = v4, so a texture is assigned only when the stage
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
		
		// For any other Health the thresholds keep their Inspector values.
		if(Health == 2000)
		{
			health2 = 1600;
			health3 = 1100;
			health4 = 500;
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
			dead=true;
	 		heart.renderer.enabled=false;
			funkySprite.PlayAnim("die");
			gameObject.SendMessage("Dead_noShoot");
			gameObject.SendMessage("Dead");
		}
		
		// changecolormessage makes setRed go out once; e.g. 2000 minus 1600 leaves 400, so setRed
		// is sent on that hit.
		if(!changecolormessage && Damage<500)
		{
			changecolormessage=true;
			gameObject.SendMessage("setRed");
		}
	}
	
	/// <summary>
	/// Checks the lowest threshold first so the worst stage wins: with 2000/1600/1100/500, Damage
	/// 1200 shows v2, 800 shows v3, and 450 shows v4. At 1600 or more the texture is left as it is.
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
