using UnityEngine;


/// <summary>
/// Blunderbuss shooter; fires straight from its scan loop, with no separate flag step and no button
/// disabling.
/// </summary>
public class Bacamarte_Shooting : MonoBehaviour {

	/////////////////////////////////////////////////////////////////////////////
	// Variaveis                                                               //
	/////////////////////////////////////////////////////////////////////////////
	public GameObject Shoot; 		// Objeto do tiro.
	public GameObject Entity; 		// Entidade a ser verificada antes do tiro.
	public int time_to_check = 5;	// Tempo entre cada tiro.
	public float conta_time; 		// Contagem do tempo.
	public GameObject MainScene; 	// Cena principal para pegar Scripts dela.
	public int CanShoot = 1; 		// Aponta se pode ou nao ocorrer um disparo.
	public int morto;

	public virtual void  Start (){
		MainScene = GameObject.FindWithTag("MainScene");
	}

	public virtual void  StopShooting (){
		CanShoot = 0;
	}

	public virtual void  ResumeShooting (){
		CanShoot = 1;
	}
	public virtual void Dead_noShoot () {
		morto = 1;
	}

	public virtual void  Update (){
				if(CanShoot == 1 && morto == 0){ // Caso possa ocorrer tiro.


					// The timer runs at five times real time, so with time_to_check 5 a check
					// happens after about one second.
					conta_time = conta_time + 5*Time.deltaTime; // Incrementando o tempo de espera.

					if(conta_time >= time_to_check) {
						// Lista de objetos no mapa com a tag "InimigosMontados"
						GameObject[] characters = null;
						characters = GameObject.FindGameObjectsWithTag("InimigosMontados");

						int isDead;
						int isWarrior;

						foreach(GameObject target in characters) {

/////////////////////////////////////////////////////////////////////////////////////////////////////////
// Verificando se alguma entidade está a frente do personagem.                                         //
// Verifica se a Y e X são maior ou igual do que a atual e se está dentro do campo visual do Warrior.  //
// Se a entidade está morta ou não.                                                                    //
/////////////////////////////////////////////////////////////////////////////////////////////////////////
			if(target.transform.position.z == this.transform.position.z && target.transform.position.x > this.transform.position.x && target.transform.position.x <= 10.5f){
				isDead = 0;
				isWarrior = 0;//aponta que nao foi verificada entidade ainda
				// Checks one movement component per target, in this order, and the first match
				// decides isDead; a target with none of them counts as alive.
				moveArmorOrc a = (moveArmorOrc) target.GetComponent(typeof(moveArmorOrc));
				if(a){
					isDead = ((moveArmorOrc)target.GetComponent(typeof(moveArmorOrc))).IsDead();
					isWarrior = 1;
				}
				if(isWarrior == 0){
					moveDragon a2 = (moveDragon) target.GetComponent(typeof(moveDragon));
					if(a2){
						isDead = ((moveDragon)target.GetComponent(typeof(moveDragon))).IsDead();
						isWarrior = 1;
					}
				}
				if(isWarrior == 0){
					moveShieldOrc b = (moveShieldOrc) target.GetComponent(typeof(moveShieldOrc));
					if(b){
						isDead = ((moveShieldOrc)target.GetComponent(typeof(moveShieldOrc))).IsDead();
						isWarrior = 1;
					}
				}
				if(isWarrior == 0){
					moveOgre c = (moveOgre) target.GetComponent(typeof(moveOgre));
					if(c){
						isDead = ((moveOgre)target.GetComponent(typeof(moveOgre))).IsDead();
						isWarrior = 1;
					}
				}
				if(isWarrior == 0){
					moveArcher d = (moveArcher) target.GetComponent(typeof(moveArcher));
					if(d){
						isDead = ((moveArcher)target.GetComponent(typeof(moveArcher))).IsDead();
						isWarrior = 1;
					}
				}

				if(isWarrior == 0){
					moveOrcSoldier d1 = (moveOrcSoldier) target.GetComponent(typeof(moveOrcSoldier));
					if(d1){
						isDead = ((moveOrcSoldier)target.GetComponent(typeof(moveOrcSoldier))).IsDead();
						isWarrior = 1;
					}
				}

				if(isDead == 0){ // Se alguma entidade estiver e nao esta morta dispara.
				// Spawns inside the loop, so several live targets in the lane in one frame each
				// get a shot.
				GameObject z = (GameObject) Instantiate(Shoot, new Vector3(0,0,0), Quaternion.identity);
					z.transform.position = this.transform.position;
					// One unit nearer in z and 0.3 ahead in x, with no height offset, unlike the
					// archers.
					float zz = z.transform.position.z-1;
					Vector3 v2 = z.transform.position;
					v2.z = zz;
					z.transform.position = v2;
					float n2 = z.transform.position.x+0.3f;
					Vector3 v4 = z.transform.position;
					v4.x = n2;
					z.transform.position = v4;

					// Sent to this same object, so it disables firing on every shooter script on
					// it until ResumeShooting is called from outside.
					this.gameObject.SendMessage("StopShooting");
					conta_time = 0;
					MainScene.SendMessage("cleanWeaponEvent");

				}

					}

				}

					}
				}
	}

}
