/*
 * Starts a level and clears the mouse-held unit sprites, working on fields shared across the
 * partial class. LetsStartGame clears the five per-lane arrays and destroys tagged units left from
 * the last round. It then picks the level time, music and unit caps from the level number and
 * schedules the first orc calls five seconds ahead. It also places one catapult per lane unless a
 * mini-game or levels 19 to 24 are running, and shows or parks the mini-game props.
 * Reset_movingCursor parks every cursor sprite off-screen, and the three static helpers each
 * change one axis of a transform and keep the other two.
 */
using UnityEngine;

public partial class ingame_buttons : MonoBehaviour {

    /// <summary>
    /// nivel becomes GAME_LEVEL, and every later choice in this method reads that field, so the
    /// number must already be a real level. All results are written to class fields; nothing is
    /// returned.
    /// </summary>
    public virtual void LetsStartGame (int nivel) 
    {
        oldLevel = -1;
        current_fly_orcs = 0;
        NoRender = 0;
        mgame_over = 0;
        // Both values are read fresh on every level start, so a changed setting applies from the
        // next level. A key that was never saved reads as 0.
        Dificuldade = PlayerPrefs.GetFloat("Dificuldade");
        Timer_Addon = PlayerPrefs.GetFloat("Timestepper");
        catapult_fire_count = 0;
        //reseting the level
        for(int i = 0; i < 10; i++)
        {
            // Each of the five lanes has a 10-slot water flag array, tile array and human array,
            // and all slots are cleared here. Destroy removes the tile objects at the end of the
            // frame, but the arrays still hold those references until they are overwritten.
            waterBoolean1[i] = 0;
            waterBoolean2[i] = 0;
            waterBoolean3[i] = 0;
            waterBoolean4[i] = 0;
            waterBoolean5[i] = 0;
            Destroy(waterTiles1[i]);
            Destroy(waterTiles2[i]);
            Destroy(waterTiles3[i]);
            Destroy(waterTiles4[i]);
            Destroy(waterTiles5[i]);
            ActiveHumans1[i] = 0;
            ActiveHumans2[i] = 0;
            ActiveHumans3[i] = 0;
            ActiveHumans4[i] = 0;
            ActiveHumans5[i] = 0;
        }

        GameObject[] Orcs;
        // Only objects still active in the scene and carrying these four tags are found; other
        // leftovers stay.
        Orcs = GameObject.FindGameObjectsWithTag ("InimigosMontados");
        foreach(GameObject Orc_el in Orcs)
         Destroy(Orc_el);
            
        GameObject[] Hum;
        Hum = GameObject.FindGameObjectsWithTag ("Humano");
        foreach(GameObject Hum_el in Hum)
            Destroy(Hum_el);    

        GameObject[] Arr;
        Arr = GameObject.FindGameObjectsWithTag ("SimpleArrow");
        foreach(GameObject Arr_el in Arr)
            Destroy(Arr_el);

        GameObject[] Axe;
        Axe = GameObject.FindGameObjectsWithTag ("AxeAxker");
        foreach(GameObject Axe_el in Axe)
            Destroy(Axe_el); 

        Game_Is_Started = 1;
        gameover_done = 0;
        // Clicks on the army setup page were counted too; the unit buttons start from none.
        clicked_button = 0;
        // Level 1 gets 20, levels below 17 (2 to 16, and also 0 or less) get 50, and 17 and up get
        // 100. For example, level 16 gives 50 and level 17 gives 100.
        GAME_LEVEL = nivel;
        if(GAME_LEVEL == 1)
        theLevelTime = 20;
        else
        if(GAME_LEVEL < 17)
        theLevelTime = 50;
        else
        theLevelTime = 100;
        
        Spawn = 1;  // INIT SPAWN
        // Invoke calls the named method on this component after 5 seconds of scaled game time, so
        // a pause set through timeScale also delays it.
        Invoke ("PlayOrcsBegin",5.0F); // INVOKING THE AMBUSH OF ORCS
        // The first wave comes with the ambush; each wave schedules the next.
        Invoke ("Spawn_Orcs",5.0F);
        
        Show_Level ();
        show_knight = 0; //every level

        
        // Bands are 1–6 (and anything below 1), 7–12, 13–18, 19–24, 25–29 and 30–36, then random
        // from 40. Levels 37 to 39 match no branch and keep whatever clip the audio source already
        // had.
        if(GAME_LEVEL<=6)
        audio.clip = music1;
        else
        if(GAME_LEVEL>6 && GAME_LEVEL<=12)
        audio.clip = music2;
        else
        if(GAME_LEVEL>=13 && GAME_LEVEL<=18)
        audio.clip = music3;
        else
        if(GAME_LEVEL>18 && GAME_LEVEL<=24)
        audio.clip = music4;
        else
        if(GAME_LEVEL>=25 && GAME_LEVEL<=29)
        audio.clip = music5;
        else
        if(GAME_LEVEL>29 && GAME_LEVEL<=36)
        audio.clip = music6;
        else
        if(GAME_LEVEL>=40)
        { // random songs
        // The integer Random.Range leaves out its upper bound, so the result is 0 to 59 and each
        // of the six bands of ten has a 1 in 6 chance. For example, 37 falls in 30–39 and plays
        // music4.
        int number_mus = Random.Range(0, 60);
        if(number_mus < 10)
        audio.clip = music1;
        else
        if(number_mus >= 10 && number_mus<20)
        audio.clip = music2;
        else
        if(number_mus >= 20 && number_mus<30)
        audio.clip = music3;
        else
        if(number_mus >= 30 && number_mus<40)
        audio.clip = music4;
        else
        if(number_mus >= 40 && number_mus<50)
        audio.clip = music5;
        else
        if(number_mus >= 50)
        audio.clip = music6;
        }
        // Looping is set on every start because the clip may have been swapped.
        audio.loop = true;
        audio.Play();

        // Called after the level and its music are set and before the caps below are written.
        ResetButtons();

        // Every branch sets archer and bolas caps to 5. Shotgun caps are written only from level
        // 8, so on levels 1 to 7 they keep their earlier values.
        if(GAME_LEVEL <= 3)
        {
        ArcherCap = 5;
        currentArcherCap = 5;
        currentBolasCap = 5;
        BolasCap = 5;
        }
        else
        if(GAME_LEVEL >= 4 && GAME_LEVEL <= 7)
        {
        ArcherCap = 5;
        currentArcherCap = 5;
        currentBolasCap = 5;
        BolasCap = 5;
        }
        else
        if(GAME_LEVEL >= 8 && GAME_LEVEL <= 14)
        {
        ArcherCap = 5;
        currentArcherCap = 5;
        ShotgunCap = 5;
        currentShotgunCap = 5;
        currentBolasCap = 5;
        BolasCap = 5;
        }
        else
        {
        ArcherCap = 5;
        currentArcherCap = 5;
        ShotgunCap = 5;
        currentShotgunCap = 5;
        currentBolasCap = 5;
        BolasCap = 5;
        }
        // The six shields, their highlights, the holders and the menu table are turned back on for
        // each level.
        shield1.renderer.enabled = true;
        shield2.renderer.enabled = true;
        shield3.renderer.enabled = true;
        shield4.renderer.enabled = true;
        shield5.renderer.enabled = true;
        shield6.renderer.enabled = true;

        shield1_hi.renderer.enabled = true;
        shield2_hi.renderer.enabled = true;
        shield3_hi.renderer.enabled = true;
        shield4_hi.renderer.enabled = true;
        shield5_hi.renderer.enabled = true;
        shield6_hi.renderer.enabled = true;
        
        holder1.renderer.enabled = true;
        holder2.renderer.enabled = true;
        holder3.renderer.enabled = true;
        holder4.renderer.enabled = true;
        holder5.renderer.enabled = true;
        holder6.renderer.enabled = true;
        MenuTable.renderer.enabled = true;

        // A catapult is placed only when miniGame is 0 and the level is outside 19 to 24.
        if(miniGame == 0 && !(GAME_LEVEL > 18 && GAME_LEVEL <= 24))
        {
            // Each catapult is moved after spawning, and the value sent with Let_Start is its
            // lane, from 0 at the top to 4 at the bottom. SendMessage by default reports an error
            // if the object has no method by that name.
            GameObject T = Instantiate (Catapulta, new Vector3 (0, 0, 0), Quaternion.identity) as GameObject;
            SetPositionX(T.transform, -9.24f);
            SetPositionY(T.transform, 4.407f);
            T.SendMessage("Let_Start", 0);
            // The top lane's shoot Y matches its placed Y (4.407), like lanes 2 to 4.
            T.SendMessage("Let_SetY_Shoot", 4.407f);
            // Z steps down from 51 at the top lane to 11 at the bottom, in 10s, so each lane keeps
            // its own depth.
            SetPositionZ(T.transform, 51);

            GameObject T2 = Instantiate (Catapulta, new Vector3 (0, 0, 0), Quaternion.identity) as GameObject;
            SetPositionX(T2.transform, -9.24f);
            SetPositionY(T2.transform, 1.665852f);
            T2.SendMessage("Let_Start", 1);
            T2.SendMessage("Let_SetY_Shoot", 1.665852f);
            SetPositionZ(T2.transform, 41);
            
            GameObject T3 = Instantiate (Catapulta, new Vector3 (0, 0, 0), Quaternion.identity) as GameObject;
            SetPositionX(T3.transform, -9.24f);
            SetPositionY(T3.transform, -0.8393217f);
            T3.SendMessage("Let_Start", 2);
            T3.SendMessage("Let_SetY_Shoot", -0.8393217f);
            SetPositionZ(T3.transform, 31);
                
            GameObject T4 = Instantiate (Catapulta, new Vector3 (0, 0, 0), Quaternion.identity) as GameObject;
            SetPositionX(T4.transform, -9.24f);
            SetPositionY(T4.transform, -3.559494f);
            T4.SendMessage("Let_Start", 3);
            T4.SendMessage("Let_SetY_Shoot", -3.559494f);
            SetPositionZ(T4.transform, 21);

            GameObject T5 = Instantiate (Catapulta, new Vector3 (0, 0, 0), Quaternion.identity) as GameObject;
            SetPositionX(T5.transform, -9.24f);
            SetPositionY(T5.transform, -6.237998f);
            T5.SendMessage("Let_Start", 4);
            T5.SendMessage("Let_SetY_Shoot", -6.175331f);
            SetPositionZ(T5.transform, 11);

            // Slot 1 of each lane's human array is marked taken only when catapults are placed;
            // otherwise all ten slots stay 0 from the loop above.
            ActiveHumans1[1] = 1;
            ActiveHumans2[1] = 1;
            ActiveHumans3[1] = 1;
            ActiveHumans4[1] = 1;
            ActiveHumans5[1] = 1;
        }
        
        // Only level 1 turns the tutorial on and holds spawning. Other levels allow spawning but
        // leave play_the_tutorial as it was.
        if(GAME_LEVEL == 1)
        {
        play_the_tutorial = 1;
        canSpawn = 0;
        }
        else
        canSpawn = 1;

        // Mini-game and anvils trade places: with miniGame 1 the anvils come to z 23.954 and the
        // mini-game panel goes to 1000. With 0 it is the reverse. Any other value moves neither
        // and leaves minigameTime unchanged.
        if(miniGame == 1)
        {
        minigameTime = 21;
        SetPositionZ(minigame1.transform, 1000);

        SetPositionZ(anvil1.transform, 23.954f);
        SetPositionZ(anvil2.transform, 23.954f);
        SetPositionZ(anvil3.transform, 23.954f);
        SetPositionZ(anvil4.transform, 23.954f);
        SetPositionZ(anvil5.transform, 23.954f);
        }
        else
        if(miniGame == 0)
        {
        minigameTime = 21;
        SetPositionZ(minigame1.transform, 110);

        SetPositionZ(anvil1.transform, 1000);
        SetPositionZ(anvil2.transform, 1000);
        SetPositionZ(anvil3.transform, 1000);
        SetPositionZ(anvil4.transform, 1000);
        SetPositionZ(anvil5.transform, 1000);
        }
    
        // Both flag counters restart at zero with the level.
        GameFlag = 0;
        contaFlag = 0;
        
        TimeTable.renderer.enabled = true;    
    }

/// <summary>
/// Sets UnitType to 0 and sends every held-unit and tool sprite to x -100, y -90, leaving each
/// one's z as it was.
/// </summary>
public virtual void Reset_movingCursor ()
{
	UnitType = 0;
	
	SetPositionX(machado_shield_trans.transform, -100);
	SetPositionY(machado_shield_trans.transform, -90);
	
	SetPositionX(machado_hammer_trans.transform, -100);
	SetPositionY(machado_hammer_trans.transform, -90);
	
	SetPositionX(machado_hammer_shield_trans.transform, -100);
	SetPositionY(machado_hammer_shield_trans.transform, -90);
	
	SetPositionX(machado_helmet_shield_trans.transform, -100);
	SetPositionY(machado_helmet_shield_trans.transform, -90);
	
	SetPositionX(arqueiro_golden_trans.transform, -100);
	SetPositionY(arqueiro_golden_trans.transform, -90);
	
	
	SetPositionX(arqueiro_golden_helmet_trans.transform, -100);
	SetPositionY(arqueiro_golden_helmet_trans.transform, -90);
	
	SetPositionX(knight_axe_trans.transform, -100);
	SetPositionY(knight_axe_trans.transform, -90);
	
	SetPositionX(knight_golden_axe_trans.transform, -100);
	SetPositionY(knight_golden_axe_trans.transform, -90);
	
	SetPositionX(knight_golden_sword_trans.transform, -100);
	SetPositionY(knight_golden_sword_trans.transform, -90);
	
	SetPositionX(knight_golden_hammer_trans.transform, -100);
	SetPositionY(knight_golden_hammer_trans.transform, -90);

	SetPositionX(longbow_chainmail_trans.transform, -100);
	SetPositionY(longbow_chainmail_trans.transform, -90);
	
	SetPositionX(longbow_chainmailfull_trans.transform, -100);
	SetPositionY(longbow_chainmailfull_trans.transform, -90);

	SetPositionX(bolas_horns_trans.transform, -100);
	SetPositionY(bolas_horns_trans.transform, -90);
		
	SetPositionX(bolas_helmet_trans.transform, -100);
	SetPositionY(bolas_helmet_trans.transform, -90);
	
	SetPositionX(bolas_helmet_horns_trans.transform, -100);
	SetPositionY(bolas_helmet_horns_trans.transform, -90);
	
	SetPositionX(bacamarte_shotgun_trans.transform, -100);
	SetPositionY(bacamarte_shotgun_trans.transform, -90);
	
	SetPositionX(bacamarte_helmet_trans.transform, -100);
	SetPositionY(bacamarte_helmet_trans.transform, -90);
	
	SetPositionX(bacamarte_helmet_shotgun_trans.transform, -100);
	SetPositionY(bacamarte_helmet_shotgun_trans.transform, -90);
	
	SetPositionX(bacamarte_trans.transform, -100);
	SetPositionY(bacamarte_trans.transform, -90);

	SetPositionX(longbow_trans.transform, -100);
	SetPositionY(longbow_trans.transform, -90);
	
	SetPositionX(knight_trans.transform, -100);
	SetPositionY(knight_trans.transform, -90);
	
	SetPositionX(bolas_trans.transform, -100);
	SetPositionY(bolas_trans.transform, -90);
	
	SetPositionX(arqueiro_trans.transform, -100);
	SetPositionY(arqueiro_trans.transform, -90);
	
	SetPositionX(machado_trans.transform, -100);
	SetPositionY(machado_trans.transform, -90);
	
	SetPositionX(bomb_trans.transform, -100);
	SetPositionY(bomb_trans.transform, -90);
	
	SetPositionX(rock_trans.transform, -100);
	SetPositionY(rock_trans.transform, -90);
	
	SetPositionX(water_trans.transform, -100);
	SetPositionY(water_trans.transform, -90);
	
	SetPositionX(TornoTrans.transform, -100);
	SetPositionY(TornoTrans.transform, -90);
	
	SetPositionX(water_trans_special.transform, -100);
	SetPositionY(water_trans_special.transform, -90);
	
	SetPositionX(hand_obj.transform, -100);
	SetPositionY(hand_obj.transform, -90);
}

/// <summary>
/// Transform.position returns a copy of the vector, so the axis is changed on a local copy and the
/// whole vector is written back. Assigning to position.x directly would not compile.
/// </summary>
private static void SetPositionX(Transform target, float x)
{
	Vector3 position = target.position;
	position.x = x;
	target.position = position;
}

private static void SetPositionY(Transform target, float y)
{
	Vector3 position = target.position;
	position.y = y;
	target.position = position;
}

/// <summary>
/// Same pattern as the X and Y helpers. In this file it is used for depth: lane order for catapults
/// and 1000 for parked props.
/// </summary>
private static void SetPositionZ(Transform target, float z)
{
	Vector3 position = target.position;
	position.z = z;
	target.position = position;
}
}
