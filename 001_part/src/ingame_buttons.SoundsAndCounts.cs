/*
 * Plays the game's sound effects, keeps the cash and unit counters, clears cells in the five
 * ActiveHumans rows and spawns enemies into five lanes. Most sounds go to audio2 as a PlayOneShot
 * message, while PlayAudioClip makes a short-lived sound object that Kill can end early. Every
 * spawner picks a prefab from GAME_LEVEL and a random roll, instantiates it at the origin, sets x,
 * then sets z and y from the lane number, and sends SetY, SetZ and Initialize_Orc last.
 * current_fly_orcs is shared by Add_OrcDaVinci and minus_fly to start and stop the heli sound, and
 * positX carries a column from ClearArrayX to ClearArrayY.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

public partial class ingame_buttons : MonoBehaviour
{
    /// <summary>
    /// Each sound method sends "PlayOneShot" to audio2 by SendMessage. A receiver with that method
    /// must exist on the audio2 object, or Unity logs an error, because the default SendMessage
    /// option requires a receiver.
    /// </summary>
    /// <summary>
    /// Plays a clip once on a sound object of its own at the position, and hands that object back
    /// so that Kill can cut the sound short. The object goes when the clip is over.
    /// </summary>
    public virtual GameObject PlayAudioClip(AudioClip clip, Vector3 position, float volume)
    {
        // A new object per call lets several clips overlap, each with its own volume and position,
        // without going through audio2 or touching its settings.
        GameObject player = new GameObject("One shot audio");
        // The object is moved to the given position before the source is added and played, so the
        // sound starts from that position rather than from the origin.
        player.transform.position = position;
        AudioSource source = player.AddComponent<AudioSource>();
        source.clip = clip;
        source.volume = volume;
        source.Play();
        // Destroy with a delay of clip.length seconds removes the object when the clip ends; for a
        // 2.5 second clip the object lives 2.5 seconds after this call. A null clip passes the two
        // lines above but throws here on clip.length, after Play has run.
        Destroy(player, clip.length);
        // The returned object is the handle Kill expects; once Destroy has run, Unity's overloaded
        // comparison makes it equal null.
        return player;
    }

    /// <summary>
    /// Stops and removes a sound object of PlayAudioClip; one that is null or already gone is
    /// left alone.
    /// </summary>
    public virtual void Kill(GameObject player)
    {
        // Unity's == treats a destroyed object as null, so a handle whose clip has already ended
        // and been removed skips both calls.
        if (player != null)
        {
            // player.audio is the AudioSource that PlayAudioClip added; Stop silences it at once,
            // because Destroy only takes effect at the end of the current frame and the clip would
            // go on playing until then.
            player.audio.Stop();
            Destroy(player);
        }
    }

    /// <summary>
    /// Arrow_Hitting, Arrow_Shoot, Bolas_Shoot and Shotgun differ only in which clip field they
    /// pass as the message argument, so a new one-clip sound follows the same single line.
    /// </summary>
    public virtual void Arrow_Hitting()
    {
        audio2.SendMessage("PlayOneShot", arrowHit);
    }

    public virtual void Arrow_Shoot()
    {
        audio2.SendMessage("PlayOneShot", arrow_Shoot_audio);
    }

    public virtual void Bolas_Shoot()
    {
        audio2.SendMessage("PlayOneShot", bolas_Shoot_audio);
    }

    public virtual void Shotgun()
    {
        audio2.SendMessage("PlayOneShot", Shotgun_audio);
    }

    public virtual void Punches_Fight()
    {
        // Range with int bounds leaves out the upper bound, so num runs from 0 to 149: 0 to 50
        // plays npunch1 (51 values), 51 to 99 plays npunch2 (49 values) and 100 to 149 plays
        // npunch3 (50 values), close to a third each.
        int num = UnityEngine.Random.Range(0, 150);
        if (num <= 50)
        {
            audio2.SendMessage("PlayOneShot", npunch1);
        }
        else
        {
            if (num > 50 && num < 100)
            {
                audio2.SendMessage("PlayOneShot", npunch2);
            }
            else
            {
                audio2.SendMessage("PlayOneShot", npunch3);
            }
        }
    }

    public virtual void Sword_Fight()
    {
        // num runs from 0 to 89: 0 to 30 plays sword1 (31 values), 31 to 60 plays sword2 (30
        // values) and 61 to 89 plays sword3 (29 values), so every roll plays exactly one clip.
        int num = UnityEngine.Random.Range(0, 90);
        if (num <= 30)
        {
            audio2.SendMessage("PlayOneShot", sword1);
        }
        else
        {
            if (num > 30 && num <= 60)
            {
                audio2.SendMessage("PlayOneShot", sword2);
            }
            else
            {
                if (num > 60)
                {
                    audio2.SendMessage("PlayOneShot", sword3);
                }
            }
        }
    }

    public virtual void Add_Score()
    {
        // checked makes an overflow of TotalCash throw OverflowException instead of wrapping, and
        // the throw also skips the sound and the achievement check below. A balance of 100 becomes
        // 130.
        this.TotalCash = checked (this.TotalCash + 30);
        audio2.SendMessage("PlayOneShot", Score);
        // Each kill may bring the kill counts to a badge.
        Unlock_Achievement();
    }

    /// <summary>
    /// unidade 1 raises currentArcherCap, 2 raises currentShotgunCap and 3 raises currentBolasCap,
    /// each by one; any other value changes nothing. No counter is lowered here, and checked throws
    /// on overflow instead of wrapping.
    /// </summary>
    public virtual void Addtipo(int unidade)
    {
        if (unidade == 1)
        {
            this.currentArcherCap = checked (this.currentArcherCap + 1);
        }
        else
        {
            if (unidade == 2)
            {
                this.currentShotgunCap = checked (this.currentShotgunCap + 1);
            }
            else
            {
                if (unidade == 3)
                {
                    this.currentBolasCap = checked (this.currentBolasCap + 1);
                }
            }
        }
    }

    /// <summary>
    /// Stores only the column; nothing is cleared until ClearArrayY runs, and that call uses
    /// whatever positX was stored last, so ClearArrayX must come first for each cell that is
    /// cleared.
    /// </summary>
    public virtual void ClearArrayX(int posX)
    {
        this.positX = posX;
    }

    /// <summary>
    /// posY picks the row, 1 to 5 mapping to ActiveHumans1 to ActiveHumans5, and the cell at positX
    /// in that row is set to 0. Any other posY leaves every row unchanged. After ClearArrayX(3)
    /// then ClearArrayY(2), ActiveHumans2[3] becomes 0.
    /// </summary>
    public virtual void ClearArrayY(int posY)
    {
        if (posY == 1)
        {
            this.ActiveHumans1[this.positX] = 0;
        }

        if (posY == 2)
        {
            this.ActiveHumans2[this.positX] = 0;
        }

        if (posY == 3)
        {
            this.ActiveHumans3[this.positX] = 0;
        }

        if (posY == 4)
        {
            this.ActiveHumans4[this.positX] = 0;
        }

        if (posY == 5)
        {
            this.ActiveHumans5[this.positX] = 0;
        }
    }

    public virtual void Add_ArmoredOrc(int orcY)
    {
        // The same 0 to 99 roll picks the prefab and later decides the 0.1 lift, so it must stay
        // rolled before both uses.
        int num = UnityEngine.Random.Range(0, 100);
        GameObject original;
        // On level 4 only the plain ArmoredOrc spawns. On every other level a roll of 50 or more
        // gives ArmoredOrcElite, an even split; the level-5 branch and the final else make the
        // same choice.
        if (this.GAME_LEVEL == 4)
        {
            original = (GameObject)UnityEngine.Object.Instantiate(this.ArmoredOrc, new Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
        }
        else
        {
            if (this.GAME_LEVEL == 5)
            {
                if (num < 50)
                {
                    original = (GameObject)UnityEngine.Object.Instantiate(this.ArmoredOrc, new Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
                }
                else
                {
                    original = (GameObject)UnityEngine.Object.Instantiate(this.ArmoredOrcElite, new Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
                }
            }
            else
            {
                if (num < 50)
                {
                    original = (GameObject)UnityEngine.Object.Instantiate(this.ArmoredOrc, new Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
                }
                else
                {
                    original = (GameObject)UnityEngine.Object.Instantiate(this.ArmoredOrcElite, new Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
                }
            }
        }

        // Armored orcs start at x 15. The locals declared below hold copies of the position,
        // because Transform.position returns a Vector3 struct that must be read, changed and
        // assigned back; writing a field of the property directly would not compile.
        int num2 = 15;
        Vector3 position = original.transform.position;
        Vector3 vector;
        float y;
        Vector3 position2;
        int num3;
        Vector3 position3;
        float num4;
        Vector3 position4;
        int num5;
        Vector3 position5;
        float num6;
        Vector3 position6;
        int num7;
        Vector3 position7;
        float num8;
        Vector3 position8;
        int num9;
        Vector3 position9;
        float num10;
        Vector3 position10;
        float num11;
        float num12;
        position.x = num12 = num2;
        original.transform.position = position = position;
        // Lanes 1 to 5 map to z 50, 40, 30, 20 and 10 in every spawner, while the base y differs
        // by enemy type and each lane adds its own offset field. An orcY outside 1 to 5 leaves the
        // orc at y 0 and z 0, with only x set.
        if (orcY == 1)
        {
            int num13 = 50;
            vector = original.transform.position;
            vector.z = num13;
            original.transform.position = vector;
            // Lane 1 base y for armored orcs is 4.6; with offsetY at 0.5 the orc stands at y 5.1.
            y = 4.6f + this.offsetY;
            position2 = original.transform.position;
            position2.y = y;
            original.transform.position = position2;
        }
        else
        {
            if (orcY == 2)
            {
                num3 = 40;
                position3 = original.transform.position;
                position3.z = num3;
                original.transform.position = position3;
                num4 = 1.8f + this.offsetY2;
                position4 = original.transform.position;
                position4.y = num4;
                original.transform.position = position4;
            }
            else
            {
                if (orcY == 3)
                {
                    num5 = 30;
                    position5 = original.transform.position;
                    position5.z = num5;
                    original.transform.position = position5;
                    // With offsetY3 at 0 an armored orc in lane 3 stands at y -0.96, or at -0.86
                    // once the lift below applies.
                    num6 = -0.96f + this.offsetY3;
                    position6 = original.transform.position;
                    position6.y = num6;
                    original.transform.position = position6;
                }
                else
                {
                    if (orcY == 4)
                    {
                        num7 = 20;
                        position7 = original.transform.position;
                        position7.z = num7;
                        original.transform.position = position7;
                        num8 = -3.79f + this.offsetY4;
                        position8 = original.transform.position;
                        position8.y = num8;
                        original.transform.position = position8;
                    }
                    else
                    {
                        if (orcY == 5)
                        {
                            num9 = 10;
                            position9 = original.transform.position;
                            position9.z = num9;
                            original.transform.position = position9;
                            num10 = -6.56f + this.offsetY5;
                            position10 = original.transform.position;
                            position10.y = num10;
                            original.transform.position = position10;
                        }
                    }
                }
            }
        }

        // Subtracting -0.1 raises y by 0.1. The test reads the roll that chose the prefab, so
        // outside level 4 only elites get the lift, while on level 4 a roll of 50 or more lifts
        // the plain orc as well.
        if (num >= 50)
        {
            Vector3 position11 = original.transform.position;
            num11 = position11.y - -0.1f;
            position = original.transform.position;
            position.y = num11;
            original.transform.position = position;
        }

        // SetY and SetZ receive the final position, lift included, read back from the transform
        // after every change; Initialize_Orc is sent only after both values have gone out.
        original.SendMessage("SetY", original.transform.position.y);
        original.SendMessage("SetZ", original.transform.position.z);
        // The orc starts from its own Health.
        original.SendMessage("Initialize_Orc");
    }

    public virtual void minus_fly()
    {
        // Each flying orc that leaves is meant to call this once per Add_OrcDaVinci call. Going
        // from 2 to 1 sends nothing; going from 1 to 0 sends Stop_Heli to audio2, and a count
        // already at or below zero sends it again on every further call.
        this.current_fly_orcs = checked (this.current_fly_orcs - 1);
        if (this.current_fly_orcs <= 0)
        {
            audio2.SendMessage("Stop_Heli");
        }
    }

    public virtual void Add_OrcDaVinci(int orcY)
    {
        int num = UnityEngine.Random.Range(0, 100);
        // The check comes before the increment, so the heli clip starts only for the first flying
        // orc: with a count of 0 the sound plays and the count becomes 1, and a second spawn finds
        // 1 and stays silent until minus_fly brings the count back to zero.
        if (this.current_fly_orcs <= 0)
        {
            audio2.SendMessage("PlayOneShot", heli);
        }

        this.current_fly_orcs = checked (this.current_fly_orcs + 1);
        GameObject original;
        // Up to level 25 only OrcDaVinci spawns; above it a fresh 0 to 99 roll gives
        // OrcDaVinciElite for 50 or more, an even split.
        if (this.GAME_LEVEL <= 25)
        {
            original = (GameObject)UnityEngine.Object.Instantiate(this.OrcDaVinci, new Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
        }
        else
        {
            num = UnityEngine.Random.Range(0, 100);
            if (num < 50)
            {
                original = (GameObject)UnityEngine.Object.Instantiate(this.OrcDaVinci, new Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
            }
            else
            {
                original = (GameObject)UnityEngine.Object.Instantiate(this.OrcDaVinciElite, new Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
            }
        }

        // Flying orcs start at x 25, a larger x than armored orcs and soldiers at 15, and get no
        // elite lift after lane placement.
        int num2 = 25;
        Vector3 position = original.transform.position;
        Vector3 vector;
        float y;
        Vector3 position2;
        int num3;
        Vector3 position3;
        float num4;
        Vector3 position4;
        int num5;
        Vector3 position5;
        float num6;
        Vector3 position6;
        int num7;
        Vector3 position7;
        float num8;
        Vector3 position8;
        int num9;
        Vector3 position9;
        float num10;
        Vector3 position10;
        float num11;
        position.x = num11 = num2;
        original.transform.position = position = position;
        if (orcY == 1)
        {
            int num12 = 50;
            vector = original.transform.position;
            vector.z = num12;
            original.transform.position = vector;
            // Lane bases for flying orcs run 6.07, 3.097, 0.54, -2.43 and -5.2 from lane 1 to lane
            // 5, each plus its lane's offset field; lane 1 with offsetY at 0 gives y 6.07.
            y = 6.07f + this.offsetY;
            position2 = original.transform.position;
            position2.y = y;
            original.transform.position = position2;
        }
        else
        {
            if (orcY == 2)
            {
                num3 = 40;
                position3 = original.transform.position;
                position3.z = num3;
                original.transform.position = position3;
                num4 = 3.097f + this.offsetY2;
                position4 = original.transform.position;
                position4.y = num4;
                original.transform.position = position4;
            }
            else
            {
                if (orcY == 3)
                {
                    num5 = 30;
                    position5 = original.transform.position;
                    position5.z = num5;
                    original.transform.position = position5;
                    num6 = 0.54f + this.offsetY3;
                    position6 = original.transform.position;
                    position6.y = num6;
                    original.transform.position = position6;
                }
                else
                {
                    if (orcY == 4)
                    {
                        num7 = 20;
                        position7 = original.transform.position;
                        position7.z = num7;
                        original.transform.position = position7;
                        num8 = -2.43f + this.offsetY4;
                        position8 = original.transform.position;
                        position8.y = num8;
                        original.transform.position = position8;
                    }
                    else
                    {
                        if (orcY == 5)
                        {
                            num9 = 10;
                            position9 = original.transform.position;
                            position9.z = num9;
                            original.transform.position = position9;
                            num10 = -5.2f + this.offsetY5;
                            position10 = original.transform.position;
                            position10.y = num10;
                            original.transform.position = position10;
                        }
                    }
                }
            }
        }

        // The values sent are the lane position unchanged, since no lift step follows for this
        // type.
        original.SendMessage("SetY", original.transform.position.y);
        original.SendMessage("SetZ", original.transform.position.z);
        // The orc starts from its own Health.
        original.SendMessage("Initialize_Orc");
    }

    public virtual void Add_OrcSoldier(int orcY)
    {
        int num = UnityEngine.Random.Range(0, 100);
        // On level 1 num is pinned to 40, so only orcSoldier spawns.
        if (this.GAME_LEVEL == 1)
        {
            num = 40;
        }

        if (this.GAME_LEVEL == 2)
        {
            // On level 2 the roll drops by 25 to a range of -25 to 74, so only original rolls of
            // 75 to 99 reach 50 and give orcSoldierElite, a 25 percent chance. Other levels above
            // 2 keep an even split.
            num = checked (num - 25);
        }

        GameObject original;
        if (num < 50)
        {
            original = (GameObject)UnityEngine.Object.Instantiate(this.orcSoldier, new Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
        }
        else
        {
            original = (GameObject)UnityEngine.Object.Instantiate(this.orcSoldierElite, new Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
        }

        // Soldiers start at x 15, like armored orcs, and elites get no lift, so both prefabs of
        // this type share one y per lane.
        int num2 = 15;
        Vector3 position = original.transform.position;
        Vector3 vector;
        float y;
        Vector3 position2;
        int num3;
        Vector3 position3;
        float num4;
        Vector3 position4;
        int num5;
        Vector3 position5;
        float num6;
        Vector3 position6;
        int num7;
        Vector3 position7;
        float num8;
        Vector3 position8;
        int num9;
        Vector3 position9;
        float num10;
        Vector3 position10;
        float num11;
        position.x = num11 = num2;
        original.transform.position = position = position;
        if (orcY == 1)
        {
            int num12 = 50;
            vector = original.transform.position;
            vector.z = num12;
            original.transform.position = vector;
            // Lane bases for soldiers run 4.38, 1.61, -1.19, -4 and -6.8 from lane 1 to lane 5;
            // lane 4 with offsetY4 at 0.2 gives y -3.8.
            y = 4.38f + this.offsetY;
            position2 = original.transform.position;
            position2.y = y;
            original.transform.position = position2;
        }
        else
        {
            if (orcY == 2)
            {
                num3 = 40;
                position3 = original.transform.position;
                position3.z = num3;
                original.transform.position = position3;
                num4 = 1.61f + this.offsetY2;
                position4 = original.transform.position;
                position4.y = num4;
                original.transform.position = position4;
            }
            else
            {
                if (orcY == 3)
                {
                    num5 = 30;
                    position5 = original.transform.position;
                    position5.z = num5;
                    original.transform.position = position5;
                    num6 = -1.19f + this.offsetY3;
                    position6 = original.transform.position;
                    position6.y = num6;
                    original.transform.position = position6;
                }
                else
                {
                    if (orcY == 4)
                    {
                        num7 = 20;
                        position7 = original.transform.position;
                        position7.z = num7;
                        original.transform.position = position7;
                        num8 = -4 + this.offsetY4;
                        position8 = original.transform.position;
                        position8.y = num8;
                        original.transform.position = position8;
                    }
                    else
                    {
                        if (orcY == 5)
                        {
                            num9 = 10;
                            position9 = original.transform.position;
                            position9.z = num9;
                            original.transform.position = position9;
                            num10 = -6.8f + this.offsetY5;
                            position10 = original.transform.position;
                            position10.y = num10;
                            original.transform.position = position10;
                        }
                    }
                }
            }
        }

        original.SendMessage("SetY", original.transform.position.y);
        original.SendMessage("SetZ", original.transform.position.z);
        // The orc starts from its own Health.
        original.SendMessage("Initialize_Orc");
    }

    public virtual void Add_Dragon(int orcY)
    {
        GameObject gameObject = default(GameObject);
        int num;
        // Up to level 21 only Dragon spawns. Above it num runs from 0 to 149 in three equal
        // thirds: below 50 gives Dragon, 50 to 99 gives DragonElite1 and 100 and up gives
        // DragonElite2, so one branch always assigns gameObject.
        if (this.GAME_LEVEL <= 21)
        {
            gameObject = (GameObject)UnityEngine.Object.Instantiate(this.Dragon, new Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
        }
        else
        {
            num = UnityEngine.Random.Range(0, 150);
            if (num < 50)
            {
                gameObject = (GameObject)UnityEngine.Object.Instantiate(this.Dragon, new Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
            }
            else
            {
                if (num >= 50 && num < 100)
                {
                    gameObject = (GameObject)UnityEngine.Object.Instantiate(this.DragonElite1, new Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
                }
                else
                {
                    if (num >= 100)
                    {
                        gameObject = (GameObject)UnityEngine.Object.Instantiate(this.DragonElite2, new Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
                    }
                }
            }
        }

        // Like the other spawners, SetY and SetZ receive the y and z after lane
        // placement. Dragons get no extra elite lift.
        int num2 = 25;
        Vector3 position = gameObject.transform.position;
        Vector3 vector;
        float y;
        Vector3 position2;
        int num3;
        Vector3 position3;
        float num4;
        Vector3 position4;
        int num5;
        Vector3 position5;
        float num6;
        Vector3 position6;
        int num7;
        Vector3 position7;
        float num8;
        Vector3 position8;
        int num9;
        Vector3 position9;
        float num10;
        Vector3 position10;
        float num11;
        position.x = num11 = num2;
        gameObject.transform.position = position = position;
        if (orcY == 1)
        {
            int num12 = 50;
            vector = gameObject.transform.position;
            vector.z = num12;
            gameObject.transform.position = vector;
            // Lane bases for dragons run 5.49, 2.81, 0.012, -2.79 and -5.64 from lane 1 to lane 5;
            // lane 3 with offsetY3 at 0 gives y 0.012.
            y = 5.49f + this.offsetY;
            position2 = gameObject.transform.position;
            position2.y = y;
            gameObject.transform.position = position2;
        }
        else
        {
            if (orcY == 2)
            {
                num3 = 40;
                position3 = gameObject.transform.position;
                position3.z = num3;
                gameObject.transform.position = position3;
                num4 = 2.81f + this.offsetY2;
                position4 = gameObject.transform.position;
                position4.y = num4;
                gameObject.transform.position = position4;
            }
            else
            {
                if (orcY == 3)
                {
                    num5 = 30;
                    position5 = gameObject.transform.position;
                    position5.z = num5;
                    gameObject.transform.position = position5;
                    num6 = 0.012f + this.offsetY3;
                    position6 = gameObject.transform.position;
                    position6.y = num6;
                    gameObject.transform.position = position6;
                }
                else
                {
                    if (orcY == 4)
                    {
                        num7 = 20;
                        position7 = gameObject.transform.position;
                        position7.z = num7;
                        gameObject.transform.position = position7;
                        num8 = -2.79f + this.offsetY4;
                        position8 = gameObject.transform.position;
                        position8.y = num8;
                        gameObject.transform.position = position8;
                    }
                    else
                    {
                        if (orcY == 5)
                        {
                            num9 = 10;
                            position9 = gameObject.transform.position;
                            position9.z = num9;
                            gameObject.transform.position = position9;
                            num10 = -5.64f + this.offsetY5;
                            position10 = gameObject.transform.position;
                            position10.y = num10;
                            gameObject.transform.position = position10;
                        }
                    }
                }
            }
        }

        gameObject.SendMessage("SetY", gameObject.transform.position.y);
        gameObject.SendMessage("SetZ", gameObject.transform.position.z);
        // The orc starts from its own Health.
        gameObject.SendMessage("Initialize_Orc");
    }

    public virtual void Add_HeavyOrc(int orcY)
    {
        GameObject original;
        // num stays 0 unless the level is above 14, so the lift after lane placement applies only
        // when the roll chose HeavyOrcElite.
        int num = default(int);
        if (this.GAME_LEVEL <= 14)
        {
            // Up to level 14 only HeavyOrc spawns; above it a roll of 50 or more gives
            // HeavyOrcElite.
            original = (GameObject)UnityEngine.Object.Instantiate(this.HeavyOrc, new Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
        }
        else
        {
            num = UnityEngine.Random.Range(0, 100);
            if (num < 50)
            {
                original = (GameObject)UnityEngine.Object.Instantiate(this.HeavyOrc, new Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
            }
            else
            {
                original = (GameObject)UnityEngine.Object.Instantiate(this.HeavyOrcElite, new Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
            }
        }

        // Heavy orcs start at x 25, with lane bases 3.94, 1.17, -1.6, -4.41 and -7.2 from lane 1
        // to lane 5.
        int num2 = 25;
        Vector3 position = original.transform.position;
        Vector3 vector;
        float y;
        Vector3 position2;
        int num3;
        Vector3 position3;
        float num4;
        Vector3 position4;
        int num5;
        Vector3 position5;
        float num6;
        Vector3 position6;
        int num7;
        Vector3 position7;
        float num8;
        Vector3 position8;
        int num9;
        Vector3 position9;
        float num10;
        Vector3 position10;
        float num11;
        float num12;
        position.x = num12 = num2;
        original.transform.position = position = position;
        if (orcY == 1)
        {
            int num13 = 50;
            vector = original.transform.position;
            vector.z = num13;
            original.transform.position = vector;
            y = 3.94f + this.offsetY;
            position2 = original.transform.position;
            position2.y = y;
            original.transform.position = position2;
        }
        else
        {
            if (orcY == 2)
            {
                num3 = 40;
                position3 = original.transform.position;
                position3.z = num3;
                original.transform.position = position3;
                num4 = 1.17f + this.offsetY2;
                position4 = original.transform.position;
                position4.y = num4;
                original.transform.position = position4;
            }
            else
            {
                if (orcY == 3)
                {
                    num5 = 30;
                    position5 = original.transform.position;
                    position5.z = num5;
                    original.transform.position = position5;
                    num6 = -1.6f + this.offsetY3;
                    position6 = original.transform.position;
                    position6.y = num6;
                    original.transform.position = position6;
                }
                else
                {
                    if (orcY == 4)
                    {
                        num7 = 20;
                        position7 = original.transform.position;
                        position7.z = num7;
                        original.transform.position = position7;
                        num8 = -4.41f + this.offsetY4;
                        position8 = original.transform.position;
                        position8.y = num8;
                        original.transform.position = position8;
                    }
                    else
                    {
                        if (orcY == 5)
                        {
                            num9 = 10;
                            position9 = original.transform.position;
                            position9.z = num9;
                            original.transform.position = position9;
                            num10 = -7.2f + this.offsetY5;
                            position10 = original.transform.position;
                            position10.y = num10;
                            original.transform.position = position10;
                        }
                    }
                }
            }
        }

        // Adds 0.1 to y for the elite; lane 4 with offsetY4 at 0 puts a plain heavy orc at y -4.41
        // and an elite at -4.31. SetY below then sends the lifted value.
        if (num >= 50)
        {
            Vector3 position11 = original.transform.position;
            num11 = position11.y + 0.1f;
            position = original.transform.position;
            position.y = num11;
            original.transform.position = position;
        }

        original.SendMessage("SetY", original.transform.position.y);
        original.SendMessage("SetZ", original.transform.position.z);
        // The orc starts from its own Health.
        original.SendMessage("Initialize_Orc");
    }

    public virtual void AddOgre(int orcY)
    {
        int num = UnityEngine.Random.Range(0, 100);
        GameObject original;
        // Up to level 16 only Ogre spawns; above it a roll of 50 or more gives OgreBlack. Neither
        // prefab gets a lift, so both share one y per lane.
        if (this.GAME_LEVEL <= 16)
        {
            original = (GameObject)UnityEngine.Object.Instantiate(this.Ogre, new Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
        }
        else
        {
            if (num < 50)
            {
                original = (GameObject)UnityEngine.Object.Instantiate(this.Ogre, new Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
            }
            else
            {
                original = (GameObject)UnityEngine.Object.Instantiate(this.OgreBlack, new Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
            }
        }

        // Ogres start at x 25, with lane bases 4.65, 1.84, -0.92, -3.71 and -6.51 from lane 1 to
        // lane 5, each plus its lane's offset field.
        int num2 = 25;
        Vector3 position = original.transform.position;
        Vector3 vector;
        float y;
        Vector3 position2;
        int num3;
        Vector3 position3;
        float num4;
        Vector3 position4;
        int num5;
        Vector3 position5;
        float num6;
        Vector3 position6;
        int num7;
        Vector3 position7;
        float num8;
        Vector3 position8;
        int num9;
        Vector3 position9;
        float num10;
        Vector3 position10;
        float num11;
        position.x = num11 = num2;
        original.transform.position = position = position;
        if (orcY == 1)
        {
            int num12 = 50;
            vector = original.transform.position;
            vector.z = num12;
            original.transform.position = vector;
            y = 4.65f + this.offsetY;
            position2 = original.transform.position;
            position2.y = y;
            original.transform.position = position2;
        }
        else
        {
            if (orcY == 2)
            {
                num3 = 40;
                position3 = original.transform.position;
                position3.z = num3;
                original.transform.position = position3;
                num4 = 1.84f + this.offsetY2;
                position4 = original.transform.position;
                position4.y = num4;
                original.transform.position = position4;
            }
            else
            {
                if (orcY == 3)
                {
                    num5 = 30;
                    position5 = original.transform.position;
                    position5.z = num5;
                    original.transform.position = position5;
                    num6 = -0.92f + this.offsetY3;
                    position6 = original.transform.position;
                    position6.y = num6;
                    original.transform.position = position6;
                }
                else
                {
                    if (orcY == 4)
                    {
                        num7 = 20;
                        position7 = original.transform.position;
                        position7.z = num7;
                        original.transform.position = position7;
                        num8 = -3.71f + this.offsetY4;
                        position8 = original.transform.position;
                        position8.y = num8;
                        original.transform.position = position8;
                    }
                    else
                    {
                        if (orcY == 5)
                        {
                            num9 = 10;
                            position9 = original.transform.position;
                            position9.z = num9;
                            original.transform.position = position9;
                            num10 = -6.51f + this.offsetY5;
                            position10 = original.transform.position;
                            position10.y = num10;
                            original.transform.position = position10;
                        }
                    }
                }
            }
        }

        original.SendMessage("SetY", original.transform.position.y);
        original.SendMessage("SetZ", original.transform.position.z);
        // The orc starts from its own Health.
        original.SendMessage("Initialize_Orc");
    }

    public virtual void Add_OrcArcher(int orcY)
    {
        int num = UnityEngine.Random.Range(0, 100);
        GameObject original;
        // Up to level 12 only OrcArcher spawns; above it a roll of 50 or more gives
        // OrcArcherElite, an even split, and neither gets a lift.
        if (this.GAME_LEVEL <= 12)
        {
            original = (GameObject)UnityEngine.Object.Instantiate(this.OrcArcher, new Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
        }
        else
        {
            if (num < 50)
            {
                original = (GameObject)UnityEngine.Object.Instantiate(this.OrcArcher, new Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
            }
            else
            {
                original = (GameObject)UnityEngine.Object.Instantiate(this.OrcArcherElite, new Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
            }
        }

        // Archers start at x 25, with lane bases 4.28, 1.48, -1.31, -4.08 and -6.88 from lane 1 to
        // lane 5; lane 5 with offsetY5 at 0 gives y -6.88.
        int num2 = 25;
        Vector3 position = original.transform.position;
        Vector3 vector;
        float y;
        Vector3 position2;
        int num3;
        Vector3 position3;
        float num4;
        Vector3 position4;
        int num5;
        Vector3 position5;
        float num6;
        Vector3 position6;
        int num7;
        Vector3 position7;
        float num8;
        Vector3 position8;
        int num9;
        Vector3 position9;
        float num10;
        Vector3 position10;
        float num11;
        position.x = num11 = num2;
        original.transform.position = position = position;
        if (orcY == 1)
        {
            int num12 = 50;
            vector = original.transform.position;
            vector.z = num12;
            original.transform.position = vector;
            y = 4.28f + this.offsetY;
            position2 = original.transform.position;
            position2.y = y;
            original.transform.position = position2;
        }
        else
        {
            if (orcY == 2)
            {
                num3 = 40;
                position3 = original.transform.position;
                position3.z = num3;
                original.transform.position = position3;
                num4 = 1.48f + this.offsetY2;
                position4 = original.transform.position;
                position4.y = num4;
                original.transform.position = position4;
            }
            else
            {
                if (orcY == 3)
                {
                    num5 = 30;
                    position5 = original.transform.position;
                    position5.z = num5;
                    original.transform.position = position5;
                    num6 = -1.31f + this.offsetY3;
                    position6 = original.transform.position;
                    position6.y = num6;
                    original.transform.position = position6;
                }
                else
                {
                    if (orcY == 4)
                    {
                        num7 = 20;
                        position7 = original.transform.position;
                        position7.z = num7;
                        original.transform.position = position7;
                        num8 = -4.08f + this.offsetY4;
                        position8 = original.transform.position;
                        position8.y = num8;
                        original.transform.position = position8;
                    }
                    else
                    {
                        if (orcY == 5)
                        {
                            num9 = 10;
                            position9 = original.transform.position;
                            position9.z = num9;
                            original.transform.position = position9;
                            num10 = -6.88f + this.offsetY5;
                            position10 = original.transform.position;
                            position10.y = num10;
                            original.transform.position = position10;
                        }
                    }
                }
            }
        }

        // These messages follow the same order as in the other spawners, so every prefab used here
        // needs SetY, SetZ and Initialize_Orc receivers or Unity logs an error for each missing
        // one.
        original.SendMessage("SetY", original.transform.position.y);
        original.SendMessage("SetZ", original.transform.position.z);
        // The orc starts from its own Health.
        original.SendMessage("Initialize_Orc");
    }
}
