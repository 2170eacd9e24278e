/*
 * Keeps an axe fighter's hit points, shows damage stages on a heart object, and handles death.
 * Start plays clip 0, copies Health into Damage and, for Health 4000 or 4500, sets three texture
 * thresholds. TakeDamage lowers Damage and Health and lets Estragos choose the heart texture. At
 * the first total of zero or below it hides the heart, plays "die" and sends Dead. Once Damage
 * falls below 500 it sends setRed a single time.
 */
using UnityEngine;

public class machado : MonoBehaviour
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
	/// Stage shown: 3 = v2, 2 = v3, 1 = v4; this avoids reassigning the same texture on every hit.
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
		
		// For any other Health the thresholds keep the values set in the Inspector.
		if(Health == 4000)
		{
			health2 = 3900;
			health3 = 2300;
			health4 = 1100;
		}
		else if(Health == 4500)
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
		
		if(!changecolormessage && Damage<500)
		{
			changecolormessage=true;
			gameObject.SendMessage("setRed");
		}
	}
	
	/// <summary>
	/// The lowest threshold is checked first. With 4000's values 3900/2300/1100, Damage 3000 shows
	/// v2, 2000 shows v3, and 900 shows v4.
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
