/*
 * Handles a unit's fight with enemies tagged InimigosMontados that share its z lane and stand less
 * than 4 units ahead in x. Each frame Update scans those enemies and exchanges state messages with
 * both sides. From the frame after contact it deals CloseCombat damage, plus 40 for tipoUnidade 33
 * against some enemy types, at most once per 0.3 s. With nobody in reach it restores velocity and,
 * after a short countdown, shooting. Dead sets Dead_meat, which makes Update send one release
 * round to enemies in reach, and it removes the unit after 2 s.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class colisions
	: MonoBehaviour
{
    /// <summary>
    /// Becomes 1 once a target is found in reach; hits are only dealt while it is already 1, so the
    /// first hit comes a frame after contact.
    /// </summary>
    public int fight;

    public int inside;

    public int go_idle;

    /// <summary>
    /// Set by Dead; any nonzero value stops fighting and leaves only the one-shot release branch,
    /// which Give_Instructions guards.
    /// </summary>
    public int Dead_meat;

    public int Give_Instructions;

    public float conta = 1;

    public GameObject MainScene;

    /// <summary>
    /// Seconds since the last hit; a hit needs more than 0.3 and resets it to 0.
    /// </summary>
    public float counter_sword;

    /// <summary>
    /// Chooses the hit sound: 1, 4 and 6 request Sword_Fight, 2, 3 and 5 request Arrow_Hitting, and
    /// any other value requests none.
    /// </summary>
    public int myUnit;

    public GameObject current_gameOBJ;

    public int conta_som;

    public int posX;

    public int posY;

    /// <summary>
    /// Shooting delay: set to 1.0 while an enemy with a nonzero IsDead result is in reach, then
    /// lowered by 4.9 per second, so it reaches 0 about 0.2 s (1 / 4.9) later.
    /// </summary>
    public float counter_to_resume_shooting;

    public int CloseCombat;

    public int LongCombat;

    public int AirCombat;

    /// <summary>
    /// The value 33 adds 40 damage against moveDragon, moveShieldOrc and moveOgre targets; it is
    /// also reported to MainScene through Addtipo on death.
    /// </summary>
    public int tipoUnidade;

    public virtual void  Start ()
    {
        MainScene = GameObject.FindWithTag("MainScene");
    }

    public virtual void  Add_PositionX (int posicaoX)
    {
        posX = posicaoX;
    }

    public virtual void  Add_PositionY (int posicaoY)
    {
        posY = posicaoY;
    }

    public virtual IEnumerator wait ()
    {
        //  buffer between instructions
        yield return new WaitForSeconds(0.2f);
    }

    public virtual void  Update ()
    {
        if(Dead_meat == 0)
        {
            conta_som = 0;
            counter_sword = counter_sword + 1 * Time.deltaTime;
            counter_to_resume_shooting = counter_to_resume_shooting - 4.9f * Time.deltaTime;
            inside = 0;
            GameObject[] enemys = null;
            enemys = GameObject.FindGameObjectsWithTag("InimigosMontados");
            // Reach needs exactly equal z and x strictly between this.x and this.x + 4; at x = 10
            // an enemy at 13.9 counts, one at 14 does not.
            foreach(GameObject gameOBJ in enemys)
            {
                //  check2 if Unit is facing to enemy
                if((gameOBJ.transform.position.z == this.transform.position.z) && (gameOBJ.transform.position.x > this.transform.position.x) && (gameOBJ.transform.position.x < (this.transform.position.x+4)))
                {
					int vida = 0;
					int plusArmour = 0;
					// Each check after moveArmorOrc sets this on a match so the later checks are
					// skipped; the moveArmorOrc check leaves it at 0.
					int isDead = 0;
					moveArmorOrc metodosUnitArm = (moveArmorOrc) gameOBJ.GetComponent(typeof(moveArmorOrc));
					if(metodosUnitArm){
						vida = gameOBJ.GetComponent<moveArmorOrc>().IsDead();
					}
					if(isDead == 0){
						moveDragon metodosUnitDrag = (moveDragon) gameOBJ.GetComponent(typeof(moveDragon));
						if(metodosUnitDrag){
			                if((tipoUnidade == 33)){
			            		plusArmour = 40;
			            	}
							vida = gameOBJ.GetComponent<moveDragon>().IsDead();
							isDead = 1;
						}
					}
					if(isDead == 0){
						moveShieldOrc metodosUnitSehiOrc = (moveShieldOrc) gameOBJ.GetComponent(typeof(moveShieldOrc));
						if(metodosUnitSehiOrc){
			                if((tipoUnidade == 33)){
			            		plusArmour = 40;
			            	}
							vida = gameOBJ.GetComponent<moveShieldOrc>().IsDead();
							isDead = 1;
						}
					}
					if(isDead == 0){
						moveOgre metodosUnitOgre = (moveOgre) gameOBJ.GetComponent(typeof(moveOgre));
						if(metodosUnitOgre){
			                if((tipoUnidade == 33)){
			            		plusArmour = 40;
			            	}
							vida = gameOBJ.GetComponent<moveOgre>().IsDead();
							isDead = 1;
						}
					}
					if(isDead == 0){
						moveArcher metodosUnitArcher = (moveArcher) gameOBJ.GetComponent(typeof(moveArcher));
						if(metodosUnitArcher){
							vida = gameOBJ.GetComponent<moveArcher>().IsDead();
							isDead = 1;
						}
					}
					if(isDead == 0){
						moveOrcSoldier metodosUnitOrcBasic = (moveOrcSoldier) gameOBJ.GetComponent(typeof(moveOrcSoldier));
						if(metodosUnitOrcBasic){
							vida = gameOBJ.GetComponent<moveOrcSoldier>().IsDead();
							isDead = 1;
						}
					}
                    // vida stays 0 when none of the listed components is found, so such an object
                    // is engaged too.
                    if(vida == 0)
                    {
                        gameOBJ.SendMessage("resumeNormalVelocity");
                        gameOBJ.SendMessage("setTipo", 1);
                        this.gameObject.SendMessage("setTipo");
                        this.gameObject.SendMessage("StopSlow");
                        inside = 1;
                        if(fight == 1)
                        {
                            inside = 1;
                            // counter_sword is zeroed by the first hit, so a second enemy in reach
                            // in the same frame takes no damage.
                            if(counter_sword > 0.3f)
                            {
                                gameOBJ.SendMessage("setFace", 0);
                                // For example, CloseCombat 20 with tipoUnidade 33 against a
                                // moveOgre target sends 60.
                                gameOBJ.SendMessage("TakeDamage",(CloseCombat+plusArmour));
                                gameOBJ.SendMessage("theAttacker",this.gameObject);
                                counter_sword = 0;
                                if(conta_som == 0)
                                {
                                    conta_som = 1;
                                    // Despite the indentation this is one else-if chain, so one
                                    // sound or none is requested.
                                    if(myUnit == 1)
                                    {
                                        MainScene.SendMessage("Sword_Fight");
                                    }
                                    else
                                        if(myUnit == 2)
                                        {
                                            MainScene.SendMessage("Arrow_Hitting");
                                        }
                            else
                                if(myUnit == 4)
                                {
                                    MainScene.SendMessage("Sword_Fight");
                                }
                        else
                            if (myUnit == 3)
                            {
                                MainScene.SendMessage("Arrow_Hitting");
                            }
                    else
                        if (myUnit == 5)
                        {
                            MainScene.SendMessage("Arrow_Hitting");
                        }
                        else
                            if (myUnit == 6)
                            {
                                MainScene.SendMessage("Sword_Fight");
                            }
                                }
                            }
                        }
                        fight = 1;
                    }
                    else
                    {
                            counter_to_resume_shooting = 1.0f;
                    }
                }
            }

            if(inside == 0)
            {
                fight = 0;
                // Shooting waits for the dead-foe delay, but normal velocity is restored at
                // once.
                if(counter_to_resume_shooting <= 0)
                {
                    this.gameObject.SendMessage("ResumeShooting");
                }
                this.gameObject.SendMessage("resumeNormalVelocity");
            }
        }
        else
            if(Give_Instructions == 0)
            {
                // Set first so the release round runs once per death.
                Give_Instructions = 1;
                GameObject[] enemys = null;
                enemys = GameObject.FindGameObjectsWithTag("InimigosMontados");
                foreach(GameObject gameOBJ in enemys)
                {
                    if(gameOBJ.transform.position.z == this.transform.position.z && gameOBJ.transform.position.x > this.transform.position.x && gameOBJ.transform.position.x < (this.transform.position.x+4))
                    {
                        gameOBJ.SendMessage("ResumeShooting");
                        gameOBJ.SendMessage("resumeHittingArrow");
                        // The loop does not wait for this coroutine, so every enemy in reach gets
                        // its messages in the same frame.
                        StartCoroutine(wait());
                    }
                }
            }
    }

    public virtual void  setRed ()
    {
        float defaultG = 0.6f;
        // Two read-modify-write steps set green and blue to 0.6 and keep red and alpha, which
        // tints the material toward red.
        Color g1 = this.renderer.material.color;
        g1.g = defaultG;
        this.renderer.material.color = g1;
        float defaultB = 0.6f;
        Color b1 = this.renderer.material.color;
        b1.b = defaultB;
        this.renderer.material.color = b1;
    }

    public virtual IEnumerator Dead ()
    {
        Dead_meat = 1;
        // posX and posY come from Add_PositionX and Add_PositionY; the object is destroyed 2 s
        // after these messages.
        MainScene.SendMessage("ClearArrayX",posX);
        MainScene.SendMessage("ClearArrayY",posY);
        MainScene.SendMessage("Addtipo",tipoUnidade);
        yield return new WaitForSeconds(2);
        Destroy(this.gameObject);
    }

    public virtual void  Main ()
    {
    }
    public colisions ()
    {
        conta = 1;
    }
}
