/*
 * Keeps the hit points of one sprite-animated unit and shows them through the texture of a heart
 * object. Start plays the idle loop, copies Health into Damage and, when Health starts at 2000 or
 * 1800, sets the three texture thresholds. TakeDamage lowers both counters and lets Estragos pick
 * the texture. On the first drop to zero or below, it hides the heart, plays "die" and sends
 * Dead_noShoot then Dead to this GameObject.
 */
using UnityEngine;

public class Bacamarte : MonoBehaviour
{
	public Sprite funkySprite = null;	
	
	//--------------------------------------------
	public int Health;
	private int Damage;
	private bool dead;
	private int originalDamage;
	private bool changecolormessage;
	public GameObject heart;
	public Texture2D v2;
	public Texture2D v3;
	public Texture2D v4;
	public int valor;
	public int health2;
	public int health3;
	public int health4;
	
	//-0-Idle_loop, 1-Fight_loop, 2-destroy, 3-encaixar, 4-shoot, 5-transform_in, 6-transform_out
	private int current_anim = -1;
	
	void Start ()
	{
		if(current_anim!=0)
		{
			funkySprite.PlayAnim(0);
			current_anim=0;
		}
		Damage = Health;
		//guarda o valor inicial
		originalDamage = Damage;
		dead = false;
		
		
		//Escolha do Health conforme indicado no documento
		if(Health==2000)
		{
			health2=1500;
			health3=1000;
			health4=600;
		}
		else if(Health==1800)
		{
			health2=1200;
			health3=800;
			health4=500;
		}
	}
		
	void Fight()
	{
		if(current_anim!=1)
		{
			funkySprite.PlayAnim(1);
			current_anim=1;
		}
	}
	
	void Fire()
	{
		if(current_anim!=4)
		{
			funkySprite.PlayAnim("shoot");
			current_anim=4;
		}
	}
	
	void Idle()
	{
		
		
		if(current_anim!=0)
		{
			// A running shoot animation is not cut off here. current_anim only goes back to 0 once
			// the sprite itself reports animation 0.
			if(current_anim!=4)
			{
				funkySprite.PlayAnim(0);
				current_anim=0;
			}
			else
			{
				int aux = funkySprite.getCurrentAnimation();
				if(aux==0)
				{
					current_anim=0;
				}
			}
		}
	}
	
	
		
	void TakeDamage(int myDamage)
	{
		
		Damage-=myDamage;
		Health-=myDamage;
			
		Estragos();
		
		if(!dead && Damage<=0)
 		{
			dead =true;
			//esta a usar indice0, mas pode ser outro acho eu.
			heart.renderer.enabled=false;
			funkySprite.PlayAnim("die");
			gameObject.SendMessage("Dead_noShoot");
   			gameObject.SendMessage("Dead");
		}
		
		
		if(!changecolormessage)
		{
			if(originalDamage == 1800)
			{
				if( Damage < 500)
				{
					changecolormessage = true;
					gameObject.SendMessage("setRed");
				}
			}
			else if(originalDamage == 2000)
			{
				if( Damage < 500)
				{
					changecolormessage = true;
					gameObject.SendMessage("setRed");				
				}
			}
			else if(originalDamage == 2500)
			{
				if( Damage < 800)
				{
					changecolormessage = true;
					gameObject.SendMessage("setRed");			
				}
			}
		}
	}
	
	void Estragos()
	{
		// The lowest threshold is tested first, so the most damaged texture wins, and valor stops
		// the same texture being set again on every hit. From 2000, 1400 left gives v2, 900 gives
		// v3 and 500 gives v4.
		if(Damage<health4)
		{
			if(valor!=1)
			{
				valor=1;
				heart.renderer.material.mainTexture=v4;
			}
		}
		
		else if(Damage<health3)
		{
			if(valor!=2)
			{
				heart.renderer.material.mainTexture=v3;
				valor=2;
			}
		}
		else if(Damage<health2)
		{
			if(valor!=3)
			{
			heart.renderer.material.mainTexture=v2;
			valor=3;
			}
		}
	}
}
