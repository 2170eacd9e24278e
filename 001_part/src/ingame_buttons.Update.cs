/*
 * Runs the per-frame logic of a game screen's buttons and mini-games from one Update method of the
 * partial class ingame_buttons, reading and writing the class's fields. Each frame it first
 * handles a press of one input button, which either counts toward unit placement or steps the
 * tutorial forward. Next it recharges the buttons and runs down the level clock during a battle,
 * and it always advances the level animations. When miniGame is 1 and info_mini_window is 1, one
 * of three mini-games runs, chosen by mini_Game_Type: eight line updates, an archer spawner, or a
 * whack game with five falling anvils and five mole slots, each tracked through parallel arrays
 * indexed 0 to 4.
 */
using System;
using UnityScript.Lang;
using Boo.Lang;
using UnityEngine;

public partial class ingame_buttons : MonoBehaviour
{
    /// <summary>
    /// Unity calls this once per rendered frame, and the steps keep a fixed order: input first,
    /// then the battle clock, then the level animations, then the mini-game. The mole state
    /// machines run before the mole spawner, so a slot freed this frame can be refilled in the same
    /// frame.
    /// </summary>
    public virtual void Update()
    {
        // buttons_active grows by real seconds and is never lowered here, so presses are ignored
        // until more than one second of frames has added up after the field was last set below 1.
        // At 60 frames per second that is about 61 frames from zero.
        buttons_active += 1 * Time.deltaTime;
        // GetButtonDown is true only on the frame the button goes down, so each press counts once.
        // The button name comes from the hidden string table.
        if ((buttons_active > 1f)
            && Input.GetButtonDown((string)SystemDebug.Decode(-1348977742)))
        {
            // The same press does different work depending on play_the_tutorial: outside the
            // tutorial it counts toward unit placement, inside it advances the tutorial instead.
            if (play_the_tutorial == 0)
            {
                // clicked_button counts every accepted press made outside the tutorial, whether or
                // not a unit is being placed.
                clicked_button++;
                if (placing_unit == 1)
                {
                    // Input.mousePosition is measured in pixels from the bottom-left corner of the
                    // screen, so only a press below the 690-pixel line moves placing_unit from 1
                    // to 2. A press at or above that line leaves placing_unit at 1.
                    if (Input.mousePosition.y < 690)
                    {
                        placing_unit = 2;
                    }
                }
                // The counter wraps on the press that takes it to 6. Because this check comes
                // after the 690-pixel check, a single press can set placing_unit to 2 and then to
                // -1 within the same frame.
                if (clicked_button > 5)
                {
                    clicked_button = 0;
                    placing_unit = -1;
                }
            }
            else
            {
                // SendMessage calls, by name, a method on the components of audio2's GameObject
                // and passes gui_mouse_click as its single argument. The method name is read from
                // the string table. Then pg goes up by one for each accepted press.
                audio2.SendMessage((string)SystemDebug.Decode(-1348948146), gui_mouse_click);
                pg++;
            }
        }
        // The unit and tool buttons recharge while the battle runs, and the level's clock runs
        // down once its tutorial is over; when the clock is out, the level is won.
        if (Game_Is_Started == 1 && miniGame == 0)
        {
            // Only Game_Is_Started and miniGame gate this call, so RechargeButtons keeps running
            // during the tutorial and after GameOver is set, as long as a battle has started and
            // no mini-game is open.
            RechargeButtons();
            if (GameOver == 0 && NoRender == 0 && play_the_tutorial == 0)
            {
                // The clock loses real frame time, so a theLevelTime of 90 lasts about 90 seconds
                // whatever the frame rate. It pauses while GameOver, NoRender or play_the_tutorial
                // is non-zero.
                theLevelTime -= Time.deltaTime;
                if (theLevelTime <= 0)
                {
                    // Nothing here stops the clock after it reaches zero. WellDone is called again
                    // on each later frame for as long as the surrounding flags keep these
                    // conditions true.
                    WellDone();
                }
            }
        }
        // Level animations advance on every frame, in battle, in a mini-game and in the tutorial
        // alike, because this call sits outside every flag check.
        Update_Level_Animations();
        if (miniGame == 1)
        {
            // Every mini-game below is frozen while info_mini_window is not 1. Nothing moves,
            // spawns or counts down until the flag is set.
            if (info_mini_window == 1)
            {
                if (mini_Game_Type == 2)
                {
                    // Mini-game type 2 calls the eight line updates in a fixed order on every
                    // frame, with no timer check at this level.
                    Line1Y();
                    Line2Y();
                    Line3Y();
                    Line4Y();
                    Line5Y();
                    Line6Y();
                    Line7Y();
                    Line8Y();
                }
                else if (mini_Game_Type == 0)
                {
                    // minigameTime is only read in this method. Spawning stops once something else
                    // brings it down to zero or below.
                    if (minigameTime > 0)
                    {
                        // The spawner is gated on whether soldier_bow's renderer is enabled, so
                        // hiding that object pauses the archers without touching minigameTime.
                        if (soldier_bow.renderer.enabled)
                        {
                            // The timer is reset to zero instead of having one second taken off,
                            // so the extra fraction is lost. For example, at 1.016 it drops to 0,
                            // and the next archer comes a full second later, a little over one
                            // second after the previous one.
                            minigame_new_orc += Time.deltaTime;
                            if (minigame_new_orc >= 1f)
                            {
                                minigame_new_orc = 0;
                                // Each archer is created at the world origin and then moved to its
                                // spawn point. The object is kept in a local, so the script holds
                                // no reference to it after this frame.
                                GameObject archer = ((GameObject)Instantiate(((UnityEngine.Object)orc_archer_minigame), new Vector3(0, 0, 0), Quaternion.identity));
                                // Random.Range with integers excludes the upper bound, so lane
                                // falls in 0 to 89. The three rows each take 30 of those 90
                                // values, which gives each row a one-in-three chance.
                                int lane = UnityEngine.Random.Range(0, 90);
                                if (lane < 30)
                                {
                                    // The front row has a single spawn point. Its z is forced to
                                    // 20.16 and the prefab's own scale is kept.
                                    archer.transform.position = line1_1.position;
                                    // transform.position returns a copy of the Vector3, so
                                    // changing archerPos.z alone would have no effect. The copy is
                                    // written back on the next lines.
                                    Vector3 archerPos = archer.transform.position;
                                    archerPos.z = 20.16f;
                                    archer.transform.position = archerPos;
                                }
                                else if (lane >= 30
                                    && lane < 60)
                                {
                                    // spot falls in 0 to 29, which splits the middle row unevenly:
                                    // 11 values go to line2_1 (0 to 10), 10 go to line2_2 (11 to
                                    // 20), and 9 go to line2_3 (21 to 29).
                                    int spot = UnityEngine.Random.Range(0, 30);
                                    if (spot <= 10)
                                    {
                                        archer.transform.position = line2_1.position;
                                    }
                                    else if (spot > 10
                                        && spot <= 20)
                                    {
                                        archer.transform.position = line2_2.position;
                                    }
                                    else
                                    {
                                        archer.transform.position = line2_3.position;
                                    }
                                    // Middle-row archers are pushed to z 26.3 and shrunk to
                                    // roughly 0.42 scale, so they sit deeper in the scene than the
                                    // front row.
                                    Vector3 archerPos = archer.transform.position;
                                    archerPos.z = 26.3f;
                                    archer.transform.position = archerPos;
                                    Vector3 archerScale = archer.transform.localScale;
                                    archerScale.x = 0.4192201f;
                                    archerScale.y = 0.4361953f;
                                    archerScale.z = 0.3965412f;
                                    archer.transform.localScale = archerScale;
                                }
                                else
                                {
                                    // spot falls in 0 to 19, so line3_1 receives 11 of the 20
                                    // values and line3_2 receives the other 9.
                                    int spot = UnityEngine.Random.Range(0, 20);
                                    if (spot <= 10)
                                    {
                                        archer.transform.position = line3_1.position;
                                    }
                                    else
                                    {
                                        archer.transform.position = line3_2.position;
                                    }
                                    Vector3 archerPos = archer.transform.position;
                                    // The back row goes deepest, at z 34, with the smallest scale
                                    // of about 0.26.
                                    archerPos.z = 34f;
                                    archer.transform.position = archerPos;
                                    Vector3 archerScale = archer.transform.localScale;
                                    archerScale.x = 0.2635443f;
                                    archerScale.y = 0.2742157f;
                                    archerScale.z = 0.2492872f;
                                    archer.transform.localScale = archerScale;
                                }
                            }
                        }
                    }
                }
                else if (mini_Game_Type == 1)
                {
                    if (minigameTime > 0)
                    {
                        // Each anvil runs a four-state cycle in wackAnvil: 0 is idle, 1 is
                        // falling, 2 is a short pause on the floor, and 3 is rising back up. Only
                        // states 1 to 3 are handled here, so nothing in this method starts a drop.
                        // An anvil left at state 0 stays where it is.
                        if (wackAnvil[0] == 1)
                        {
                            Vector3 anvilPos = anvil1.transform.position;
                            if (anvilPos.y > 2.89f)
                            {
                                // A falling anvil drops at 9 units per second until its y is 2.89
                                // or lower. Starting from the rest height of 10.069, the
                                // 7.179-unit drop takes about 0.8 seconds.
                                anvilPos.y -= Time.deltaTime * 9;
                                anvil1.transform.position = anvilPos;
                            }
                            else
                            {
                                // On reaching the floor, the anvil moves to the pause state and
                                // its timer is cleared. roll1 is handed to Kill before it is
                                // overwritten by the handle of the new impact clip.
                                wackAnvil[0] = 2;
                                wackTime2[0] = 0;
                                Kill(roll1);
                                roll1 = PlayAudioClip(anvil_impact, new Vector3(0, 0, 0), 1f);
                            }
                        }
                        else if (wackAnvil[0] == 2)
                        {
                            // The pause lasts until wackTime2 goes past 0.2 seconds of frame time,
                            // then the climb begins.
                            wackTime2[0] = wackTime2[0] + Time.deltaTime;
                            if (wackTime2[0] > 0.2f)
                            {
                                wackAnvil[0] = 3;
                                // The chain sound's handle replaces the impact's handle in roll1,
                                // so the end of the climb hands the chain sound to Kill.
                                roll1 = PlayAudioClip(chain_roll, new Vector3(0, 0, 0), 1f);
                            }
                        }
                        else if (wackAnvil[0] == 3)
                        {
                            Vector3 anvilPos = anvil1.transform.position;
                            if (anvilPos.y < 10.069f)
                            {
                                // Climbing is slower than falling, at 5 units per second. The trip
                                // from 2.89 back to 10.069 takes about 1.44 seconds, so a whole
                                // drop-pause-climb cycle lasts about 2.4 seconds.
                                anvilPos.y += Time.deltaTime * 5;
                                anvil1.transform.position = anvilPos;
                            }
                            else
                            {
                                // Back at the top, the anvil returns to idle with its timer
                                // cleared, and it is ready for the next drop.
                                wackAnvil[0] = 0;
                                wackTime2[0] = 0;
                                Kill(roll1);
                            }
                        }
                        // The second anvil runs the same cycle with slot 1 of wackAnvil and
                        // wackTime2, moving anvil2 and keeping its clip handle in roll2.
                        if (wackAnvil[1] == 1)
                        {
                            Vector3 anvilPos = anvil2.transform.position;
                            if (anvilPos.y > 2.89f)
                            {
                                anvilPos.y -= Time.deltaTime * 9;
                                anvil2.transform.position = anvilPos;
                            }
                            else
                            {
                                wackAnvil[1] = 2;
                                wackTime2[1] = 0;
                                Kill(roll2);
                                roll2 = PlayAudioClip(anvil_impact, new Vector3(0, 0, 0), 1f);
                            }
                        }
                        else if (wackAnvil[1] == 2)
                        {
                            wackTime2[1] = wackTime2[1] + Time.deltaTime;
                            if (wackTime2[1] > 0.2f)
                            {
                                wackAnvil[1] = 3;
                                roll2 = PlayAudioClip(chain_roll, new Vector3(0, 0, 0), 1f);
                            }
                        }
                        else if (wackAnvil[1] == 3)
                        {
                            Vector3 anvilPos = anvil2.transform.position;
                            if (anvilPos.y < 10.069f)
                            {
                                anvilPos.y += Time.deltaTime * 5;
                                anvil2.transform.position = anvilPos;
                            }
                            else
                            {
                                wackAnvil[1] = 0;
                                wackTime2[1] = 0;
                                Kill(roll2);
                            }
                        }
                        // The third anvil uses slot 2 of the arrays, the object anvil3 and the
                        // handle roll3, with the same heights and speeds.
                        if (wackAnvil[2] == 1)
                        {
                            Vector3 anvilPos = anvil3.transform.position;
                            if (anvilPos.y > 2.89f)
                            {
                                anvilPos.y -= Time.deltaTime * 9;
                                anvil3.transform.position = anvilPos;
                            }
                            else
                            {
                                wackAnvil[2] = 2;
                                wackTime2[2] = 0;
                                Kill(roll3);
                                roll3 = PlayAudioClip(anvil_impact, new Vector3(0, 0, 0), 1f);
                            }
                        }
                        else if (wackAnvil[2] == 2)
                        {
                            wackTime2[2] = wackTime2[2] + Time.deltaTime;
                            if (wackTime2[2] > 0.2f)
                            {
                                wackAnvil[2] = 3;
                                roll3 = PlayAudioClip(chain_roll, new Vector3(0, 0, 0), 1f);
                            }
                        }
                        else if (wackAnvil[2] == 3)
                        {
                            Vector3 anvilPos = anvil3.transform.position;
                            if (anvilPos.y < 10.069f)
                            {
                                anvilPos.y += Time.deltaTime * 5;
                                anvil3.transform.position = anvilPos;
                            }
                            else
                            {
                                wackAnvil[2] = 0;
                                wackTime2[2] = 0;
                                Kill(roll3);
                            }
                        }
                        // The fourth anvil uses slot 3 of the arrays, the object anvil4 and the
                        // handle roll4.
                        if (wackAnvil[3] == 1)
                        {
                            Vector3 anvilPos = anvil4.transform.position;
                            if (anvilPos.y > 2.89f)
                            {
                                anvilPos.y -= Time.deltaTime * 9;
                                anvil4.transform.position = anvilPos;
                            }
                            else
                            {
                                wackAnvil[3] = 2;
                                wackTime2[3] = 0;
                                Kill(roll4);
                                roll4 = PlayAudioClip(anvil_impact, new Vector3(0, 0, 0), 1f);
                            }
                        }
                        else if (wackAnvil[3] == 2)
                        {
                            wackTime2[3] = wackTime2[3] + Time.deltaTime;
                            if (wackTime2[3] > 0.2f)
                            {
                                wackAnvil[3] = 3;
                                roll4 = PlayAudioClip(chain_roll, new Vector3(0, 0, 0), 1f);
                            }
                        }
                        else if (wackAnvil[3] == 3)
                        {
                            Vector3 anvilPos = anvil4.transform.position;
                            if (anvilPos.y < 10.069f)
                            {
                                anvilPos.y += Time.deltaTime * 5;
                                anvil4.transform.position = anvilPos;
                            }
                            else
                            {
                                wackAnvil[3] = 0;
                                wackTime2[3] = 0;
                                Kill(roll4);
                            }
                        }
                        // The fifth anvil uses slot 4 of the arrays, the object anvil5 and the
                        // handle roll5. This is the last of the five independent anvil cycles.
                        if (wackAnvil[4] == 1)
                        {
                            Vector3 anvilPos = anvil5.transform.position;
                            if (anvilPos.y > 2.89f)
                            {
                                anvilPos.y -= Time.deltaTime * 9;
                                anvil5.transform.position = anvilPos;
                            }
                            else
                            {
                                wackAnvil[4] = 2;
                                wackTime2[4] = 0;
                                Kill(roll5);
                                roll5 = PlayAudioClip(anvil_impact, new Vector3(0, 0, 0), 1f);
                            }
                        }
                        else if (wackAnvil[4] == 2)
                        {
                            wackTime2[4] = wackTime2[4] + Time.deltaTime;
                            if (wackTime2[4] > 0.2f)
                            {
                                wackAnvil[4] = 3;
                                roll5 = PlayAudioClip(chain_roll, new Vector3(0, 0, 0), 1f);
                            }
                        }
                        else if (wackAnvil[4] == 3)
                        {
                            Vector3 anvilPos = anvil5.transform.position;
                            if (anvilPos.y < 10.069f)
                            {
                                anvilPos.y += Time.deltaTime * 5;
                                anvil5.transform.position = anvilPos;
                            }
                            else
                            {
                                wackAnvil[4] = 0;
                                wackTime2[4] = 0;
                                Kill(roll5);
                            }
                        }
                        // In each mole slot, wackMole marks the slot as busy (1) or free (0).
                        // wackDir holds the phase: 1 is rising, 2 is holding, 3 is sinking.
                        // wackFaction records which prefab was spawned, and wackTime times the
                        // hold.
                        if (wackMole[0] == 1)
                        {
                            if (wackDir[0] == 1)
                            {
                                // Casting a UnityEngine.Object to bool gives false when the
                                // reference is null or the object has been destroyed. If the mole
                                // is removed by other code, the slot is simply cleared here and
                                // becomes free for the spawner.
                                if ((bool)orcM[0])
                                {
                                    Vector3 molePos = orcM[0].transform.position;
                                    // A new mole starts at y -5.97 and climbs at 3 units per
                                    // second until it reaches -3.909. That 2.061-unit climb takes
                                    // about 0.69 seconds.
                                    if (molePos.y < -3.909f)
                                    {
                                        molePos.y += Time.deltaTime * 3;
                                        orcM[0].transform.position = molePos;
                                    }
                                    else
                                    {
                                        wackDir[0] = 2;
                                    }
                                }
                                else
                                {
                                    wackMole[0] = 0;
                                    wackDir[0] = 0;
                                    wackTime[0] = 0;
                                    wackFaction[0] = 0;
                                }
                            }
                            else if (wackDir[0] == 2)
                            {
                                // wackTime grows at twice the frame time, so passing 2 takes about
                                // one real second of holding at the top.
                                wackTime[0] = wackTime[0] + Time.deltaTime * 2;
                                if (wackTime[0] > 2f)
                                {
                                    wackDir[0] = 3;
                                }
                            }
                            else if (wackDir[0] == 3)
                            {
                                if ((bool)orcM[0])
                                {
                                    Vector3 molePos = orcM[0].transform.position;
                                    // The mole sinks at 3 units per second down to -6.97, which is
                                    // one unit below where it spawned, so it is out of view before
                                    // it is removed. From -3.909 that takes about 1.02 seconds.
                                    if (molePos.y > -6.97f)
                                    {
                                        molePos.y -= Time.deltaTime * 3;
                                        orcM[0].transform.position = molePos;
                                    }
                                    else
                                    {
                                        wackDir[0] = 0;
                                        wackMole[0] = 0;
                                        wackTime[0] = 0;
                                        wackFaction[0] = 0;
                                        // The slot's fields are cleared before the object is
                                        // destroyed. Because the spawner runs later in this same
                                        // frame, it can pick slot 0 again at once and overwrite
                                        // orcM[0] with a new mole.
                                        UnityEngine.Object.Destroy(orcM[0]);
                                    }
                                }
                                else
                                {
                                    wackMole[0] = 0;
                                    wackDir[0] = 0;
                                    wackTime[0] = 0;
                                    wackFaction[0] = 0;
                                }
                            }
                        }
                        // Mole slot 1 goes through the same rise, hold and sink phases, with index
                        // 1 of orcM, wackMole, wackDir, wackTime and wackFaction.
                        if (wackMole[1] == 1)
                        {
                            if (wackDir[1] == 1)
                            {
                                if ((bool)orcM[1])
                                {
                                    Vector3 molePos = orcM[1].transform.position;
                                    if (molePos.y < -3.909f)
                                    {
                                        molePos.y += Time.deltaTime * 3;
                                        orcM[1].transform.position = molePos;
                                    }
                                    else
                                    {
                                        wackDir[1] = 2;
                                    }
                                }
                                else
                                {
                                    wackMole[1] = 0;
                                    wackDir[1] = 0;
                                    wackTime[1] = 0;
                                    wackFaction[1] = 0;
                                }
                            }
                            else if (wackDir[1] == 2)
                            {
                                wackTime[1] = wackTime[1] + Time.deltaTime * 2;
                                if (wackTime[1] > 2f)
                                {
                                    wackDir[1] = 3;
                                }
                            }
                            else if (wackDir[1] == 3)
                            {
                                if ((bool)orcM[1])
                                {
                                    Vector3 molePos = orcM[1].transform.position;
                                    if (molePos.y > -6.97f)
                                    {
                                        molePos.y -= Time.deltaTime * 3;
                                        orcM[1].transform.position = molePos;
                                    }
                                    else
                                    {
                                        wackDir[1] = 0;
                                        wackMole[1] = 0;
                                        wackFaction[1] = 0;
                                        wackTime[1] = 0;
                                        UnityEngine.Object.Destroy(orcM[1]);
                                    }
                                }
                                else
                                {
                                    wackMole[1] = 0;
                                    wackDir[1] = 0;
                                    wackTime[1] = 0;
                                    wackFaction[1] = 0;
                                }
                            }
                        }
                        // Mole slot 2 repeats the same phases with index 2 of the mole arrays.
                        if (wackMole[2] == 1)
                        {
                            if (wackDir[2] == 1)
                            {
                                if ((bool)orcM[2])
                                {
                                    Vector3 molePos = orcM[2].transform.position;
                                    if (molePos.y < -3.909f)
                                    {
                                        molePos.y += Time.deltaTime * 3;
                                        orcM[2].transform.position = molePos;
                                    }
                                    else
                                    {
                                        wackDir[2] = 2;
                                    }
                                }
                                else
                                {
                                    wackMole[2] = 0;
                                    wackDir[2] = 0;
                                    wackTime[2] = 0;
                                    wackFaction[2] = 0;
                                }
                            }
                            else if (wackDir[2] == 2)
                            {
                                wackTime[2] = wackTime[2] + Time.deltaTime * 2;
                                if (wackTime[2] > 2f)
                                {
                                    wackDir[2] = 3;
                                }
                            }
                            else if (wackDir[2] == 3)
                            {
                                if ((bool)orcM[2])
                                {
                                    Vector3 molePos = orcM[2].transform.position;
                                    if (molePos.y > -6.97f)
                                    {
                                        molePos.y -= Time.deltaTime * 3;
                                        orcM[2].transform.position = molePos;
                                    }
                                    else
                                    {
                                        wackDir[2] = 0;
                                        wackMole[2] = 0;
                                        wackTime[2] = 0;
                                        wackFaction[2] = 0;
                                        UnityEngine.Object.Destroy(orcM[2]);
                                    }
                                }
                                else
                                {
                                    wackMole[2] = 0;
                                    wackDir[2] = 0;
                                    wackTime[2] = 0;
                                    wackFaction[2] = 0;
                                }
                            }
                        }
                        // Mole slot 3 repeats the same phases with index 3 of the mole arrays.
                        if (wackMole[3] == 1)
                        {
                            if (wackDir[3] == 1)
                            {
                                if ((bool)orcM[3])
                                {
                                    Vector3 molePos = orcM[3].transform.position;
                                    if (molePos.y < -3.909f)
                                    {
                                        molePos.y += Time.deltaTime * 3;
                                        orcM[3].transform.position = molePos;
                                    }
                                    else
                                    {
                                        wackDir[3] = 2;
                                    }
                                }
                                else
                                {
                                    wackMole[3] = 0;
                                    wackDir[3] = 0;
                                    wackTime[3] = 0;
                                    wackFaction[3] = 0;
                                }
                            }
                            else if (wackDir[3] == 2)
                            {
                                wackTime[3] = wackTime[3] + Time.deltaTime * 2;
                                if (wackTime[3] > 2f)
                                {
                                    wackDir[3] = 3;
                                }
                            }
                            else if (wackDir[3] == 3)
                            {
                                if ((bool)orcM[3])
                                {
                                    Vector3 molePos = orcM[3].transform.position;
                                    if (molePos.y > -6.97f)
                                    {
                                        molePos.y -= Time.deltaTime * 3;
                                        orcM[3].transform.position = molePos;
                                    }
                                    else
                                    {
                                        wackDir[3] = 0;
                                        wackMole[3] = 0;
                                        wackFaction[3] = 0;
                                        wackTime[3] = 0;
                                        UnityEngine.Object.Destroy(orcM[3]);
                                    }
                                }
                                else
                                {
                                    wackMole[3] = 0;
                                    wackDir[3] = 0;
                                    wackTime[3] = 0;
                                    wackFaction[3] = 0;
                                }
                            }
                        }
                        // Mole slot 4 is the last slot. It repeats the same phases with index 4 of
                        // the mole arrays.
                        if (wackMole[4] == 1)
                        {
                            if (wackDir[4] == 1)
                            {
                                if ((bool)orcM[4])
                                {
                                    Vector3 molePos = orcM[4].transform.position;
                                    if (molePos.y < -3.909f)
                                    {
                                        molePos.y += Time.deltaTime * 3;
                                        orcM[4].transform.position = molePos;
                                    }
                                    else
                                    {
                                        wackDir[4] = 2;
                                    }
                                }
                                else
                                {
                                    wackMole[4] = 0;
                                    wackDir[4] = 0;
                                    wackTime[4] = 0;
                                    wackFaction[4] = 0;
                                }
                            }
                            else if (wackDir[4] == 2)
                            {
                                wackTime[4] = wackTime[4] + Time.deltaTime * 2;
                                if (wackTime[4] > 2f)
                                {
                                    wackDir[4] = 3;
                                }
                            }
                            else if (wackDir[4] == 3)
                            {
                                if ((bool)orcM[4])
                                {
                                    Vector3 molePos = orcM[4].transform.position;
                                    if (molePos.y > -6.97f)
                                    {
                                        molePos.y -= Time.deltaTime * 3;
                                        orcM[4].transform.position = molePos;
                                    }
                                    else
                                    {
                                        wackDir[4] = 0;
                                        wackMole[4] = 0;
                                        wackFaction[4] = 0;
                                        wackTime[4] = 0;
                                        UnityEngine.Object.Destroy(orcM[4]);
                                    }
                                }
                                else
                                {
                                    wackMole[4] = 0;
                                    wackDir[4] = 0;
                                    wackTime[4] = 0;
                                    wackFaction[4] = 0;
                                }
                            }
                        }
                        // The spawn timer only advances while minigameTime is above zero. It tries
                        // to place a mole every 0.8 seconds and drops any extra fraction when it
                        // resets.
                        minigame_new_orc += Time.deltaTime;
                        if (minigame_new_orc >= 0.8f)
                        {
                            // Adding up the wackMole flags counts the busy slots. This relies on
                            // each entry being only 0 or 1, which is all this method ever writes.
                            int activeMoles = 0;
                            for (int i = 0; i < 5; i++)
                            {
                                activeMoles += wackMole[i];
                            }
                            minigame_new_orc = 0;
                            // When all five slots are busy, this tick is skipped, but the timer
                            // has already been reset, so the next try comes 0.8 seconds later.
                            if (activeMoles < 5)
                            {
                                // Because at least one slot is free when this point is reached,
                                // one of the searches below always finds a match. The default 0
                                // therefore holds only when slot 0 is really the one chosen.
                                int slot = 0;
                                // order falls in 0 to 3, and each value picks a fixed search order
                                // through the slots: 3,1,4,2,0 or 0,2,4,1,3 or 2,4,1,0,3 or
                                // 4,0,3,1,2. The first free slot in that order wins. For example,
                                // with order 2 and slots 2 and 4 busy, the mole goes to slot 1.
                                int order = UnityEngine.Random.Range(0, 4);
                                if (order == 0)
                                {
                                    if (wackMole[3] == 0)
                                    {
                                        slot = 3;
                                    }
                                    else if (wackMole[1] == 0)
                                    {
                                        slot = 1;
                                    }
                                    else if (wackMole[4] == 0)
                                    {
                                        slot = 4;
                                    }
                                    else if (wackMole[2] == 0)
                                    {
                                        slot = 2;
                                    }
                                    else if (wackMole[0] == 0)
                                    {
                                        slot = 0;
                                    }
                                }
                                else if (order == 1)
                                {
                                    if (wackMole[0] == 0)
                                    {
                                        slot = 0;
                                    }
                                    else if (wackMole[2] == 0)
                                    {
                                        slot = 2;
                                    }
                                    else if (wackMole[4] == 0)
                                    {
                                        slot = 4;
                                    }
                                    else if (wackMole[1] == 0)
                                    {
                                        slot = 1;
                                    }
                                    else if (wackMole[3] == 0)
                                    {
                                        slot = 3;
                                    }
                                }
                                else if (order == 2)
                                {
                                    if (wackMole[2] == 0)
                                    {
                                        slot = 2;
                                    }
                                    else if (wackMole[4] == 0)
                                    {
                                        slot = 4;
                                    }
                                    else if (wackMole[1] == 0)
                                    {
                                        slot = 1;
                                    }
                                    else if (wackMole[0] == 0)
                                    {
                                        slot = 0;
                                    }
                                    else if (wackMole[3] == 0)
                                    {
                                        slot = 3;
                                    }
                                }
                                else if (order == 3)
                                {
                                    if (wackMole[4] == 0)
                                    {
                                        slot = 4;
                                    }
                                    else if (wackMole[0] == 0)
                                    {
                                        slot = 0;
                                    }
                                    else if (wackMole[3] == 0)
                                    {
                                        slot = 3;
                                    }
                                    else if (wackMole[1] == 0)
                                    {
                                        slot = 1;
                                    }
                                    else if (wackMole[2] == 0)
                                    {
                                        slot = 2;
                                    }
                                }
                                if (slot == 0)
                                {
                                    // Each spawn has an even chance of being an orc (values 0 to
                                    // 49) or a knight (50 to 99). wackFaction stores 1 for the orc
                                    // prefab and 2 for the knight prefab, so other code can tell
                                    // which kind is in the slot.
                                    int side = UnityEngine.Random.Range(0, 100);
                                    if (side < 50)
                                    {
                                        orcM[0] = ((GameObject)Instantiate(((UnityEngine.Object)orc_wack_mole), new Vector3(0, 0, 0), Quaternion.identity));
                                        wackFaction[0] = 1;
                                    }
                                    else
                                    {
                                        orcM[0] = ((GameObject)Instantiate(((UnityEngine.Object)knight_wack_mole), new Vector3(0, 0, 0), Quaternion.identity));
                                        wackFaction[0] = 2;
                                    }
                                    // Every slot has its own fixed x column: slot 0 at 7.515, slot
                                    // 1 at 2.672, slot 2 at -1.55, slot 3 at -6.13 and slot 4 at
                                    // -10.1. All share the starting y of -5.97 and z of 24.46.
                                    orcM[0].transform.position = new Vector3(7.515f, -5.97f, 24.46f);
                                    // Marking the slot busy and setting the phase to 1 makes the
                                    // state machine above start raising this mole on the next
                                    // frame.
                                    wackMole[0] = 1;
                                    wackDir[0] = 1;
                                }
                                else if (slot == 1)
                                {
                                    // Slot 1 makes the same orc-or-knight choice and records it in
                                    // wackFaction[1].
                                    int side = UnityEngine.Random.Range(0, 100);
                                    if (side < 50)
                                    {
                                        orcM[1] = ((GameObject)Instantiate(((UnityEngine.Object)orc_wack_mole), new Vector3(0, 0, 0), Quaternion.identity));
                                        wackFaction[1] = 1;
                                    }
                                    else
                                    {
                                        orcM[1] = ((GameObject)Instantiate(((UnityEngine.Object)knight_wack_mole), new Vector3(0, 0, 0), Quaternion.identity));
                                        wackFaction[1] = 2;
                                    }
                                    // Slot 1's column is at x 2.672, with the shared starting
                                    // height and depth.
                                    orcM[1].transform.position = new Vector3(2.672f, -5.97f, 24.46f);
                                    wackMole[1] = 1;
                                    wackDir[1] = 1;
                                }
                                else if (slot == 2)
                                {
                                    // Slot 2 makes the same even orc-or-knight choice, stored in
                                    // wackFaction[2].
                                    int side = UnityEngine.Random.Range(0, 100);
                                    if (side < 50)
                                    {
                                        orcM[2] = ((GameObject)Instantiate(((UnityEngine.Object)orc_wack_mole), new Vector3(0, 0, 0), Quaternion.identity));
                                        wackFaction[2] = 1;
                                    }
                                    else
                                    {
                                        orcM[2] = ((GameObject)Instantiate(((UnityEngine.Object)knight_wack_mole), new Vector3(0, 0, 0), Quaternion.identity));
                                        wackFaction[2] = 2;
                                    }
                                    // Slot 2 sits at x -1.55, the middle of the five columns.
                                    orcM[2].transform.position = new Vector3(-1.55f, -5.97f, 24.46f);
                                    wackMole[2] = 1;
                                    wackDir[2] = 1;
                                }
                                else if (slot == 3)
                                {
                                    // Slot 3 makes the same even choice and records it in
                                    // wackFaction[3].
                                    int side = UnityEngine.Random.Range(0, 100);
                                    if (side < 50)
                                    {
                                        orcM[3] = ((GameObject)Instantiate(((UnityEngine.Object)orc_wack_mole), new Vector3(0, 0, 0), Quaternion.identity));
                                        wackFaction[3] = 1;
                                    }
                                    else
                                    {
                                        orcM[3] = ((GameObject)Instantiate(((UnityEngine.Object)knight_wack_mole), new Vector3(0, 0, 0), Quaternion.identity));
                                        wackFaction[3] = 2;
                                    }
                                    // Slot 3 sits at x -6.13. Like every slot, it is marked busy
                                    // right away so the count above stays correct on the next
                                    // tick.
                                    orcM[3].transform.position = new Vector3(-6.13f, -5.97f, 24.46f);
                                    wackMole[3] = 1;
                                    wackDir[3] = 1;
                                }
                                else if (slot == 4)
                                {
                                    // Slot 4 makes the same even orc-or-knight choice, stored in
                                    // wackFaction[4].
                                    int side = UnityEngine.Random.Range(0, 100);
                                    if (side < 50)
                                    {
                                        orcM[4] = ((GameObject)Instantiate(((UnityEngine.Object)orc_wack_mole), new Vector3(0, 0, 0), Quaternion.identity));
                                        wackFaction[4] = 1;
                                    }
                                    else
                                    {
                                        orcM[4] = ((GameObject)Instantiate(((UnityEngine.Object)knight_wack_mole), new Vector3(0, 0, 0), Quaternion.identity));
                                        wackFaction[4] = 2;
                                    }
                                    // Slot 4 is the leftmost column, at x -10.1. Once it is marked
                                    // busy and set rising, the mole follows the slot 4 state
                                    // machine above from the next frame.
                                    orcM[4].transform.position = new Vector3(-10.1f, -5.97f, 24.46f);
                                    wackMole[4] = 1;
                                    wackDir[4] = 1;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
