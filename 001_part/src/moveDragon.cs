/*
 * Drives a dragon enemy that walks left along a fixed lane at 1 unit per second, slows while over
 * an active water tile in its lane, and ends the game if it passes x = -13. Start waits a random 0
 * to 2 seconds, sends Advance, then finds the ingame_buttons component; Update reads water tiles
 * from it and reports to it. SetDamage tints the dragon in two steps as health falls. Burning
 * hides the dragon behind a fire effect. Dead waits 2 seconds before spawning a score marker and
 * sending Add_Score. Both set Died, which stops movement and keeps Advance from resuming it.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class moveDragon : MonoBehaviour
{
    /// <summary>
    /// 0 lets Update move the dragon and 1, set by Stop, holds it; Advance clears it only while
    /// Died is 0.
    /// </summary>
    public int stop;

    /// <summary>
    /// Set to 1 by Dead or Burning; Update then stops moving the dragon and Advance can no longer
    /// unpause it.
    /// </summary>
    public int Died;
    public GameObject MakeScore;
    /// <summary>
    /// Assigned by Start after its random delay; Update moves nothing while it is null.
    /// </summary>
    public ingame_buttons main_gui;

    public int Down;

    public float OriginalY;

    public Material OutofWater;
    public Material InsideWater;

    /// <summary>
    /// Written back into z every frame. Update compares it exactly against 10, 20, 30, 40 and 50 to
    /// pick a water row, so any other value means the dragon is never slowed.
    /// </summary>
    public float OriginalZ;

    public float TimePassed;

    /// <summary>
    /// Remaining health from SetDamage; IsDead treats 0 or below as dead.
    /// </summary>
    public int theDamage;

    /// <summary>
    /// Fire effect prefab that Burning spawns in the dragon's place.
    /// </summary>
    public GameObject Dragon_Burn;

    /// <summary>
    /// How far left of a tile's x the slow zone reaches; the right edge sits at tile x + 0.5.
    /// </summary>
    public float water_size;

    /// <summary>
    /// Starting health from setOriginalDamage; SetDamage branches on 8000 and 8200, but all three
    /// branches use the same thresholds.
    /// </summary>
    public int originalDamage;

    public moveDragon()
    {
        water_size = 1.6f;
    }

    /// <summary>
    /// The int Random.Range excludes 3, so the wait is 0, 1 or 2 seconds; main_gui is found only
    /// after it.
    /// </summary>
    public virtual IEnumerator Start()
    {
        float x = 0f;
        x = UnityEngine.Random.Range(0, 3);
        yield return new WaitForSeconds(x);
        gameObject.SendMessage("Advance");

        Died = 0;

        GameObject battle = GameObject.FindWithTag("MainScene");
        main_gui = ((ingame_buttons)(battle.GetComponent(typeof(ingame_buttons))));	
    }

    public virtual void SetY(float yy)
    {
        OriginalY = yy;
    }

    public virtual void SetZ(float zz)
    {
        OriginalZ = zz;
    }

    public virtual void Update()
    {
        int water_aux = 0;
        TimePassed += Time.deltaTime;
        // Movement needs not paused, not dead, 0.5 s elapsed and main_gui found; the z pin and
        // edge check below run every frame regardless.
        if (stop == 0 && Died == 0)
        {
            if (TimePassed >= 0.5f)
            {
                if (main_gui)
                {
                    Down = 0;
                    // Without WaterPlaced set to 1 no tiles are scanned and the dragon keeps full
                    // speed.
                    if (main_gui.WaterPlaced == 1)
                    {
                        int test = 0;
                        float m = 0;
                        float n = 0;
                        int j = 0;
                        int i;
                        // Checks the 10 slots of the lane's row; test becomes 1 at the first
                        // covering tile, which turns the remaining passes into no-ops.
                        for (i = 0; i < 10; i = (i + 1))
                        {
                            if (test == 0)
                            {
                                water_aux = 0;
                                if (i == 0)
                                {
                                    j = 0;
                                }

                                // z 10 reads row 5, 20 row 4, 30 row 3, 40 row 2 and 50 row 1, and
                                // only slots whose waterBoolean entry is 1 count. The two if
                                // chains are independent, but exact z equality lets only one
                                // match.
                                if (gameObject.transform.position.z == 10)
                                {
                                    if (main_gui.waterBoolean5[i] == 1)
                                    {
                                        m = main_gui.waterTiles5[i].transform.position.x;
                                        n = main_gui.waterTiles5[i].transform.position.y;
                                        water_aux = 1;
                                    }
                                }
                                else
                                {
                                    if (((gameObject.transform.position.z == 20) && (main_gui.waterBoolean4[i] == 1)))
                                    {
                                        m = main_gui.waterTiles4[i].transform.position.x;
                                        n = main_gui.waterTiles4[i].transform.position.y;
                                        water_aux = 1;
                                    }
                                }
                                if (gameObject.transform.position.z == 30)
                                {
                                    if (main_gui.waterBoolean3[i] == 1)
                                    {
                                        m = main_gui.waterTiles3[i].transform.position.x;
                                        n = main_gui.waterTiles3[i].transform.position.y;
                                        water_aux = 1;
                                    }
                                }
                                else
                                {
                                    if (gameObject.transform.position.z == 40)
                                    {
                                        if (main_gui.waterBoolean2[i] == 1)
                                        {
                                            m = main_gui.waterTiles2[i].transform.position.x;
                                            n = main_gui.waterTiles2[i].transform.position.y;
                                            water_aux = 1;
                                        }
                                    }
                                    else
                                    {
                                        if (((gameObject.transform.position.z == 50) && (main_gui.waterBoolean1[i] == 1)))
                                        {
                                            m = main_gui.waterTiles1[i].transform.position.x;
                                            n = main_gui.waterTiles1[i].transform.position.y;
                                            water_aux = 1;
                                        }
                                    }
                                }

                                if (water_aux == 1)
                                {
                                    // The dragon is in water when m - 1.6 <= x <= m + 0.5. For a
                                    // tile at x = 2 that is 0.4 to 2.5, so walking left it slows
                                    // at 2.5 and recovers past 0.4.
                                    if (!(gameObject.transform.position.x > (m + 0.5f)))
                                    {
                                        if (!(gameObject.transform.position.x < (m - water_size)))
                                        {
                                            test = 1;
                                            Down = 1;
                                        }
                                    }
                                }


                                water_aux = 0;
                                m = -10000;
                                n = -10000;
                            }
                        }
                    }

                    // Down is cleared each frame, so the enemy is slowed to 0.6 units per second
                    // only while in water.
                    if (Down == 0)
                    {
                        // Full speed is 1 unit per second; a 0.02 s frame moves 0.02, or 0.012 at
                        // the water speed below. The Vector3 is copied, changed and reassigned
                        // because it is a struct.
                        float simulation = (transform.position.x - ((1f)) * Time.deltaTime);
                        Vector3 start = transform.position;
                        start.x = simulation;
                        transform.position = start;
                    }
                    else
                    {
                        float sim2 = (transform.position.x - (((0.6f))) * Time.deltaTime);
                        Vector3 sta1 = transform.position;
                        sta1.x = sim2;
                        transform.position = sta1;
                    }

                }
            }
        }

        // Runs on every frame, paused or dead, holding z at OriginalZ.
        float yyy = OriginalZ;
        Vector3 vvv = transform.position;
        vvv.z = yyy;
        transform.position = vvv;



        // Reaching x < -13 sends Game_Over to main_gui and destroys the dragon, even while paused.
        if ((transform.position.x < -13))
        {
            game_over();
            Destroy(gameObject);
        }

    }

    public virtual void game_over()
    {

        main_gui.SendMessage("Game_Over");
    }

    public virtual void Stop()
    {
        stop = 1;
    }

    public virtual void Advance()
    {

        if (Died == 0)
        {
            stop = 0;
        }
    }

    /// <summary>
    /// Returns 1 for theDamage 0 or below and 0 for anything above.
    /// </summary>
    public virtual int IsDead()
    {
        int retorno;

        if (theDamage > 0)
        {
            retorno = 0;
        }
        else
        {
            retorno = 1;
        }

        return retorno;
    }

    /// <summary>
    /// Two tint steps apply whatever originalDamage is. Health from 2000 to 4999 sets green and
    /// blue to 0.8, below 2000 sets them to 0.6, and 5000 or more leaves the colour alone. For
    /// example, SetDamage(3000) gives 0.8 and SetDamage(1500) then gives 0.6. Nothing restores the
    /// colour if health rises again.
    /// </summary>
    public virtual void SetDamage(int Dam)
    {
        theDamage = Dam;


        if (originalDamage == 8000)
        {
            if (theDamage < 5000 && theDamage >= 2000)
            {
                float g = 0.8f;
                Color cg = renderer.material.color;
                cg.g = g;
                renderer.material.color = cg;

                float b = 0.8f;
                Color cb = renderer.material.color;
                cb.b = b;
                renderer.material.color = cb;
            }
            else if (theDamage < 2000)
            {
                float g = 0.6f;
                Color cg = renderer.material.color;
                cg.g = g;
                renderer.material.color = cg;

                float b = 0.6f;
                Color cb = renderer.material.color;
                cb.b = b;
                renderer.material.color = cb;
            }

        }
        else if (originalDamage == 8200)
        {
            if (theDamage < 5000 && theDamage >= 2000)
            {
                float g = 0.8f;
                Color cg = renderer.material.color;
                cg.g = g;
                renderer.material.color = cg;

                float b = 0.8f;
                Color cb = renderer.material.color;
                cb.b = b;
                renderer.material.color = cb;
            }
            else if (theDamage < 2000)
            {
                float g = 0.6f;
                Color cg = renderer.material.color;
                cg.g = g;
                renderer.material.color = cg;

                float b = 0.6f;
                Color cb = renderer.material.color;
                cb.b = b;
                renderer.material.color = cb;
            }

        }
        else
        {
            if (theDamage < 5000 && theDamage >= 2000)
            {
                float g = 0.8f;
                Color cg = renderer.material.color;
                cg.g = g;
                renderer.material.color = cg;

                float b = 0.8f;
                Color cb = renderer.material.color;
                cb.b = b;
                renderer.material.color = cb;
            }
            else if (theDamage < 2000)
            {
                float g = 0.6f;
                Color cg = renderer.material.color;
                cg.g = g;
                renderer.material.color = cg;

                float b = 0.6f;
                Color cb = renderer.material.color;
                cb.b = b;
                renderer.material.color = cb;
            }

        }




    }

    public virtual void setOriginalDamage(int Dam)
    {
        originalDamage = Dam;
    }

    /// <summary>
    /// Hides the dragon's renderer and spawns Dragon_Burn at its position; the fire is a separate
    /// object, so it is destroyed explicitly along with the dragon after 2 seconds. No score is
    /// given.
    /// </summary>
    public virtual IEnumerator Burning()
    {
        gameObject.renderer.enabled = false;
        GameObject fire = (GameObject)Instantiate(Dragon_Burn, (new Vector3(0, 0, 0)), Quaternion.identity);
        fire.transform.position = this.gameObject.transform.position;

        Died = 1;
        float zz = this.gameObject.transform.position.z + 1;
        Vector3 zzz = this.gameObject.transform.position;
        zzz.z = zz;
        this.gameObject.transform.position = zzz;
        yield return new WaitForSeconds(2);
        Destroy(fire);
        Destroy(gameObject);
    }

    /// <summary>
    /// The body runs only when started as a coroutine. Unlike the armored enemy's Dead, it waits 2
    /// seconds before creating the score marker at z 6, then sends Add_Score and destroys the
    /// dragon.
    /// </summary>
    public virtual IEnumerator Dead()
    {
        Died = 1;

        float zz = this.gameObject.transform.position.z + 1;
        Vector3 zzz = this.gameObject.transform.position;
        zzz.z = zz;
        this.gameObject.transform.position = zzz;

        yield return new WaitForSeconds(2);

        GameObject unidade = (GameObject)Instantiate(MakeScore, (new Vector3(0, 0, 0)), Quaternion.identity);
        unidade.transform.position = this.transform.position;

        int zzz2 = 6;
        Vector3 zzz3 = unidade.transform.position;
        zzz3.z = zzz2;
        unidade.transform.position = zzz3;
        main_gui.SendMessage("Add_Score");
        Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
