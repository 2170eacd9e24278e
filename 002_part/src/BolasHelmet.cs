using UnityEngine;

public class BolasHelmet : MonoBehaviour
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
	
	/// <summary>
	/// current_anim starts at -1, so Idle_loop always plays here. Only a starting Health of 3400
	/// sets the thresholds below. Otherwise the inspector values stay.
	/// </summary>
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
		if(Health==3400)
		{
			health2=1900;
			health3=1300;
			health4=800;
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
			// A running shoot is not cut off. current_anim returns to 0 only once the sprite
			// reports animation 0.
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
	
	void Fire()
	{
		if(current_anim!=4)
		{
			funkySprite.PlayAnim("shoot");
			current_anim=4;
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
		
		
		// Sent once, including on the killing hit.
		if(!changecolormessage)
		{
			//Devia ser Damage menor que 90 porque a primeira fase da resistencia associado ao helmet tem sempre 100 pontos 
			//assim sempre que 
			//perdemos o helmet ele esta a mudar de cor na primeira vez que leva dano, passa para o maximo de medida e depois 
			//e que
			//vao decrecendo os seus pontos de vida
			if( Damage < 90)
			{
				changecolormessage = true;
				gameObject.SendMessage("setRed");
			}
		}
	}
	
		
	
	
	void Estragos()
	{
		// The lowest threshold is tested first, so one big hit jumps straight to v4. At 3400, the
		// texture is unchanged down to 1900. Then 1800 gives v2, 1200 v3, 799 v4.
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
