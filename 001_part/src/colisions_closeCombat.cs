/*
 * Runs a melee loop against enemies tagged InimigosMontados in the same z lane and under 4 units
 * ahead in x; unlike colisions, every such enemy is engaged with no IsDead check. Each frame
 * Update messages both sides. From the frame after contact it deals CloseCombat damage plus a 30
 * bonus chosen by UNIDADE and the target's component type, at most once per 0.3 s. With nobody in
 * reach it clears fight and sends resumeVelocity. Dead sets Dead_meat, which makes Update send one
 * release round with resumeHittingSword, and it destroys the unit after 2 s.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class colisions_closeCombat
	: MonoBehaviour
{
    /// <summary>
    /// Becomes 1 once an enemy has been in reach; hits need it to be 1 already, so damage starts
    /// the frame after contact.
    /// </summary>
    public int fight;

    public int inside;

    public int go_idle;

    public int Dead_meat;

    public int Give_Instructions;

    public float conta = 1;

    public GameObject MainScene;

    /// <summary>
    /// Seconds since the last hit; it is reset only inside the sound block, on the first hit of a
    /// frame.
    /// </summary>
    public float counter_sword;

    public int myUnit;

    public GameObject current_gameOBJ;

    public int conta_som;

    public int posX;

    public int posY;

    public int CloseCombat;

    public int LongCombat;

    public int AirCombat;

    /// <summary>
    /// Selects the armour bonus: 1 and 2 add 30 against moveOrcSoldier or moveArmorOrc, 3 also adds
    /// it against moveDragon, moveShieldOrc and moveOgre, and other values add nothing.
    /// </summary>
    public int UNIDADE;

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
        //  buffer between instruction
        yield return new WaitForSeconds(0.2f);
    }

    /// <summary>
    /// Empty receiver for the setTipo message this object sends itself in Update, so SendMessage's
    /// default RequireReceiver option finds a handler on this component.
    /// </summary>
    public virtual void  setTipo ()
    {
    }

    public virtual void  Update ()
    {
        if(Dead_meat == 0)
        {
            conta_som = 0;
            counter_sword = counter_sword + 1 * Time.deltaTime;
            inside = 0;
            GameObject[] enemys = null;
            enemys = GameObject.FindGameObjectsWithTag("InimigosMontados");
            foreach(GameObject gameOBJ in enemys)
            {
                //  check2 if Unit is facing to enemy
                if((gameOBJ.transform.position.z == this.transform.position.z) && (gameOBJ.transform.position.x > this.transform.position.x)&&(gameOBJ.transform.position.x < (this.transform.position.x+4)))
                {
                    // These messages go to every enemy in reach each frame, whatever its state.
                    gameOBJ.SendMessage("resumeNormalVelocity");
                    gameOBJ.SendMessage("setTipo", 0);
                    this.gameObject.SendMessage("setTipo");
                    inside = 1;
                    if(fight == 1)
                    {
                        inside = 1;
                        // After the first hit resets counter_sword, other enemies in reach this
                        // frame fail this test, so there is at most one hit per 0.3 s.
                        if(counter_sword > 0.3f)
                        {
                            gameOBJ.SendMessage("setFace", 1);
                            int plusArmour = 0;
                            if(UNIDADE == 1){
								moveOrcSoldier metodosOrcSoldado = (moveOrcSoldier) gameOBJ.GetComponent(typeof(moveOrcSoldier));
								if(metodosOrcSoldado){
									plusArmour = 30;
								}
								// Each later check runs only while no earlier type matched; the
								// bonus is 30 either way.
								if(plusArmour == 0){
									moveArmorOrc metodosOrcArmPeao = (moveArmorOrc) gameOBJ.GetComponent(typeof(moveArmorOrc));
									if(metodosOrcArmPeao){
										plusArmour = 30;
									}
								}
                            }else if(UNIDADE == 2){
								moveOrcSoldier metodosOrcSoldado = (moveOrcSoldier) gameOBJ.GetComponent(typeof(moveOrcSoldier));
								if(metodosOrcSoldado){
									plusArmour = 30;
								}
								if(plusArmour == 0){
									moveArmorOrc metodosOrcArmPeao = (moveArmorOrc) gameOBJ.GetComponent(typeof(moveArmorOrc));
									if(metodosOrcArmPeao){
										plusArmour = 30;
									}
								}
                            }else if(UNIDADE == 3){
								moveOrcSoldier metodosOrcSoldado = (moveOrcSoldier) gameOBJ.GetComponent(typeof(moveOrcSoldier));
								if(metodosOrcSoldado){
									plusArmour = 30;
								}
								if(plusArmour == 0){
									moveArmorOrc metodosOrcArmPeao = (moveArmorOrc) gameOBJ.GetComponent(typeof(moveArmorOrc));
									if(metodosOrcArmPeao){
										plusArmour = 30;
									}
								}
								if(plusArmour == 0){
									moveDragon metodosOrcDragon = (moveDragon) gameOBJ.GetComponent(typeof(moveDragon));
									if(metodosOrcDragon){
										plusArmour = 30;
									}
								}
								if(plusArmour == 0){
									moveShieldOrc metodosOrcShield = (moveShieldOrc) gameOBJ.GetComponent(typeof(moveShieldOrc));
									if(metodosOrcShield){
										plusArmour = 30;
									}
								}
								if(plusArmour == 0){
									moveOgre metodosOrcOgre = (moveOgre) gameOBJ.GetComponent(typeof(moveOgre));
									if(metodosOrcOgre){
										plusArmour = 30;
									}
								}
                            }
                            // For example, CloseCombat 25 and UNIDADE 3 against a moveDragon
                            // target send 55; UNIDADE 1 against the same target sends 25.
                            gameOBJ.SendMessage("TakeDamage",(CloseCombat)+plusArmour);
                            gameOBJ.SendMessage("theAttacker",this.gameObject);
                            if(conta_som == 0)
                            {
                                conta_som = 1;
                                // These are separate ifs: 4 and 6 request Sword_Fight, 3 requests
                                // Arrow_Hitting, and other values request nothing.
                                if(myUnit == 4)
                                {
                                    MainScene.SendMessage("Sword_Fight");
                                }
                                if(myUnit == 3)
                                {
                                    MainScene.SendMessage("Arrow_Hitting");
                                }
                                if(myUnit == 6)
                                {
                                    MainScene.SendMessage("Sword_Fight");
                                }
                                counter_sword = 0;
                            }
                        }
                    }
                    fight = 1;
                }
            }

            if(inside == 0)
            {
                fight = 0;
                // Sent every frame while nobody is in reach.
                this.gameObject.SendMessage("resumeVelocity");
            }
        }
        else
            if(Give_Instructions == 0)
            {
                // Set first so the release round runs only once per death.
                Give_Instructions = 1;
                GameObject[] enemys = null;
                enemys = GameObject.FindGameObjectsWithTag("InimigosMontados");
                foreach(GameObject gameOBJ in enemys)
                {
                    if(gameOBJ.transform.position.z == this.transform.position.z && gameOBJ.transform.position.x > this.transform.position.x && gameOBJ.transform.position.x < (this.transform.position.x+4))
                    {
                        gameOBJ.SendMessage("ResumeShooting");
                        gameOBJ.SendMessage("resumeHittingSword");
                        // The loop does not wait for this coroutine; all enemies in reach get
                        // their messages in one frame.
                        StartCoroutine(wait());
                    }
                }
            }
    }

    public virtual void  setRed ()
    {
        // Sets green and blue to 0.6 and keeps red and alpha, which tints the material red.
        float defaultG = 0.6f;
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
        // Unlike colisions, no Addtipo is sent; the unit is destroyed 2 s after ClearArrayX and
        // ClearArrayY are sent.
        Dead_meat = 1;
        MainScene.SendMessage("ClearArrayX",posX);
        MainScene.SendMessage("ClearArrayY",posY);
        yield return new WaitForSeconds(2);
        Destroy(this.gameObject);
    }

    public virtual void  Main ()
    {
    }

    public colisions_closeCombat ()
    {
        conta = 1;
    }
}
