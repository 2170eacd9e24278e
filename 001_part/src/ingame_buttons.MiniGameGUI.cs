/*
 * Runs the in-game screen for three mini-games, picked by mini_Game_Type 0, 1 or 2, and is meant
 * to be called from a GUI pass. The first call while go_minigames is 0 hides the main board, sets
 * go_minigames to 1, and shows the scenery for type 0 or type 1 when miniGameLevel is 0. After
 * that, each pass runs one branch. Type 2 draws an arrow pad whose buttons send moves to
 * ourBarrelGuy, type 1 handles bomb clicks and five anvil columns, and type 0 fires aimed shots
 * and shows a red flash. All branches share info_mini_window, miniGame_really_over, TotalCash and
 * the minigameTime countdown.
 */
using UnityEngine;

public partial class ingame_buttons : MonoBehaviour
{
    public virtual void OnGUI_MiniGames()
    {
        // Constant true, used only at the end to test drawRed, so that test matches drawRed ==
        // true.
        bool flagOn = true;
        // One-time setup. go_minigames is set to 1 at once, and nothing in this method sets it
        // back to 0, so later passes skip this block.
        if (go_minigames == 0)
        {
            go_minigames = 1;
            shield1.renderer.enabled = false;
            shield2.renderer.enabled = false;
            shield3.renderer.enabled = false;
            shield4.renderer.enabled = false;
            shield5.renderer.enabled = false;
            shield6.renderer.enabled = false;
            shield1_hi.renderer.enabled = false;
            shield2_hi.renderer.enabled = false;
            shield3_hi.renderer.enabled = false;
            shield4_hi.renderer.enabled = false;
            shield5_hi.renderer.enabled = false;
            shield6_hi.renderer.enabled = false;
            holder1.renderer.enabled = false;
            holder2.renderer.enabled = false;
            holder3.renderer.enabled = false;
            holder4.renderer.enabled = false;
            holder5.renderer.enabled = false;
            holder6.renderer.enabled = false;
            // Hide_Level is called between hiding the shields and holders and hiding the remaining
            // board pieces and tables.
            Hide_Level();
            rshield1.renderer.enabled = false;
            rshield2.renderer.enabled = false;
            rshield3.renderer.enabled = false;
            rshield4.renderer.enabled = false;
            rshield5.renderer.enabled = false;
            rshield6.renderer.enabled = false;
            dragon_left.renderer.enabled = false;
            dragon_right.renderer.enabled = false;
            ScoreTable.renderer.enabled = false;
            MenuTable.renderer.enabled = false;
            TimeTable.renderer.enabled = false;
            woodbar.renderer.enabled = false;
            // Unity's SendMessage calls MakeGrr on every component of this GameObject that has
            // that method. Each mini-game branch below also calls MakeGrr directly on every pass.
            SendMessage("MakeGrr");
            // Scenery is shown only for miniGameLevel 0, and only for types 0 and 1. Type 2 gets
            // no scenery from this block.
            if (miniGameLevel == 0)
            {
                if (mini_Game_Type == 0)
                {
                    mini_background.renderer.enabled = true;
                    mini_obstaculo2.renderer.enabled = true;
                    mini_obstaculo3.renderer.enabled = true;
                    mini_obstaculo4.renderer.enabled = true;
                    mini_obstaculo6.renderer.enabled = true;
                    mini_obstaculo7.renderer.enabled = true;
                    mini_obstaculo8.renderer.enabled = true;
                    mini_obstaculo9.renderer.enabled = true;
                    mini_obstaculo11.renderer.enabled = true;
                }
                else if (mini_Game_Type == 1)
                {
                    anvil1.renderer.enabled = true;
                    anvil2.renderer.enabled = true;
                    anvil3.renderer.enabled = true;
                    anvil4.renderer.enabled = true;
                    anvil5.renderer.enabled = true;
                    bottom_mini2.renderer.enabled = true;
                    fundo_mini2.renderer.enabled = true;
                    top_mini2.renderer.enabled = true;
                }
            }
        }
        // The branches are exclusive, so a mini_Game_Type other than 0, 1 or 2 draws nothing after
        // setup.
        if (mini_Game_Type == 2)
        {
            MakeGrr();
            // The four arrow rects match the invisible buttons below exactly, so each button
            // covers the arrow it sends. For example, left covers x 851 to 902 and y 619 to 672.
            GUI.DrawTexture(new Rect(820, 550, 200, 209), rock_cross);
            GUI.DrawTexture(new Rect(851, 619, 51, 53), arrow_leftM);
            GUI.DrawTexture(new Rect(945, 619, 51, 53), arrow_rightM);
            GUI.DrawTexture(new Rect(899, 572, 51, 53), arrow_upM);
            GUI.DrawTexture(new Rect(899, 667, 51, 53), arrow_dnM);
            // The pad responds only once info_mini_window is 1. GUI.Button is evaluated before the
            // miniGame_really_over test, so the buttons are still drawn and take clicks after the
            // game ends, but they send nothing.
            if (info_mini_window == 1)
            {
                if (GUI.Button(new Rect(851, 619, 51, 53), "", "ingame_btn") && miniGame_really_over == 0)
                {
                    ourBarrelGuy.SendMessage("goLeft");
                }
                if (GUI.Button(new Rect(945, 619, 51, 53), "", "ingame_btn") && miniGame_really_over == 0)
                {
                    ourBarrelGuy.SendMessage("goRight");
                }
                if (GUI.Button(new Rect(899, 572, 51, 53), "", "ingame_btn") && miniGame_really_over == 0)
                {
                    ourBarrelGuy.SendMessage("goUp");
                }
                if (GUI.Button(new Rect(899, 667, 51, 53), "", "ingame_btn") && miniGame_really_over == 0)
                {
                    ourBarrelGuy.SendMessage("goDown");
                }
            }
            // The objectives coroutine is started on each pass that still sees info_mini_window at
            // 0.
            if (info_mini_window == 0)
            {
                StartCoroutine(show_minigameObjectives2());
            }
            // The well-done coroutine is likewise started on each pass while miniGame_really_over
            // is 1.
            if (miniGame_really_over == 1)
            {
                StartCoroutine(show_well_done_minigame());
            }
            // The score display that follows is drawn at GUI depth 0.
            GUI.depth = 0;
            if (miniGame == 1)
            {
                GUI.DrawTexture(new Rect(75, 0, 123, 98), ScoreTable2);
                GUI.skin.font = myFont2;
                // Sets red, green and blue to 0 one channel at a time, so the label is black while
                // the current alpha is kept.
                int blackR = 0;
                Color colorR = GUI.color;
                colorR.r = blackR;
                GUI.color = colorR;
                int blackG = 0;
                Color colorG = GUI.color;
                colorG.g = blackG;
                GUI.color = colorG;
                int blackB = 0;
                Color colorB = GUI.color;
                colorB.b = blackB;
                GUI.color = colorB;
                // Picks the label's x position from the size of TotalCash. 1000 goes at 99, 1001
                // to 9999 at 106, anything under 1000 at 109, and 10000 or more at 92. For
                // example, 500 is drawn at x 109 and 25000 at x 92.
                if (TotalCash < 10000)
                {
                    if (TotalCash == 1000)
                    {
                        GUI.Label(new Rect(99, 42, 600, 42), (TotalCash).ToString());
                    }
                    else if (TotalCash > 1000)
                    {
                        GUI.Label(new Rect(106, 42, 600, 42), (TotalCash).ToString());
                    }
                    else
                    {
                        GUI.Label(new Rect(109, 42, 600, 42), (TotalCash).ToString());
                    }
                }
                else
                {
                    GUI.Label(new Rect(92, 42, 600, 42), (TotalCash).ToString());
                }
                // Puts red, green and blue back to 1 so later GUI drawing is not black. Alpha is
                // left untouched.
                GUI.skin.font = myFont3;
                float whiteR = 1f;
                Color resetR = GUI.color;
                resetR.r = whiteR;
                GUI.color = resetR;
                float whiteG = 1f;
                Color resetG = GUI.color;
                resetG.g = whiteG;
                GUI.color = resetG;
                float whiteB = 1f;
                Color resetB = GUI.color;
                resetB.b = whiteB;
                GUI.color = resetB;
            }
        }
        else if (mini_Game_Type == 1)
        {
            MakeGrr();
            // ScoreTable was hidden during setup, so the first type 1 pass moves it to z 19 and
            // shows it together with TimeTable. Later passes skip this while it stays visible.
            if (!ScoreTable.renderer.enabled)
            {
                int scoreTableZ = 19;
                Vector3 scoreTablePos = ScoreTable.transform.position;
                scoreTablePos.z = scoreTableZ;
                ScoreTable.transform.position = scoreTablePos;
                ScoreTable.renderer.enabled = true;
                TimeTable.renderer.enabled = true;
            }
            if (info_mini_window == 0)
            {
                StartCoroutine(show_minigameObjectives());
            }
            if (miniGame_really_over == 1)
            {
                StartCoroutine(show_well_done_minigame());
            }
            // Bomb clicks are checked at depth 5, and the anvil buttons after them at depth 0.
            GUI.depth = 5;
            GameObject[] bombs = null;
            // The tagged bombs are looked up again on each pass. An empty result just skips the
            // loop.
            bombs = GameObject.FindGameObjectsWithTag(Tags.bomba);
            int i = 0;
            GameObject[] bombList = bombs;
            int count = bombList.Length;
            while (i < count)
            {
                Vector3 mousePos = Input.mousePosition;
                // The mouse is mapped into world space at the camera's near clip plane, so it can
                // be compared with the bombs' x and y positions.
                Vector3 worldPos = MainCamera.ScreenToWorldPoint(new Vector3(mousePos.x, mousePos.y, MainCamera.nearClipPlane));
                // A bomb counts as hit when the mouse lies within x greater than bx-1 and up to
                // bx+1, and y greater than by-0.7 and up to by+0.6. For a bomb at (3, 2), a mouse
                // at (2.5, 2.4) hits, while (2.5, 1.2) misses.
                if (!(worldPos.x <= bombList[i].transform.position.x - 1))
                {
                    if (!(worldPos.x > (bombList[i].transform.position.x) + 1))
                    {
                        if (!(worldPos.y <= (bombList[i].transform.position.y) - 0.7f))
                        {
                            if (!(worldPos.y > (bombList[i].transform.position.y) + 0.6f))
                            {
                                // Only a left-button press scores. Add_Score runs before Destroy,
                                // and Unity removes the destroyed object at the end of the frame
                                // rather than immediately.
                                if (UnityEngine.Event.current.type == EventType.MouseDown && UnityEngine.Event.current.button == 0)
                                {
                                    Add_Score();
                                    Destroy(bombList[i]);
                                }
                            }
                        }
                    }
                }
                i++;
            }
            GUI.depth = 0;
            // These are five invisible columns, each 110 wide and 710 tall, at x 60, 268, 463, 662
            // and 859. Each column works once while its wackAnvil slot is 0. It then sets that
            // slot to 1, plays chain_roll at the origin with volume 1, and keeps the returned
            // object in roll1 to roll5.
            if (GUI.Button(new Rect(60, 125, 110, 710), "", "ingame_btn") && wackAnvil[0] == 0)
            {
                wackAnvil[0] = 1;
                roll1 = (GameObject)PlayAudioClip(chain_roll, new Vector3(0, 0, 0), 1f);
            }
            if (GUI.Button(new Rect(268, 125, 110, 710), "", "ingame_btn") && wackAnvil[1] == 0)
            {
                wackAnvil[1] = 1;
                roll2 = (GameObject)PlayAudioClip(chain_roll, new Vector3(0, 0, 0), 1f);
            }
            if (GUI.Button(new Rect(463, 125, 110, 710), "", "ingame_btn") && wackAnvil[2] == 0)
            {
                wackAnvil[2] = 1;
                roll3 = (GameObject)PlayAudioClip(chain_roll, new Vector3(0, 0, 0), 1f);
            }
            if (GUI.Button(new Rect(662, 125, 110, 710), "", "ingame_btn") && wackAnvil[3] == 0)
            {
                wackAnvil[3] = 1;
                roll4 = (GameObject)PlayAudioClip(chain_roll, new Vector3(0, 0, 0), 1f);
            }
            if (GUI.Button(new Rect(859, 125, 110, 710), "", "ingame_btn") && wackAnvil[4] == 0)
            {
                wackAnvil[4] = 1;
                roll5 = (GameObject)PlayAudioClip(chain_roll, new Vector3(0, 0, 0), 1f);
            }
            // The score and timer block draws only when miniGame is 1. It is the same black score
            // label used by type 2, plus a countdown.
            if (miniGame == 1)
            {
                GUI.skin.font = myFont2;
                int blackR = 0;
                Color colorR = GUI.color;
                colorR.r = blackR;
                GUI.color = colorR;
                int blackG = 0;
                Color colorG = GUI.color;
                colorG.g = blackG;
                GUI.color = colorG;
                int blackB = 0;
                Color colorB = GUI.color;
                colorB.b = blackB;
                GUI.color = colorB;
                if (TotalCash < 10000)
                {
                    if (TotalCash == 1000)
                    {
                        GUI.Label(new Rect(99, 42, 600, 42), (TotalCash).ToString());
                    }
                    else if (TotalCash > 1000)
                    {
                        GUI.Label(new Rect(106, 42, 600, 42), (TotalCash).ToString());
                    }
                    else
                    {
                        GUI.Label(new Rect(109, 42, 600, 42), (TotalCash).ToString());
                    }
                }
                else
                {
                    GUI.Label(new Rect(92, 42, 600, 42), (TotalCash).ToString());
                }
                // timeLeft stays 0 unless it is set from minigameTime below.
                int timeLeft = 0;
                if (minigame_started == 1)
                {
                    // The countdown loses 0.2 per second of deltaTime, taken on the repaint pass
                    // alone, so a value of 10 lasts 50 seconds. It is clamped at 0. minigameOver is
                    // started on every pass that sees 0, not only the first.
                    if (UnityEngine.Event.current.type == EventType.Repaint)
                    {
                        minigameTime = (float)(minigameTime - (0.2f * Time.deltaTime));
                    }
                    if (!(minigameTime > 0))
                    {
                        minigameTime = 0;
                    }
                    if (!(minigameTime > 0))
                    {
                        StartCoroutine(minigameOver());
                    }
                }
                // The cast truncates, so 9.9 seconds left shows as 9 and anything under 1 shows as
                // 0.
                timeLeft = (int)minigameTime;
                GUI.skin.font = myFont3;
                // Dark grey, 0.1 on each colour channel, is used for the remaining-time label at x
                // 840, y 675.
                float greyR = 0.1f;
                Color greyColorR = GUI.color;
                greyColorR.r = greyR;
                GUI.color = greyColorR;
                float greyG = 0.1f;
                Color greyColorG = GUI.color;
                greyColorG.g = greyG;
                GUI.color = greyColorG;
                float greyB = 0.1f;
                Color greyColorB = GUI.color;
                greyColorB.b = greyB;
                GUI.color = greyColorB;
                GUI.Label(new Rect(840, 675, 600, 42), (timeLeft).ToString());
                GUI.skin.font = myFont;
                GUI.skin.font = myFont3;
                // Puts the GUI colour back to white after the timer label.
                float whiteR = 1f;
                Color resetR = GUI.color;
                resetR.r = whiteR;
                GUI.color = resetR;
                float whiteG = 1f;
                Color resetG = GUI.color;
                resetG.g = whiteG;
                GUI.color = resetG;
                float whiteB = 1f;
                Color resetB = GUI.color;
                resetB.b = whiteB;
                GUI.color = resetB;
            }
        }
        else if (mini_Game_Type == 0)
        {
            // Type 0 scores by shooting enemy1-tagged objects with a raycast through the mouse
            // position.
            MakeGrr();
            if (!ScoreTable.renderer.enabled)
            {
                int scoreTableZ = 19;
                Vector3 scoreTablePos = ScoreTable.transform.position;
                scoreTablePos.z = scoreTableZ;
                ScoreTable.transform.position = scoreTablePos;
                ScoreTable.renderer.enabled = true;
                TimeTable.renderer.enabled = true;
            }
            if (info_mini_window == 0)
            {
                StartCoroutine(show_minigameObjectives1());
            }
            if (miniGame_really_over == 1)
            {
                StartCoroutine(show_well_done_minigame());
            }
            // Shooting and the countdown run only after minigame_started is 1. The shooting part
            // also needs minigame_music_started to be 0.
            if (minigame_started == 1)
            {
                if (minigame_music_started == 0)
                {
                    if (UnityEngine.Event.current.type == EventType.Repaint)
                    {
                        shoot_seta += Time.deltaTime;
                    }
                    // Shots are limited to one per 2 seconds through shoot_seta, counted on the
                    // repaint pass, and only while OrcDie does not exceed OrcsToKill. The timer
                    // resets only when a shot is fired.
                    if (!(shoot_seta < 2f) && UnityEngine.Event.current.type == EventType.MouseDown && OrcDie <= OrcsToKill)
                    {
                        shoot_seta = 0;
                        // Shotgun is called before the fire effect is spawned and before the ray
                        // is tested, so it runs on every shot, hit or miss.
                        this.Shotgun();
                        // The fire effect is created at the origin and then moved to
                        // seta_no_soldier's position.
                        GameObject fire = (GameObject)Instantiate(instantiate_fire, new Vector3(0, 0, 0), Quaternion.identity);
                        fire.transform.position = seta_no_soldier.transform.position;
                        // The ray comes from Camera.main, not MainCamera, and is tested up to 1000
                        // units.
                        Ray ray = UnityEngine.Camera.main.ScreenPointToRay(new Vector2(Input.mousePosition.x, Input.mousePosition.y));
                        RaycastHit hit = new RaycastHit();
                        if (Physics.Raycast(ray, out hit, 1000))
                        {
                            // A hit on an enemy1 object sends it "hit" with 6000, places a splash
                            // at the hit point tilted -90 degrees on x and shifted 1 unit down z,
                            // and then adds score.
                            if (hit.collider.gameObject.tag == Tags.enemy1)
                            {
                                hit.collider.gameObject.SendMessage("hit", 6000);
                                GameObject splash = (GameObject)Instantiate(morreu, new Vector3(0, 0, 0), Quaternion.identity);
                                splash.transform.position = hit.point;
                                int angleX = -90;
                                Vector3 splashAngles = splash.transform.eulerAngles;
                                splashAngles.x = (float)angleX;
                                splash.transform.eulerAngles = splashAngles;
                                float splashZ = splash.transform.position.z - 1;
                                Vector3 splashPos = splash.transform.position;
                                splashPos.z = splashZ;
                                splash.transform.position = splashPos;
                                Add_Score();
                            }
                            else
                            {
                                // Hits on anything else show the same splash with the same tilt
                                // but no z shift, and add no score. A ray that hits nothing shows
                                // no splash.
                                GameObject missSplash = (GameObject)Instantiate(morreu, new Vector3(0, 0, 0), Quaternion.identity);
                                missSplash.transform.position = hit.point;
                                int missAngleX = -90;
                                Vector3 missAngles = missSplash.transform.eulerAngles;
                                missAngles.x = (float)missAngleX;
                                missSplash.transform.eulerAngles = missAngles;
                            }
                        }
                    }
                }
                // This score and countdown block repeats the type 1 one, including the decay rate
                // of 0.2 per second on the repaint pass and the clamp at 0.
                GUI.depth = 0;
                if (miniGame == 1)
                {
                    GUI.skin.font = myFont2;
                    int blackR = 0;
                    Color colorR = GUI.color;
                    colorR.r = blackR;
                    GUI.color = colorR;
                    int blackG = 0;
                    Color colorG = GUI.color;
                    colorG.g = blackG;
                    GUI.color = colorG;
                    int blackB = 0;
                    Color colorB = GUI.color;
                    colorB.b = blackB;
                    GUI.color = colorB;
                    if (TotalCash < 10000)
                    {
                        if (TotalCash == 1000)
                        {
                            GUI.Label(new Rect(99, 42, 600, 42), (TotalCash).ToString());
                        }
                        else if (TotalCash > 1000)
                        {
                            GUI.Label(new Rect(106, 42, 600, 42), (TotalCash).ToString());
                        }
                        else
                        {
                            GUI.Label(new Rect(109, 42, 600, 42), (TotalCash).ToString());
                        }
                    }
                    else
                    {
                        GUI.Label(new Rect(92, 42, 600, 42), (TotalCash).ToString());
                    }
                    int timeLeft = 0;
                    if (minigame_started == 1)
                    {
                        if (UnityEngine.Event.current.type == EventType.Repaint)
                        {
                            minigameTime = (float)(minigameTime - (0.2f * Time.deltaTime));
                        }
                        if (!(minigameTime > 0))
                        {
                            minigameTime = 0;
                        }
                        if (!(minigameTime > 0))
                        {
                            StartCoroutine(minigameOver());
                        }
                    }
                    timeLeft = (int)minigameTime;
                    GUI.skin.font = myFont3;
                    float greyR = 0.1f;
                    Color greyColorR = GUI.color;
                    greyColorR.r = greyR;
                    GUI.color = greyColorR;
                    float greyG = 0.1f;
                    Color greyColorG = GUI.color;
                    greyColorG.g = greyG;
                    GUI.color = greyColorG;
                    float greyB = 0.1f;
                    Color greyColorB = GUI.color;
                    greyColorB.b = greyB;
                    GUI.color = greyColorB;
                    GUI.Label(new Rect(840, 675, 600, 42), (timeLeft).ToString());
                    GUI.skin.font = myFont;
                    GUI.skin.font = myFont3;
                    float whiteR = 1f;
                    Color resetR = GUI.color;
                    resetR.r = whiteR;
                    GUI.color = resetR;
                    float whiteG = 1f;
                    Color resetG = GUI.color;
                    resetG.g = whiteG;
                    GUI.color = resetG;
                    float whiteB = 1f;
                    Color resetB = GUI.color;
                    resetB.b = whiteB;
                    GUI.color = resetB;
                }
            }
            // tower_cursor is set to 1 and the cursor is rendered on every type 0 pass, whether or
            // not the game has started.
            tower_cursor = 1;
            render_tower_cursor();
            // The red flash covers the full 1024 by 768 screen at 40% alpha, then alpha is set
            // back to 1. Unlike the countdowns, redTime gains deltaTime on every event pass, not
            // only on repaint.
            if (drawRed == flagOn)
            {
                float fadeAlpha = 0.4f;
                Color fadeColor = GUI.color;
                fadeColor.a = fadeAlpha;
                GUI.color = fadeColor;
                GUI.DrawTexture(new Rect(0, 0, 1024, 768), RED_TEX);
                float fullAlpha = 1f;
                Color fullColor = GUI.color;
                fullColor.a = fullAlpha;
                GUI.color = fullColor;
                redTime += Time.deltaTime;
                if (!(redTime < 1f))
                {
                    // Once redTime reaches 1, the flash ends and redTime is cleared, so the next
                    // time drawRed is set the flash starts again from 0.
                    redTime = 0;
                    drawRed = false;
                }
            }
        }
    }
}
