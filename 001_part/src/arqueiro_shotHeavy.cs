using UnityEngine;

/// <summary>
/// Heavy arrow; same flight and lane test as the normal arrow, but each hit sends TakeDamage
/// twice.
/// </summary>
public class arqueiro_shotHeavy : MonoBehaviour {
	public float counter_To_visible;
	public GameObject MainScene;
	public GameObject impact;
	public int HitDamage;
	// Use this for initialization
	public virtual void  Start (){
		this.gameObject.renderer.enabled = false;
		MainScene = GameObject.FindWithTag("MainScene");
	}
	// Update is called once per frame
	public virtual void  Update (){
		
		// Orcs spawn at x 15, so an arrow past 16 that has hit nothing can hit nothing more.
		if(this.transform.position.x > 16){
			Destroy(this.gameObject);
			return;
		}
		
		// At three times real time the arrow stays hidden and still for about 0.4 seconds before
		// passing 1.2.
		counter_To_visible = counter_To_visible + 3*Time.deltaTime;
		
		if(counter_To_visible > 1.2f){
			this.gameObject.renderer.enabled = true;
			float m = this.transform.position.x + 15*Time.deltaTime;
			Vector3 v = this.transform.position;
			v.x = m;
			this.transform.position = v;
		}
		
		GameObject[] characters = null;
		characters = GameObject.FindGameObjectsWithTag("InimigosMontados");
		int venom;
		int isDead;
		int isWarrior;
		
		foreach(GameObject target1 in characters) {
			
			/////////////////////////////////////////////////////////////////////////////////////////////////////////
			// Verificando se alguma entidade está a frente do person  agem.                                       //
			// Verifica se a Y e X são maior ou igual do que a atual e se está dentro do campo visual do Warrior.  //
			// Se a entidade está morta ou não.                                                                    //
			/////////////////////////////////////////////////////////////////////////////////////////////////////////
			if(target1.transform.position.z == this.transform.position.z+1 && target1.transform.position.x > this.transform.position.x && target1.transform.position.x < this.transform.position.x + 1){
				
				isDead = 0;
				isWarrior = 0;//aponta que nao foi verificada entidade ainda
				moveArmorOrc a = (moveArmorOrc) target1.GetComponent(typeof(moveArmorOrc));
				// This match leaves isWarrior at 0, so later checks still run on the same target.
				if(a){
					isDead = ((moveArmorOrc)target1.GetComponent(typeof(moveArmorOrc))).IsDead();
				}
				venom = 0;
				if(isWarrior == 0){
					moveDragon a2 = (moveDragon) target1.GetComponent(typeof(moveDragon));
					if(a2){
						isDead = ((moveDragon)target1.GetComponent(typeof(moveDragon))).IsDead();
						isWarrior = 1;
					}
				}
				if(isWarrior == 0){
					moveShieldOrc b = (moveShieldOrc) target1.GetComponent(typeof(moveShieldOrc));
					if(b){
						isDead = ((moveShieldOrc)target1.GetComponent(typeof(moveShieldOrc))).IsDead();
						isWarrior = 1;
					}
				}
				if(isWarrior == 0){
					moveOgre c = (moveOgre) target1.GetComponent(typeof(moveOgre));
					if(c){
						isDead = ((moveOgre)target1.GetComponent(typeof(moveOgre))).IsDead();
						isWarrior = 1;
					}
				}
				if(isWarrior == 0){
					moveArcher d = (moveArcher) target1.GetComponent(typeof(moveArcher));
					if(d){
						isDead = ((moveArcher)target1.GetComponent(typeof(moveArcher))).IsDead();
						isWarrior = 1;
					}
				}
				if(isWarrior == 0){
					moveOrcSoldier d1 = (moveOrcSoldier) target1.GetComponent(typeof(moveOrcSoldier));
					if(d1){
						// Only this enemy type adds 20 to the damage, e.g. HitDamage 10 deals 30
						// through each of the two TakeDamage messages.
						venom = 20;
						isDead = ((moveOrcSoldier)target1.GetComponent(typeof(moveOrcSoldier))).IsDead();
						isWarrior = 1;
					}
				}
				
				if(isDead == 0){ // Se alguma entidade estiver e nao esta morta dispara.
					GameObject zz = (GameObject) Instantiate(impact, new Vector3(0,0,0), Quaternion.identity);
					zz.transform.position = this.transform.position;
					// The impact sits one unit nearer in z, where the normal arrow uses three.
					float f3 = zz.transform.position.z-1;
					Vector3 v1 = zz.transform.position;
					v1.z = f3;
					zz.transform.position = v1;
					int y = -90;
					Vector3 euler3 = zz.transform.eulerAngles;
					euler3.x = y;
					zz.transform.eulerAngles = euler3;
					
					
					MainScene.SendMessage("cleanWeaponEvent");
					target1.SendMessage("updateClose_toSee", 1);
					
					target1.SendMessage("TakeDamage", this.HitDamage + venom);
					target1.SendMessage("TakeDamage", this.HitDamage + venom);
					// Destroy takes effect after the frame, so the loop may still hit other
					// targets in range this frame.
					Destroy(this.gameObject);
				} 
			}
			
		}
		
	}
	
}
