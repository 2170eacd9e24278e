/*
 * Drives an enemy that moves left at a constant 0.6 units per second with y held at OriginalY,
 * with no water slowdown, and ends the game if it passes x = -13. Start waits a random 0 to 2
 * seconds, sends Advance, then finds the ingame_buttons component; until that lookup is done
 * Update does not move it. Dead is a plain method that reports the kill, spawns an explosion and a
 * score marker and destroys the object, all in one call.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class moveDaVinci : MonoBehaviour
{
    /// <summary>
    /// 0 lets Update move the enemy and 1, set by Stop, pauses it; Advance clears it only while
    /// Died is 0.
    /// </summary>
    public int stop;

    public int Died;
    public GameObject MakeScore;
    public ingame_buttons main_gui;

    public int Down;

    public float OriginalY;

    public Material OutofWater;
    public Material InsideWater;

    public float OriginalZ;

    public float TimePassed;

    public int theDamage;

    /// <summary>
    /// Explosion prefab that Dead spawns at the enemy's position, placed at z 6.
    /// </summary>
    public GameObject Explodiu;

    public float water_size;

    public int originalDamage;

    public moveDaVinci()
    {
        water_size = 0.9f;
    }

    public virtual void SetY(float yy)
    {
        OriginalY = yy;
    }

    public virtual void SetZ(float zz)
    {
        OriginalZ = zz;
    }

    /// <summary>
    /// The int Random.Range gives a delay of 0, 1 or 2 seconds before Advance is sent and main_gui
    /// is looked up.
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

    public virtual void Update()
    {
        int water_aux = 0;
        TimePassed += Time.deltaTime;

        // Moves only when not paused, not dead, at least 0.5 s after start and with main_gui
        // found.
        if (stop == 0 && Died == 0)
        {
            if (TimePassed >= 0.5f)
            {
                if (main_gui)
                {
                    // y is reset to OriginalY on every moving frame, so a paused enemy keeps
                    // whatever y it has.
                    float uuu = OriginalY;
                    Vector3 vvv = gameObject.transform.position;
                    vvv.y = uuu;
                    gameObject.transform.position = vvv;

                    float simulation = (transform.position.x - ((0.6f)) * Time.deltaTime);
                    Vector3 start = transform.position;
                    start.x = simulation;
                    transform.position = start;

                }
            }
        }

        // Runs every frame regardless of state, holding z at OriginalZ.
        float yyy = OriginalZ;
        Vector3 vvv2 = transform.position;
        vvv2.z = yyy;
        transform.position = vvv2;



        // Crossing x = -13 sends Game_Over and removes the enemy, even while paused.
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
    /// Returns 1 when theDamage is 0 or below and 0 otherwise.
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
    /// Whichever branch originalDamage picks, health below 500 sets green and blue to 0.6; 499
    /// tints, 500 does not.
    /// </summary>
    public virtual void SetDamage(int Dam)
    {
        theDamage = Dam;


        if (originalDamage == 800)
        {
            if (theDamage < 500)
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
            if (theDamage < 500)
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
    /// Looks up main_gui itself while it is still null, as it is during Start's delay. It sends
    /// DecreaseInimigos, spawns the explosion and score marker at z 6, then sends Add_Score and
    /// set_Deadthenormalorc before destroying the object.
    /// </summary>
    public virtual void Dead()
    {
        Died = 1;
        if (main_gui == null)
        {
            main_gui = ((ingame_buttons)(GameObject.FindWithTag("MainScene").GetComponent(typeof(ingame_buttons))));
        }
        main_gui.SendMessage("DecreaseInimigos");

        float zz = this.gameObject.transform.position.z + 1;
        Vector3 zzz = this.gameObject.transform.position;
        zzz.z = zz;
        this.gameObject.transform.position = zzz;

        GameObject Explosao;
        Explosao = (GameObject)Instantiate(Explodiu, (new Vector3(0, 0, 0)), Quaternion.identity);
        Explosao.transform.position = this.transform.position;

        int zzz3 = 6;
        Vector3 zzz4 = Explosao.transform.position;
        zzz4.z = zzz3;
        Explosao.transform.position = zzz4;

        GameObject unidade;

        unidade = (GameObject)Instantiate(MakeScore, (new Vector3(0, 0, 0)), Quaternion.identity);
        unidade.transform.position = this.transform.position;

        int zzz5 = 6;
        Vector3 zzz2 = unidade.transform.position;
        zzz2.z = zzz5;
        unidade.transform.position = zzz2;

        main_gui.SendMessage("Add_Score");
        main_gui.SendMessage("set_Deadthenormalorc");
        Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
