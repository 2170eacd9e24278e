/*
 * Spawns orcs in two lanes, each alternating between a burst phase and a wait phase. Each lane has
 * one timer that adds Time.deltaTime, so the methods expect one call per frame. In a burst, an orc
 * appears each time the timer passes the lane's spacing interval. When the count passes the burst
 * size, a new size and wait are rolled and the lane waits before the next burst.
 */
using System;
using UnityEngine;
public partial class ingame_buttons : MonoBehaviour
{
    public virtual void Line7Y()
    {
        if (new_orc_line7Y == 1) {
            minigame3_line7Y += Time.deltaTime;
            if (!(minigame3_line7Y <= line7YTiming)) {
                minigame3_line7Y = 0;
                orc7Y_Instanciated++;
                // The check is greater-than, so with total 2 the counts go 1, 2, 3, and the third
                // orc ends the burst: three orcs in all.
                if (orc7Y_Instanciated > total_orc7Y) {
                    orc7Y_Instanciated = 0;
                    new_orc_line7Y = 0;
                    // The integer overload excludes its maximum, so this yields 2 or 3, meaning
                    // bursts of 3 or 4 orcs.
                    total_orc7Y = UnityEngine.Random.Range(2, 4);
                    waitTime_line7Y = UnityEngine.Random.Range(4f, 7f);
                    minigame3_line7Y = 0;
                }
                // Spawning runs after the reset, so the orc that ends a burst is still created.
                GameObject orc = (GameObject)UnityEngine.Object.Instantiate(orc_left1, new Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
                Vector3 position = orc.transform.position;
                position.x = -15.81f;
                orc.transform.position = position;
                position = orc.transform.position;
                position.y = 18.8f;
                orc.transform.position = position;
            }
        } else {
            // The same timer is reused here, and it was zeroed on entry, so the wait starts from
            // zero.
            minigame3_line7Y += Time.deltaTime;
            if (!(minigame3_line7Y <= waitTime_line7Y)) {
                minigame3_line7Y = 0;
                new_orc_line7Y = 1;
            }
        }
    }
    public virtual void Line8Y()
    {
        if (new_orc_line8Y == 1) {
            minigame3_line8Y += Time.deltaTime;
            if (!(minigame3_line8Y <= line8YTiming)) {
                minigame3_line8Y = 0;
                orc8Y_Instanciated++;
                if (orc8Y_Instanciated > total_orc8Y) {
                    // The sound plays only once per lane-8 burst, with its last orc.
                    audio2.SendMessage("PlaySoundUI", horses_sound);
                    orc8Y_Instanciated = 0;
                    new_orc_line8Y = 0;
                    total_orc8Y = UnityEngine.Random.Range(2, 4);
                    waitTime_line8Y = UnityEngine.Random.Range(4f, 7f);
                    minigame3_line8Y = 0;
                }
                GameObject orc = (GameObject)UnityEngine.Object.Instantiate(orc_right1, new Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
                Vector3 position = orc.transform.position;
                position.x = 12.72f;
                orc.transform.position = position;
                position = orc.transform.position;
                position.y = 22.56f;
                orc.transform.position = position;
            }
        } else {
            minigame3_line8Y += Time.deltaTime;
            if (!(minigame3_line8Y <= waitTime_line8Y)) {
                minigame3_line8Y = 0;
                new_orc_line8Y = 1;
            }
        }
    }
}
