using UnityEngine;

/*
Scrip que controla as funções das Setas (Arqueiro).

*/


public class arqueiro_Shooting : MonoBehaviour {
	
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
	/// <summary>
	/// Once set, nothing here clears it, so a dead archer never fires again even after
	/// ResumeShooting.
	/// </summary>
	public virtual void Dead_noShoot () {
		morto = 1;
	}
	
	public virtual void  Update (){
		if(CanShoot == 1 && morto == 0){ // Caso possa ocorrer tiro.
			
			int doShoot = 0; // Aponta se em frene ao personagem há algum alvo valido no mapa.
			
			// The timer runs at twice real time, so with time_to_check 5 a check happens after
			// about 2.5 seconds.
			conta_time = conta_time + 2*Time.deltaTime; // Incrementando o tempo de espera.
			
			// Targets are only scanned once the timer has reached the threshold; until a shot is
			// fired the timer keeps growing and the scan repeats every frame.
			if(conta_time >= time_to_check) {
				// Lista de objetos no mapa com a tag "InimigosMontados"
				GameObject[] characters = null;
				characters = GameObject.FindGameObjectsWithTag("InimigosMontados");
				
				int isDead;
				int isWarrior;
				
				foreach(GameObject target in characters) {
					
					/////////////////////////////////////////////////////////////////////////////////////////////////////////
					// Verificando se alguma entidade está a frente do person  agem.                                       //
					// Verifica se a Y e X são maior ou igual do que a atual e se está dentro do campo visual do Warrior.  //
					// Se a entidade está morta ou não.                                                                    //
					/////////////////////////////////////////////////////////////////////////////////////////////////////////
					if(target.transform.position.z == this.transform.position.z && target.transform.position.x > this.transform.position.x && target.transform.position.x <= 10.5f){
						isDead = 0;
						isWarrior = 0;//aponta que nao foi verificada entidade ainda
						// Checks one movement component per target, in this order, and the first
						// match decides isDead; a target with none of them counts as alive.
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
						
						// Several live targets can all pass here in one frame, but only one shot
						// spawns below because doShoot is just a flag.
						if(isDead == 0){ // Se alguma entidade estiver e nao esta morta dispara.
							
							// Sent to this same object, so it disables firing on every shooter
							// script on it until ResumeShooting is called from outside.
							this.gameObject.SendMessage("StopShooting");
							doShoot = 1;
							MainScene.SendMessage("DisableButton");
							
						}
						
					}
					
				}
			}
			if(doShoot == 1){ // Se a checagem com alguma entidade for bem sucedida.
				// Resetting here means the next shot waits a full interval after ResumeShooting.
				conta_time = 0; // Zerando o tempo.
				
				// Gerando um tiro novo e colocando na posição da Não seus parametros de tamanho e posição.
				GameObject z = (GameObject) Instantiate(Shoot, new Vector3(0,0,0), Quaternion.identity);
				z.transform.position = this.transform.position;
				// The shot starts one unit nearer in z, 0.7 higher and 0.3 ahead, e.g. archer at
				// (2, 0, 5) fires from (2.3, 0.7, 4); the shot scripts look for targets at their
				// own z plus 1 to match this offset.
				float zz = z.transform.position.z-1;
				Vector3 v2 = z.transform.position;
				v2.z = zz;
				z.transform.position = v2;
				float n = z.transform.position.y + 0.70f;
				Vector3 v3 = z.transform.position;
				v3.y = n;
				z.transform.position = v3;
				float n2 = z.transform.position.x + 0.30f;
				Vector3 v4 = z.transform.position;
				v4.x = n2;
				z.transform.position = v4;
			}
			
		}
	}
	
}
