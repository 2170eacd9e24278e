/*
 * Keeps the hit points of one sprite-animated unit and shows them through the texture of a heart
 * object. Start plays the idle loop and, when Health starts at 2300, sets the thresholds 2000,
 * 1500 and 900. TakeDamage lowers both counters and lets Estragos swap the texture. It sends Dead
 * once when Damage first reaches zero or below, and sends setRed once when Damage falls under 500.
 */
using UnityEngine;

public class Knight : MonoBehaviour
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
		if(Health==2300)
		{
			health2=2000;
			health3=1500;
			health4=900;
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

	void Idle()
	{
		if(current_anim!=0)
		{
			funkySprite.PlayAnim(0);
			current_anim=0;
		}
		
	}
	
		
	void TakeDamage(int myDamage)
	{

			
		Damage-=myDamage;
		Health-=myDamage;
		
		Estragos();
		
		// The dead flag makes this block run once, so later hits below zero send no second Dead.
		if(!dead && Damage<=0)
 		{
			dead =true;
			//esta a usar indice0, mas pode ser outro acho eu.
			heart.renderer.enabled=false;
			funkySprite.PlayAnim("die");
   			gameObject.SendMessage("Dead");
		}
		
		if(!changecolormessage)
		{
			if( Damage < 500)
			{
				changecolormessage = true;
				gameObject.SendMessage("setRed");
			}
		}
	}
	
	
	void Estragos()
	{
		// The lowest threshold is checked first. From 2300, 1800 left gives v2, 1200 gives v3 and
		// 800 gives v4.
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
