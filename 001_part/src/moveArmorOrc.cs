/*
 * Drives one armored enemy that walks left along a fixed lane, moves at half speed while over an
 * active water tile in that lane, and ends the game if it passes x = -13. Start waits a random 0
 * to 2 seconds and sends Advance. Only then does it look up the ingame_buttons component, which
 * Update reads water tiles from and reports to. Stop and Advance pause and resume the enemy, and
 * SetDamage pushes in its remaining health and tints it once health is low. Dead (scores) and
 * Burning (does not) both set Died, which stops movement and keeps Advance from resuming it.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class moveArmorOrc : MonoBehaviour
{
    /// <summary>
    /// 0 lets Update move the enemy and 1, set by Stop, holds it in place; Advance clears it only
    /// while Died is 0.
    /// </summary>
    public int stop;

    /// <summary>
    /// Set to 1 by Dead or Burning; after that Update no longer moves the enemy and Advance can no
    /// longer unpause it.
    /// </summary>
    public int Died;
    /// <summary>
    /// Prefab that Dead spawns at the enemy's x and y, placed at z 6.
    /// </summary>
    public GameObject MakeScore;
    /// <summary>
    /// Filled in by Start after its random delay; until then the null check in Update skips all
    /// movement.
    /// </summary>
    public ingame_buttons main_gui;

    /// <summary>
    /// Set to 1 while the enemy is over a water tile and cleared each frame before the check, so
    /// the slow speed lasts only while over the tile.
    /// </summary>
    public int Down;

    public float OriginalY;

    public Material OutofWater;
    public Material InsideWater;

    /// <summary>
    /// Lane depth written back into the position every frame. Update compares it exactly against
    /// 10, 20, 30, 40 and 50 to pick which row of water tiles to test, so with any other value the
    /// enemy is never slowed.
    /// </summary>
    public float OriginalZ;

    /// <summary>
    /// Seconds of Update calls so far; movement starts only once this reaches 0.5.
    /// </summary>
    public float TimePassed;

    /// <summary>
    /// Remaining health as pushed in by SetDamage; IsDead reports death when it is 0 or below.
    /// </summary>
    public int theDamage;

    /// <summary>
    /// How far left of a tile's x the slow zone reaches; the right edge is fixed at tile x + 0.8.
    /// </summary>
    public float water_size;

    /// <summary>
    /// Starting health stored by setOriginalDamage; SetDamage compares it with 3600, but both
    /// outcomes tint the same way.
    /// </summary>
    public int originalDamage;

    public moveArmorOrc()
    {
        water_size = 1.5f;
    }

    /// <summary>
    /// Random.Range with int arguments excludes the maximum, so the delay is 0, 1 or 2 whole
    /// seconds. SendMessage calls Advance on this object's components, which clears stop unless the
    /// enemy already died.
    /// </summary>
    public virtual IEnumerator Start()
    {
        float x = 0f;
        x = UnityEngine.Random.Range(0, 3);
        yield return new WaitForSeconds(x);
        gameObject.SendMessage("Advance");

        Died = 0;

        // Throws if no object carries the "MainScene" tag, because battle would be null.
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
        // Movement needs all of these: not paused, not dead, at least 0.5 s since start, and
        // main_gui found. The lane pin and edge check further down run every frame regardless.
        if (stop == 0 && Died == 0)
        {
            if (TimePassed >= 0.5f)
            {
                if (main_gui)
                {
                    Down = 0;
                    // The tile scan runs only when WaterPlaced is 1; otherwise Down stays 0 and
                    // the enemy moves at full speed.
                    if (main_gui.WaterPlaced == 1)
                    {
                        int test = 0;
                        float m = 0;
                        float n = 0;
                        int j = 0;
                        int i;
                        // Walks the 10 slots of the lane's row; test turns 1 at the first slot
                        // that covers the enemy, and the remaining passes then do nothing.
                        for (i = 0; i < 10; i = (i + 1))
                        {
                            if (test == 0)
                            {
                                water_aux = 0;
                                if (i == 0)
                                {
                                    j = 0;
                                }

                                // Lane to row: z 10 uses row 5, 20 row 4, 30 row 3, 40 row 2, 50
                                // row 1. A slot counts only where its waterBoolean entry is 1. The
                                // two if chains are separate, but exact z equality lets at most
                                // one of them match.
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
                                    // The enemy is over water when m - 1.5 <= x <= m + 0.8. For a
                                    // tile at x = 2 that is 0.5 to 2.8, so walking left it slows
                                    // at 2.8 and speeds up again past 0.5.
                                    if (!(gameObject.transform.position.x > (m + 0.8f)))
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

                    // Full speed is 0.5 units per second and in water 0.25; a 0.02 s frame moves
                    // 0.01 or 0.005. The position is copied, changed and written back because
                    // Vector3 is a struct.
                    if (Down == 0)
                    {
                        float simulation = (transform.position.x - ((0.5f)) * Time.deltaTime);
                        Vector3 start = transform.position;
                        start.x = simulation;
                        transform.position = start;
                    }
                    else
                    {
                        float sim2 = (transform.position.x - (((0.25f))) * Time.deltaTime);
                        Vector3 sta1 = transform.position;
                        sta1.x = sim2;
                        transform.position = sta1;
                    }

                }
            }
        }

        // Runs every frame, even when paused or dead, holding z at OriginalZ.
        float yyy = OriginalZ;
        Vector3 vvv = transform.position;
        vvv.z = yyy;
        transform.position = vvv;



        // Passing x = -13 sends Game_Over to main_gui and removes this enemy; this check also runs
        // while paused.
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
    /// Returns 1 when theDamage is 0 or below and 0 otherwise: 5 gives 0, while 0 and -20 give 1.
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
    /// Whichever branch originalDamage picks, health below 1000 sets the green and blue channels to
    /// 0.6 and leaves red. Nothing resets them if health later rises. Color is a struct, so each
    /// channel is copied, changed and assigned back.
    /// </summary>
    public virtual void SetDamage(int Dam)
    {
        theDamage = Dam;


        if (originalDamage == 3600)
        {
            if (theDamage < 1000)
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
            if (theDamage < 1000)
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
    /// Marks the enemy dead, moves it one unit along z and destroys it after 2 seconds, with no
    /// score marker or Add_Score.
    /// </summary>
    public virtual IEnumerator Burning()
    {
        Died = 1;
        float zz = this.gameObject.transform.position.z + 1;
        Vector3 zzz = this.gameObject.transform.position;
        zzz.z = zz;
        this.gameObject.transform.position = zzz;
        yield return new WaitForSeconds(2);
        Destroy(gameObject);
    }

    /// <summary>
    /// As an iterator this body runs only when started as a coroutine; a plain call runs none of
    /// it. It spawns the score marker at once, waits 2 seconds, then sends Add_Score and destroys
    /// the enemy.
    /// </summary>
    public virtual IEnumerator Dead()
    {
        Died = 1;

        float zz = this.gameObject.transform.position.z + 1;
        Vector3 zzz = this.gameObject.transform.position;
        zzz.z = zz;
        this.gameObject.transform.position = zzz;



        // Created at the origin, then moved onto the enemy and given z 6 whatever the enemy's
        // lane.
        GameObject unidade = (GameObject)Instantiate(MakeScore, (new Vector3(0, 0, 0)), Quaternion.identity);
        unidade.transform.position = this.transform.position;

        int zzz2 = 6;
        Vector3 zzz3 = unidade.transform.position;
        zzz3.z = zzz2;
        unidade.transform.position = zzz3;
        yield return new WaitForSeconds(2);
        main_gui.SendMessage("Add_Score");
        Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
