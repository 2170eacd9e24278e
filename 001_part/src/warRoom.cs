/*
 * Runs a war-room menu scene. Each frame, Update scrolls two cloud objects and, when no panel is
 * open, lights up the scene object under the mouse. OnGUI lays empty-content buttons over the same
 * areas; they load another scene or open one of three panels: achievements, messages or
 * encyclopedia. The integer flags achievement_on, messages_on and enciclopedia_on hold the panel
 * state. OnGUI branches on them, Update places the encyclopedia model for numPage, and Exit_Book
 * clears them together. A tutorial, switched on in Start when the stored Level_Number is 2, takes
 * over OnGUI until its page counter passes 7.
 */
using System;

[Serializable]
public class warRoom : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject chama;
    
    /// <summary>
    /// Right-pointing tutorial arrow. PlayTutorial draws it at 732,622 on page 3, at 860,110 on
    /// page 4 and at 248,682 on page 5. It appears only while show_seta is 1, so it blinks on the
    /// shared timer instead of staying on screen.
    /// </summary>
    public UnityEngine.Texture2D seta_tutorial_right;
    
    /// <summary>
    /// Left-pointing tutorial arrow. It is drawn at 165,603 on page 2, at 623,682 on page 5 and at
    /// 190,76 on page 6, under the same show_seta blink gate as the right arrow.
    /// </summary>
    public UnityEngine.Texture2D seta_tutorial_left;
    
    /// <summary>
    /// Panel that PlayTutorial draws first on every tutorial pass, at 201,330 and 512x181, so the
    /// labels drawn after it sit on top. It is drawn even on the pass where pg has reached 8 and
    /// the tutorial ends.
    /// </summary>
    public UnityEngine.Texture2D tut_window;
    
    /// <summary>
    /// Object whose AudioSource plays every one-shot sound in this class: clicks, page turns and
    /// the tutorial blink. Start sets its volume from the FakeVolume preference, apart from this
    /// object's own source, which takes Volume. Each sound call goes through its audio property, so
    /// the object must carry an AudioSource.
    /// </summary>
    public UnityEngine.GameObject fakeAudio;
    
    /// <summary>
    /// Click sound played by each button branch in OnGUI, Exit_Book and Show_Achievements, and by
    /// every left mouse press while the tutorial runs.
    /// </summary>
    public UnityEngine.AudioClip button_click;
    
    /// <summary>
    /// Sound that GUI_boing plays each time the tutorial arrow flips from hidden to shown, so it is
    /// heard once per blink cycle, not on every frame the arrow is visible.
    /// </summary>
    public UnityEngine.AudioClip gui_going;
    
    /// <summary>
    /// Body font for achievement descriptions and tutorial text. GUI.skin.font is shared skin
    /// state, so PrintAchiev switches back to this font after each title. Calls made later in the
    /// same OnGUI pass inherit whatever font was set last.
    /// </summary>
    public UnityEngine.Font font1;
    
    /// <summary>
    /// Title font that PrintAchiev uses for the single heading line of each achievement description
    /// before it switches back to font1.
    /// </summary>
    public UnityEngine.Font font2;
    
    /// <summary>
    /// Heading font that OrcsText uses for the first line of each encyclopedia page.
    /// </summary>
    public UnityEngine.Font font3;
    
    /// <summary>
    /// Font that Show_Messages sets at its start. Message levels 1 to 12 keep it, while levels 13
    /// and up switch to font6.
    /// </summary>
    public UnityEngine.Font font4;
    
    public UnityEngine.Font font5;
    
    /// <summary>
    /// Font for the encyclopedia body lines in OrcsText and for message levels 13 and up in
    /// Show_Messages.
    /// </summary>
    public UnityEngine.Font font6;
    
    /// <summary>
    /// One of three page-turn sounds; PlayAudioPage picks among them at random on each encyclopedia
    /// page change.
    /// </summary>
    public UnityEngine.AudioClip page1_audio;
    
    public UnityEngine.AudioClip page2_audio;
    
    public UnityEngine.AudioClip page3_audio;
    
    /// <summary>
    /// Scene object that acts as the hover highlight for the top-right area. Update lights it while
    /// the mouse is there, Normal hides it on each idle frame, and the achievements button hides it
    /// as that panel opens.
    /// </summary>
    public UnityEngine.GameObject achievement;
    
    /// <summary>
    /// Highlight object that Update lights when the mouse is over the top-left area, which is where
    /// the OnGUI button that loads game_scene sits.
    /// </summary>
    public UnityEngine.GameObject quit_high;
    
    /// <summary>
    /// Highlight object that Update lights when the mouse is over the bottom-left area, where the
    /// messages button sits.
    /// </summary>
    public UnityEngine.GameObject messages_high;
    
    /// <summary>
    /// Highlight for the bottom-right encyclopedia area. It is swapped with enciclopedia_normal:
    /// hovering or opening the encyclopedia shows this one and hides the normal one, and Normal and
    /// Exit_Book swap them back.
    /// </summary>
    public UnityEngine.GameObject enciclopedia_high;
    
    /// <summary>
    /// Resting look of the encyclopedia area. It is kept visible while the high version is hidden,
    /// and Normal turns it back on every idle frame.
    /// </summary>
    public UnityEngine.GameObject enciclopedia_normal;
    
    /// <summary>
    /// Highlight for the bottom-centre area. Update lights it on hover, and the OnGUI button over
    /// that area loads main_menu.
    /// </summary>
    public UnityEngine.GameObject map;
    
    /// <summary>
    /// Backdrop object shown while the messages or encyclopedia panel is open and hidden again by
    /// Exit_Book. The achievements panel does not use it; it dims the screen through GUI with
    /// black_texture instead.
    /// </summary>
    public UnityEngine.GameObject black_obj;
    
    /// <summary>
    /// Board image that Show_Achievements draws behind all the medals at 44,38, sized 917x716.
    /// </summary>
    public UnityEngine.Texture2D achievement_board;
    
    public UnityEngine.Texture2D kills_50_w_catapult;
    
    public UnityEngine.Texture2D kills_300_w_catapult;
    
    public UnityEngine.Texture2D All_troops_Unlocked;
    
    public UnityEngine.Texture2D ClearSky_Gold;
    
    public UnityEngine.Texture2D ClearSky_Silver;
    
    /// <summary>
    /// Map1 to Map6 form the top row of the achievement board. Each is lit once total_level_won is
    /// greater than its index, so Map1 needs 2 wins and Map6 needs 7.
    /// </summary>
    public UnityEngine.Texture2D Map1;
    
    public UnityEngine.Texture2D Map2;
    
    public UnityEngine.Texture2D Map3;
    
    public UnityEngine.Texture2D Map4;
    
    public UnityEngine.Texture2D Map5;
    
    public UnityEngine.Texture2D Map6;
    
    /// <summary>
    /// Shown only in the single-medal popup when Achiev is 7; the board row itself has no Map7
    /// slot.
    /// </summary>
    public UnityEngine.Texture2D Map7;
    
    public UnityEngine.Texture2D multipleKills_by_Catapult;
    
    public UnityEngine.Texture2D Orcs_by_meele_gold;
    
    public UnityEngine.Texture2D Orcs_by_meele_silver;
    
    public UnityEngine.Texture2D Orcs_with_ranged_gold;
    
    public UnityEngine.Texture2D Orcs_with_ranged_silver;
    
    public UnityEngine.Texture2D Orcs_with_tools_silver;
    
    public UnityEngine.Texture2D Orcs_with_tools_gold;
    
    public UnityEngine.Texture2D Stick_with_honey;
    
    /// <summary>
    /// Full-screen overlay that Show_Achievements draws at 1024x768 with alpha 0.8, to dim the
    /// scene behind the board or the board behind the popup.
    /// </summary>
    public UnityEngine.Texture2D black_texture;
    
    /// <summary>
    /// Cursor image that render_cursor draws at 41x41 at the mouse position on every OnGUI pass,
    /// after the system cursor has been hidden.
    /// </summary>
    public UnityEngine.Texture2D gameCursor;
    
    /// <summary>
    /// Decoration that Update slides left at 0.1 units per second and wraps back to x 10.5 once it
    /// passes -6.5.
    /// </summary>
    public UnityEngine.GameObject cloud1;
    
    /// <summary>
    /// Second cloud, moved 0.12 units per second with the same wrap bounds. The two speeds differ,
    /// so the clouds drift apart over time.
    /// </summary>
    public UnityEngine.GameObject cloud2;
    
    /// <summary>
    /// Book object whose renderer is on while the encyclopedia panel is open; the encyclopedia
    /// button turns it on and Exit_Book turns it off.
    /// </summary>
    public UnityEngine.GameObject olivro;
    
    /// <summary>
    /// The fifteen fields from heli1 to armored2 are the model pool for the encyclopedia, one
    /// object per page. Show_Enciclopedia activates and places only the model for numPage, and
    /// Disable_allOrcs deactivates all of them before a page change or when the panel closes.
    /// </summary>
    public UnityEngine.GameObject heli1;
    
    public UnityEngine.GameObject heli2;
    
    public UnityEngine.GameObject dragon1;
    
    public UnityEngine.GameObject dragon2;
    
    public UnityEngine.GameObject dragon3;
    
    public UnityEngine.GameObject orc_soldier1;
    
    public UnityEngine.GameObject orc_soldier2;
    
    public UnityEngine.GameObject ogre1;
    
    public UnityEngine.GameObject ogre2;
    
    public UnityEngine.GameObject shield1;
    
    public UnityEngine.GameObject shield2;
    
    public UnityEngine.GameObject archer1;
    
    public UnityEngine.GameObject archer2;
    
    public UnityEngine.GameObject armored1;
    
    public UnityEngine.GameObject armored2;
    
    /// <summary>
    /// Object whose renderer is on while the messages panel is open; it is set by the messages
    /// button and cleared by Exit_Book.
    /// </summary>
    public UnityEngine.GameObject message;
    
    /// <summary>
    /// Back arrow drawn on encyclopedia pages 2 to 15 at 150,603, which is inside the back button's
    /// 142,565 hit area.
    /// </summary>
    public UnityEngine.Texture2D seta_esquerda;
    
    /// <summary>
    /// Forward arrow drawn at 829,603 when numPage is 14 or less and CanIChange allows the move; it
    /// sits inside the forward button's hit area.
    /// </summary>
    public UnityEngine.Texture2D seta_direita;
    
    /// <summary>
    /// 1 while the tutorial runs. Start sets it, and PlayTutorial clears it when pg reaches 8.
    /// While it is 1, OnGUI draws only the tutorial and Update skips the hover highlights.
    /// </summary>
    public int play_tutorial;
    
    public int VX;
    
    public int VY;
    
    /// <summary>
    /// True while the single-medal popup is shown over the achievement board. Clicking a medal sets
    /// it, and clicking any of the four framing buttons around the popup clears it.
    /// </summary>
    public bool Small_Achiev;
    
    /// <summary>
    /// Medal number shown in the popup: 1 to 6 for the map row, then 8 to 20 for the other medals
    /// in board order. The same number goes to PrintAchiev to pick the description text.
    /// </summary>
    public int Achiev;
    
    /// <summary>
    /// Frame image that the popup draws at 246,190, sized 512x381, behind the enlarged medal and
    /// its text.
    /// </summary>
    public UnityEngine.Texture2D SmallAchiev_Texture;
    
    /// <summary>
    /// 1 while the encyclopedia panel is open. It makes OnGUI draw OrcsText and the page arrows,
    /// and makes Update call Show_Enciclopedia to place the page model.
    /// </summary>
    public int enciclopedia_on;
    
    /// <summary>
    /// 1 while the achievements panel is open. OnGUI then calls Show_Achievements and Exit_Book
    /// each pass; Exit_Book is the only code here that resets it.
    /// </summary>
    public int achievement_on;
    
    /// <summary>
    /// Current encyclopedia page, 1 to 15. The back button stops at 1, the forward button stops at
    /// 15, and Exit_Book returns it to 1, so the book always reopens on the first page.
    /// </summary>
    public int numPage = 1;
    
    /// <summary>
    /// Latch for Show_Enciclopedia. It is 0 until the model for numPage has been activated and
    /// placed, then 1, so the placement happens once per page instead of every frame. Page turns
    /// and Exit_Book reset it to 0.
    /// </summary>
    public int page_ready;
    
    public int show_orc_text;
    
    public int AAXX;
    
    public int AAYY;
    
    public int ASAX;
    
    public int ASAY;
    
    /// <summary>
    /// 1 while the messages panel is open. OnGUI then draws Show_Messages, and Exit_Book treats the
    /// whole screen as its close button.
    /// </summary>
    public int messages_on;
    
    /// <summary>
    /// Tutorial page counter. Each left mouse press adds 1, pages 1 to 7 hold text, and reaching 8
    /// resets it to 1 and ends the tutorial.
    /// </summary>
    public int pg = 1;
    
    /// <summary>
    /// Seconds gathered toward the next tutorial arrow blink. Pages 2 to 6 add deltaTime to it and
    /// reset it to 0 at 0.6. It is shared across pages, so the blink phase carries over when pg
    /// advances.
    /// </summary>
    public float time_to_boing;
    
    /// <summary>
    /// Blink state of the tutorial arrow, 0 or 1. It flips each time time_to_boing reaches 0.6, and
    /// the arrow is drawn only while it is 1.
    /// </summary>
    public int show_seta;
    
    public int AAAX;
    
    public int AAAY;
    
    /// <summary>
    /// Plays the blink sound through fakeAudio at full scale; PlayTutorial calls it only on the
    /// hidden-to-shown flip.
    /// </summary>
    public virtual void GUI_boing()
    {
        this.fakeAudio.audio.PlayOneShot(this.gui_going, 1f);
    }
    
    /// <summary>
    /// Picks one of three page-turn sounds at random. OnGUI calls it just before numPage changes in
    /// either direction.
    /// </summary>
    public virtual void PlayAudioPage()
    {
        // The integer form of Random.Range excludes its maximum, so this yields 0 to 89.
        int a_0 = UnityEngine.Random.Range(0, 90);
        // 0 to 29 gives page1_audio (30 values), 61 to 89 gives page2_audio (29 values) and 30 to
        // 60 falls to page3_audio (31 values). For example, 60 plays page 3 and 61 plays page 2.
        if (a_0 < 30)
        {
            this.fakeAudio.audio.PlayOneShot(this.page1_audio, 1f);
        }
        else
        {
            if (a_0 > 60)
            {
                this.fakeAudio.audio.PlayOneShot(this.page2_audio, 1f);
            }
            else
            {
                this.fakeAudio.audio.PlayOneShot(this.page3_audio, 1f);
            }
        }
    }
    
    /// <summary>
    /// Resets the hover highlights: every highlight object is hidden and the resting encyclopedia
    /// object is shown. Update calls it every idle frame before turning on the highlight under the
    /// mouse, so a highlight lasts only while the mouse stays over its area.
    /// </summary>
    public virtual void Normal()
    {
        this.achievement.renderer.enabled = false;
        this.quit_high.renderer.enabled = false;
        this.messages_high.renderer.enabled = false;
        this.enciclopedia_high.renderer.enabled = false;
        this.enciclopedia_normal.renderer.enabled = true;
        this.map.renderer.enabled = false;
    }
    
    /// <summary>
    /// Empty body; the cloud movement runs directly in Update instead.
    /// </summary>
    public virtual void AnimateClouds()
    {
    }
    
    /// <summary>
    /// Scene setup. It restores normal time flow, applies the stored volumes to both audio sources,
    /// and on the Level_Number 2 run clears the achievement counters and starts the tutorial.
    /// </summary>
    public virtual void Start()
    {
        // Sets the time scale back to 1, since deltaTime-driven motion such as the cloud drift and
        // the tutorial blink scales with it.
        UnityEngine.Time.timeScale = 1f;
        int orc_generation_1 = UnityEngine.PlayerPrefs.GetInt(@"Level_Number");
        int dificuldade_1 = UnityEngine.PlayerPrefs.GetInt(@"dificuldade");
        ((UnityEngine.Component)this).audio.volume = UnityEngine.PlayerPrefs.GetFloat(@"Volume", 1f);
        this.fakeAudio.audio.volume = UnityEngine.PlayerPrefs.GetFloat(@"FakeVolume", 1f);
        int duvida_1 = orc_generation_1;
        // Only the stored value 2 triggers this. The counters are zeroed before the tutorial
        // starts, and other level numbers leave both the stored progress and play_tutorial
        // untouched.
        if (duvida_1 == 2)
        {
            this.ResetAchievements();
            this.play_tutorial = 1;
        }
    }
    
    /// <summary>
    /// Writes 0 to 21 progress keys in PlayerPrefs, including every counter that Show_Achievements
    /// reads. After this, every medal on the board is drawn in the grey tint until the counters
    /// grow again.
    /// </summary>
    public virtual void ResetAchievements()
    {
        // total_level_won drives the map row on the board. With 0, every Map threshold (greater
        // than 1 up to greater than 6) fails.
        UnityEngine.PlayerPrefs.SetInt(@"total_level_won", 0);
        UnityEngine.PlayerPrefs.SetInt(@"num_units_unlocked", 0);
        UnityEngine.PlayerPrefs.SetInt(@"num_trees_composted", 0);
        UnityEngine.PlayerPrefs.SetInt(@"num_kills_catapult", 0);
        UnityEngine.PlayerPrefs.SetInt(@"num_kills_melee_hero", 0);
        UnityEngine.PlayerPrefs.SetInt(@"num_kills_range_hero", 0);
        UnityEngine.PlayerPrefs.SetInt(@"num_kills_tools_hero", 0);
        UnityEngine.PlayerPrefs.SetInt(@"num_kills_cloud_hero", 0);
        UnityEngine.PlayerPrefs.SetInt(@"num_kills_catapult_multiple", 0);
        UnityEngine.PlayerPrefs.SetInt(@"num_manure_bombs_dropeds", 0);
        // Per-map counters, paired by map number; map1 to map5 have both an arrow and a melee key
        // reset here.
        UnityEngine.PlayerPrefs.SetInt(@"arrow_part_map1", 0);
        UnityEngine.PlayerPrefs.SetInt(@"melee_part_map1", 0);
        UnityEngine.PlayerPrefs.SetInt(@"arrow_part_map2", 0);
        UnityEngine.PlayerPrefs.SetInt(@"melee_part_map2", 0);
        UnityEngine.PlayerPrefs.SetInt(@"arrow_part_map3", 0);
        UnityEngine.PlayerPrefs.SetInt(@"melee_part_map3", 0);
        UnityEngine.PlayerPrefs.SetInt(@"arrow_part_map4", 0);
        UnityEngine.PlayerPrefs.SetInt(@"melee_part_map4", 0);
        UnityEngine.PlayerPrefs.SetInt(@"arrow_part_map5", 0);
        UnityEngine.PlayerPrefs.SetInt(@"melee_part_map5", 0);
        UnityEngine.PlayerPrefs.SetInt(@"arrow_part_map6", 0);
    }
    
    /// <summary>
    /// Draws the title and description of one achievement into the popup. Premio is the Achiev
    /// number chosen on the board; each handled value sets font2 for a title line and font1 for the
    /// body lines at fixed screen positions. A value with no branch draws no text and leaves only
    /// the first font change.
    /// </summary>
    public virtual void PrintAchiev(int Premio)
    {
        // Starts from the body font so that a Premio with no branch still leaves the skin in a
        // known state for later calls.
        UnityEngine.GUI.skin.font = this.font1;
        int orc_generation_1;
        // Branches are tested in the order 8, then 1 to 6, then 9, then 11 to 20, and finally 10.
        // Each value matches at most one branch, so the order does not change the output.
        if (Premio == 8)
        {
            orc_generation_1 = UnityEngine.PlayerPrefs.GetInt(@"total_level_won");
            UnityEngine.GUI.skin.font = this.font2;
            // Title positions are set per achievement (x 432 here, other values elsewhere). Body
            // lines start at x 282 or 292 and step 20 pixels down. Each label is 800 wide, so long
            // lines are not cut short.
            UnityEngine.GUI.Label(new UnityEngine.Rect((float)432, (float)390, (float)800, (float)60), @"Newbie Orc");
            // Switches back to the body font before the description lines; the skin font stays in
            // effect for the rest of the OnGUI pass.
            UnityEngine.GUI.skin.font = this.font1;
            UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)432, (float)800, (float)60), @"Conquer the world and");
            UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)452, (float)800, (float)60), @"prove you're a real orc.");
            UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)472, (float)800, (float)60), @"Not just a freak on a wheel.");
            // Taken together, these two assignments leave the tint white and keep the current
            // alpha, so later draws in the popup are not dimmed.
            UnityEngine.GUI.color = new UnityEngine.Color(1f, 0f, 0f, UnityEngine.GUI.color.a);
            UnityEngine.GUI.color = new UnityEngine.Color(1f, 1f, 1f, UnityEngine.GUI.color.a);
        }
        else
        {
            // Premio 1 to 6 are sent by the six Map medals on the board row.
            if (Premio == 1)
            {
                orc_generation_1 = UnityEngine.PlayerPrefs.GetInt(@"total_level_won");
                UnityEngine.GUI.skin.font = this.font2;
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)392, (float)380, (float)800, (float)60), @"B̶u̶g̶ ̶F̶i̶x̶e̶r̶");
                UnityEngine.GUI.skin.font = this.font1;
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)292, (float)422, (float)800, (float)60), @"You fixed a little bit of");
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)292, (float)442, (float)800, (float)60), @"the Orcs Must Die! code!");
                UnityEngine.GUI.color = new UnityEngine.Color(1f, 0f, 0f, UnityEngine.GUI.color.a);
                UnityEngine.GUI.color = new UnityEngine.Color(1f, 1f, 1f, UnityEngine.GUI.color.a);
            }
            else
            {
                // Premio 2 comes from the second Map medal; its three body lines start at y 422
                // rather than 432.
                if (Premio == 2)
                {
                    orc_generation_1 = UnityEngine.PlayerPrefs.GetInt(@"total_level_won");
                    UnityEngine.GUI.skin.font = this.font2;
                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)334, (float)380, (float)800, (float)60), @"Bug Smasher");
                    UnityEngine.GUI.skin.font = this.font1;
                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)292, (float)422, (float)800, (float)60), @"You Smashed a bug!");
                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)292, (float)442, (float)800, (float)60), @"And yes, it was");
                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)292, (float)462, (float)800, (float)60), @"a real one.");
                    UnityEngine.GUI.color = new UnityEngine.Color(1f, 0f, 0f, UnityEngine.GUI.color.a);
                    UnityEngine.GUI.color = new UnityEngine.Color(1f, 1f, 1f, UnityEngine.GUI.color.a);
                }
                else
                {
                    // Premio 3 comes from the third Map medal; the title sits at 400,390 and the
                    // body at 432 to 472.
                    if (Premio == 3)
                    {
                        orc_generation_1 = UnityEngine.PlayerPrefs.GetInt(@"total_level_won");
                        UnityEngine.GUI.skin.font = this.font2;
                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)400, (float)390, (float)800, (float)60), @"Big Tracker");
                        UnityEngine.GUI.skin.font = this.font1;
                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)432, (float)800, (float)60), @"You've conquered all");
                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)452, (float)800, (float)60), @"paths of Orcfarm and");
                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)472, (float)800, (float)60), @"you're fit to be Orc Major!");
                        UnityEngine.GUI.color = new UnityEngine.Color(1f, 0f, 0f, UnityEngine.GUI.color.a);
                        UnityEngine.GUI.color = new UnityEngine.Color(1f, 1f, 1f, UnityEngine.GUI.color.a);
                    }
                    else
                    {
                        // Premio 4 comes from the fourth Map medal; the title at y 394 and the
                        // body from y 436 sit four pixels lower than for Premio 3.
                        if (Premio == 4)
                        {
                            orc_generation_1 = UnityEngine.PlayerPrefs.GetInt(@"total_level_won");
                            UnityEngine.GUI.skin.font = this.font2;
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)380, (float)394, (float)800, (float)60), @"Orc Farm");
                            UnityEngine.GUI.skin.font = this.font1;
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)436, (float)800, (float)60), @"You've conquered 4");
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)456, (float)800, (float)60), @"zones of Orcfarm!");
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)476, (float)800, (float)60), @"you're fit to be Orc Major!");
                            UnityEngine.GUI.color = new UnityEngine.Color(1f, 0f, 0f, UnityEngine.GUI.color.a);
                            UnityEngine.GUI.color = new UnityEngine.Color(1f, 1f, 1f, UnityEngine.GUI.color.a);
                        }
                        else
                        {
                            // Premio 5 comes from the fifth Map medal and uses the same body
                            // positions as Premio 4.
                            if (Premio == 5)
                            {
                                orc_generation_1 = UnityEngine.PlayerPrefs.GetInt(@"total_level_won");
                                UnityEngine.GUI.skin.font = this.font2;
                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)370, (float)394, (float)800, (float)60), @"Team Mate");
                                UnityEngine.GUI.skin.font = this.font1;
                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)436, (float)800, (float)60), @"You've conquered 5");
                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)456, (float)800, (float)60), @"zones of Orc Farm!");
                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)476, (float)800, (float)60), @"You're a real soldier.");
                                UnityEngine.GUI.color = new UnityEngine.Color(1f, 0f, 0f, UnityEngine.GUI.color.a);
                                UnityEngine.GUI.color = new UnityEngine.Color(1f, 1f, 1f, UnityEngine.GUI.color.a);
                            }
                            else
                            {
                                // Premio 6 comes from the last Map medal on the board row.
                                if (Premio == 6)
                                {
                                    orc_generation_1 = UnityEngine.PlayerPrefs.GetInt(@"total_level_won");
                                    UnityEngine.GUI.skin.font = this.font2;
                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)370, (float)397, (float)800, (float)60), @"Chieftain");
                                    UnityEngine.GUI.skin.font = this.font1;
                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)436, (float)800, (float)60), @"You've conquered all");
                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)456, (float)800, (float)60), @"the Orc Farm zones!");
                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)476, (float)800, (float)60), @"Now go help a friend...");
                                    UnityEngine.GUI.color = new UnityEngine.Color(1f, 0f, 0f, UnityEngine.GUI.color.a);
                                    UnityEngine.GUI.color = new UnityEngine.Color(1f, 1f, 1f, UnityEngine.GUI.color.a);
                                }
                                else
                                {
                                    // Premio 9 comes from the All_troops_Unlocked medal. Premio 9
                                    // and up use a lower layout: title at y 405 or 425, body at
                                    // 465 and 485.
                                    if (Premio == 9)
                                    {
                                        orc_generation_1 = UnityEngine.PlayerPrefs.GetInt(@"total_level_won");
                                        UnityEngine.GUI.skin.font = this.font2;
                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)370, (float)425, (float)800, (float)60), @"Desert Explorer");
                                        UnityEngine.GUI.skin.font = this.font1;
                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)465, (float)800, (float)60), @"You've conquered the");
                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)485, (float)800, (float)60), @"Desert!");
                                        UnityEngine.GUI.color = new UnityEngine.Color(1f, 0f, 0f, UnityEngine.GUI.color.a);
                                        UnityEngine.GUI.color = new UnityEngine.Color(1f, 1f, 1f, UnityEngine.GUI.color.a);
                                    }
                                    else
                                    {
                                        // Premio 11 comes from the 50-kill catapult medal.
                                        if (Premio == 11)
                                        {
                                            orc_generation_1 = UnityEngine.PlayerPrefs.GetInt(@"total_level_won");
                                            UnityEngine.GUI.skin.font = this.font2;
                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)370, (float)425, (float)800, (float)60), @"Farm Hero");
                                            UnityEngine.GUI.skin.font = this.font1;
                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)465, (float)800, (float)60), @"You've conquered the");
                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)485, (float)800, (float)60), @"Village Zone!");
                                            UnityEngine.GUI.color = new UnityEngine.Color(1f, 0f, 0f, UnityEngine.GUI.color.a);
                                            UnityEngine.GUI.color = new UnityEngine.Color(1f, 1f, 1f, UnityEngine.GUI.color.a);
                                        }
                                        else
                                        {
                                            // Premio 12 comes from the 300-kill catapult medal.
                                            if (Premio == 12)
                                            {
                                                orc_generation_1 = UnityEngine.PlayerPrefs.GetInt(@"total_level_won");
                                                UnityEngine.GUI.skin.font = this.font2;
                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)375, (float)425, (float)800, (float)60), @"Bombing Orc");
                                                UnityEngine.GUI.skin.font = this.font1;
                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)465, (float)800, (float)60), @"You've conquered the");
                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)485, (float)800, (float)60), @"Climate Zone!");
                                                UnityEngine.GUI.color = new UnityEngine.Color(1f, 0f, 0f, UnityEngine.GUI.color.a);
                                                UnityEngine.GUI.color = new UnityEngine.Color(1f, 1f, 1f, UnityEngine.GUI.color.a);
                                            }
                                            else
                                            {
                                                // Premio 13 and 14 are the two melee medals, silver
                                                // first, then gold.
                                                if (Premio == 13)
                                                {
                                                    orc_generation_1 = UnityEngine.PlayerPrefs.GetInt(@"total_level_won");
                                                    UnityEngine.GUI.skin.font = this.font2;
                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)385, (float)425, (float)800, (float)60), @"Orc Of Arms");
                                                    UnityEngine.GUI.skin.font = this.font1;
                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)465, (float)800, (float)60), @"You've conquered the");
                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)485, (float)800, (float)60), @"military zone!");
                                                    UnityEngine.GUI.color = new UnityEngine.Color(1f, 0f, 0f, UnityEngine.GUI.color.a);
                                                    UnityEngine.GUI.color = new UnityEngine.Color(1f, 1f, 1f, UnityEngine.GUI.color.a);
                                                }
                                                else
                                                {
                                                    if (Premio == 14)
                                                    {
                                                        orc_generation_1 = UnityEngine.PlayerPrefs.GetInt(@"total_level_won");
                                                        UnityEngine.GUI.skin.font = this.font2;
                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)385, (float)425, (float)800, (float)60), @"Brave Orc");
                                                        UnityEngine.GUI.skin.font = this.font1;
                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)465, (float)800, (float)60), @"You've conquered the");
                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)485, (float)800, (float)60), @"military zone!");
                                                        UnityEngine.GUI.color = new UnityEngine.Color(1f, 0f, 0f, UnityEngine.GUI.color.a);
                                                        UnityEngine.GUI.color = new UnityEngine.Color(1f, 1f, 1f, UnityEngine.GUI.color.a);
                                                    }
                                                    else
                                                    {
                                                        // Premio 15 and 16 are the two ranged medals, silver
                                                        // first, then gold.
                                                        if (Premio == 15)
                                                        {
                                                            orc_generation_1 = UnityEngine.PlayerPrefs.GetInt(@"total_level_won");
                                                            UnityEngine.GUI.skin.font = this.font2;
                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)415, (float)405, (float)800, (float)60), @"Through Hell");
                                                            UnityEngine.GUI.skin.font = this.font1;
                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)465, (float)800, (float)60), @"You've conquered the");
                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)485, (float)800, (float)60), @"Hell Zone!");
                                                            UnityEngine.GUI.color = new UnityEngine.Color(1f, 0f, 0f, UnityEngine.GUI.color.a);
                                                            UnityEngine.GUI.color = new UnityEngine.Color(1f, 1f, 1f, UnityEngine.GUI.color.a);
                                                        }
                                                        else
                                                        {
                                                            if (Premio == 16)
                                                            {
                                                                orc_generation_1 = UnityEngine.PlayerPrefs.GetInt(@"total_level_won");
                                                                UnityEngine.GUI.skin.font = this.font2;
                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)440, (float)405, (float)800, (float)60), @"Brutal");
                                                                UnityEngine.GUI.skin.font = this.font1;
                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)465, (float)800, (float)60), @"You've conquered the");
                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)485, (float)800, (float)60), @"Hell Zone!");
                                                                UnityEngine.GUI.color = new UnityEngine.Color(1f, 0f, 0f, UnityEngine.GUI.color.a);
                                                                UnityEngine.GUI.color = new UnityEngine.Color(1f, 1f, 1f, UnityEngine.GUI.color.a);
                                                            }
                                                            else
                                                            {
                                                                // Premio 17 and 18 are the two tools medals, in the
                                                                // order they appear on the board.
                                                                if (Premio == 17)
                                                                {
                                                                    orc_generation_1 = UnityEngine.PlayerPrefs.GetInt(@"total_level_won");
                                                                    UnityEngine.GUI.skin.font = this.font2;
                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)375, (float)405, (float)800, (float)60), @"Bomb Master");
                                                                    UnityEngine.GUI.skin.font = this.font1;
                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)465, (float)800, (float)60), @"You've conquered Orc Farm");
                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)485, (float)800, (float)60), @"on veteran.");
                                                                    UnityEngine.GUI.color = new UnityEngine.Color(1f, 0f, 0f, UnityEngine.GUI.color.a);
                                                                    UnityEngine.GUI.color = new UnityEngine.Color(1f, 1f, 1f, UnityEngine.GUI.color.a);
                                                                }
                                                                else
                                                                {
                                                                    if (Premio == 18)
                                                                    {
                                                                        orc_generation_1 = UnityEngine.PlayerPrefs.GetInt(@"total_level_won");
                                                                        UnityEngine.GUI.skin.font = this.font2;
                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)410, (float)405, (float)800, (float)60), @"Hardass");
                                                                        UnityEngine.GUI.skin.font = this.font1;
                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)465, (float)800, (float)60), @"You've conquered Orc Farm");
                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)485, (float)800, (float)60), @"on veteran.");
                                                                        UnityEngine.GUI.color = new UnityEngine.Color(1f, 0f, 0f, UnityEngine.GUI.color.a);
                                                                        UnityEngine.GUI.color = new UnityEngine.Color(1f, 1f, 1f, UnityEngine.GUI.color.a);
                                                                    }
                                                                    else
                                                                    {
                                                                        // Premio 19 and 20 are the two cloud-kill medals,
                                                                        // silver first, then gold.
                                                                        if (Premio == 19)
                                                                        {
                                                                            orc_generation_1 = UnityEngine.PlayerPrefs.GetInt(@"total_level_won");
                                                                            UnityEngine.GUI.skin.font = this.font2;
                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)410, (float)405, (float)800, (float)60), @"Job Done");
                                                                            UnityEngine.GUI.skin.font = this.font1;
                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)465, (float)800, (float)60), @"You've conquered Orc Farm");
                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)485, (float)800, (float)60), @"in Hell mode.");
                                                                            UnityEngine.GUI.color = new UnityEngine.Color(1f, 0f, 0f, UnityEngine.GUI.color.a);
                                                                            UnityEngine.GUI.color = new UnityEngine.Color(1f, 1f, 1f, UnityEngine.GUI.color.a);
                                                                        }
                                                                        else
                                                                        {
                                                                            if (Premio == 20)
                                                                            {
                                                                                orc_generation_1 = UnityEngine.PlayerPrefs.GetInt(@"total_level_won");
                                                                                UnityEngine.GUI.skin.font = this.font2;
                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)420, (float)405, (float)800, (float)60), @"Slaughter House");
                                                                                UnityEngine.GUI.skin.font = this.font1;
                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)465, (float)800, (float)60), @"You've conquered Orc Farm");
                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)282, (float)485, (float)800, (float)60), @"in Hell mode.");
                                                                                UnityEngine.GUI.color = new UnityEngine.Color(1f, 0f, 0f, UnityEngine.GUI.color.a);
                                                                                UnityEngine.GUI.color = new UnityEngine.Color(1f, 1f, 1f, UnityEngine.GUI.color.a);
                                                                            }
                                                                            else
                                                                            {
                                                                                // Premio 10 comes from the Stick_with_honey medal.
                                                                                // It is tested last and is the only branch with
                                                                                // three body lines starting at x 292 in the lower
                                                                                // layout.
                                                                                if (Premio == 10)
                                                                                {
                                                                                    orc_generation_1 = UnityEngine.PlayerPrefs.GetInt(@"total_level_won");
                                                                                    UnityEngine.GUI.skin.font = this.font2;
                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)410, (float)405, (float)800, (float)60), @"Stick With Honey");
                                                                                    UnityEngine.GUI.skin.font = this.font1;
                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)292, (float)465, (float)800, (float)60), @"You've killed all enemies on");
                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)292, (float)485, (float)800, (float)60), @"orc farm with only one unit type!");
                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)292, (float)505, (float)800, (float)60), @"Ex.: melee only or arrows only.");
                                                                                    UnityEngine.GUI.color = new UnityEngine.Color(1f, 0f, 0f, UnityEngine.GUI.color.a);
                                                                                    UnityEngine.GUI.color = new UnityEngine.Color(1f, 1f, 1f, UnityEngine.GUI.color.a);
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Sets a white tint and keeps the current alpha, so the next texture is drawn in its own
    /// colours; Show_Achievements uses it to mark a medal as earned.
    /// </summary>
    public virtual void setWhite()
    {
        UnityEngine.GUI.color = new UnityEngine.Color(1f, 1f, 1f, UnityEngine.GUI.color.a);
    }
    
    /// <summary>
    /// Sets a 50 percent grey tint and keeps alpha. GUI tints multiply texture colours, so the next
    /// medal is drawn at half brightness to mark it as not yet earned.
    /// </summary>
    public virtual void setBlack()
    {
        UnityEngine.GUI.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, UnityEngine.GUI.color.a);
    }
    
    /// <summary>
    /// Draws the achievement board, one medal per progress threshold, lit if the stored counter
    /// reaches it and grey if not. When no popup is open, each medal also gets a same-sized button
    /// that opens the popup for it. When the popup is open, it is drawn over a second dimming layer
    /// with four framing buttons that close it.
    /// </summary>
    public virtual void Show_Achievements()
    {
        // Always true; the later popup test compares Small_Achiev with it, which is the same as
        // testing Small_Achiev alone.
        bool kr_1 = true;
        // Horizontal offset added to the map row's x positions in both the drawing code and the
        // button rects, so the pictures and their hit areas stay aligned. For example, Map1 is
        // drawn and clicked at 105 + 70 = 175.
        int VX_1 = 70;
        int levels_won_1;
        // Dims the whole 1024x768 screen behind the board only when the popup is closed. When it
        // is open, the dimming layer is drawn later over the board instead.
        if (!this.Small_Achiev)
        {
            // Alpha 0.8 applies to this overlay only. The next assignment puts alpha back to 1, so
            // the board and medals are drawn opaque.
            UnityEngine.GUI.color = new UnityEngine.Color(UnityEngine.GUI.color.r, UnityEngine.GUI.color.g, UnityEngine.GUI.color.b, 0.8f);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)0, (float)0, (float)1024, (float)768), (UnityEngine.Texture)this.black_texture);
            UnityEngine.GUI.color = new UnityEngine.Color(UnityEngine.GUI.color.r, UnityEngine.GUI.color.g, UnityEngine.GUI.color.b, 1f);
        }
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)44, (float)38, (float)917, (float)716), (UnityEngine.Texture)this.achievement_board);
        // Number of won levels, stored elsewhere. It lights the map medals in turn: with 4, Map1
        // to Map3 are lit (4 > 1, 4 > 2, 4 > 3) and Map4 to Map6 stay grey.
        levels_won_1 = UnityEngine.PlayerPrefs.GetInt(@"total_level_won");
        // Each medal follows the same pattern: set the tint from its test, then draw it. The tint
        // persists until the next setWhite or setBlack, so each test must come right before its
        // own DrawTexture.
        if (levels_won_1 > 1)
        {
            this.setWhite();
        }
        else
        {
            this.setBlack();
        }
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)(105 + VX_1), (float)159, (float)72, (float)151), (UnityEngine.Texture)this.Map1);
        if (levels_won_1 > 2)
        {
            this.setWhite();
        }
        else
        {
            this.setBlack();
        }
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)(178 + VX_1), (float)156, (float)106, (float)151), (UnityEngine.Texture)this.Map2);
        if (levels_won_1 > 3)
        {
            this.setWhite();
        }
        else
        {
            this.setBlack();
        }
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)(279 + VX_1), (float)176, (float)106, (float)177), (UnityEngine.Texture)this.Map3);
        if (levels_won_1 > 4)
        {
            this.setWhite();
        }
        else
        {
            this.setBlack();
        }
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)(389 + VX_1), (float)166, (float)106, (float)182), (UnityEngine.Texture)this.Map4);
        if (levels_won_1 > 5)
        {
            this.setWhite();
        }
        else
        {
            this.setBlack();
        }
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)(496 + VX_1), (float)171, (float)150, (float)177), (UnityEngine.Texture)this.Map5);
        if (levels_won_1 > 6)
        {
            this.setWhite();
        }
        else
        {
            this.setBlack();
        }
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)(649 + VX_1), (float)164, (float)131, (float)184), (UnityEngine.Texture)this.Map6);
        int multiple_kills_1;
        // Reaching 150 lights the multiple-kill catapult medal; 149 leaves it grey.
        multiple_kills_1 = UnityEngine.PlayerPrefs.GetInt(@"num_kills_catapult_multiple");
        if (multiple_kills_1 >= 150)
        {
            this.setWhite();
        }
        else
        {
            this.setBlack();
        }
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)101, (float)343, (float)80, (float)169), (UnityEngine.Texture)this.multipleKills_by_Catapult);
        int units_unlocked_1;
        units_unlocked_1 = UnityEngine.PlayerPrefs.GetInt(@"num_units_unlocked");
        // The value must equal 29 exactly for this medal to light. Any other count, lower or
        // higher, leaves it grey.
        if (units_unlocked_1 == 29)
        {
            this.setWhite();
        }
        else
        {
            this.setBlack();
        }
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)183, (float)344, (float)101, (float)211), (UnityEngine.Texture)this.All_troops_Unlocked);
        int trees_composted_1;
        trees_composted_1 = UnityEngine.PlayerPrefs.GetInt(@"num_trees_composted");
        // Strictly greater than 100: a count of 100 stays grey and 101 lights the medal.
        if (trees_composted_1 > 100)
        {
            this.setWhite();
        }
        else
        {
            this.setBlack();
        }
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)286, (float)356, (float)140, (float)175), (UnityEngine.Texture)this.Stick_with_honey);
        int catapult_kills_1;
        // This counter lights two medals: the first at 50 kills and the second at 300. With 120
        // kills, only the first is lit.
        catapult_kills_1 = UnityEngine.PlayerPrefs.GetInt(@"num_kills_catapult");
        if (catapult_kills_1 >= 50)
        {
            this.setWhite();
        }
        else
        {
            this.setBlack();
        }
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)429, (float)358, (float)100, (float)188), (UnityEngine.Texture)this.kills_50_w_catapult);
        if (catapult_kills_1 >= 300)
        {
            this.setWhite();
        }
        else
        {
            this.setBlack();
        }
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)546, (float)348, (float)100, (float)188), (UnityEngine.Texture)this.kills_300_w_catapult);
        int melee_kills_1;
        // Melee kills light the first melee medal at 100 and the second at 300.
        melee_kills_1 = UnityEngine.PlayerPrefs.GetInt(@"num_kills_melee_hero");
        if (melee_kills_1 >= 100)
        {
            this.setWhite();
        }
        else
        {
            this.setBlack();
        }
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)673, (float)351, (float)90, (float)197), (UnityEngine.Texture)this.Orcs_by_meele_silver);
        if (melee_kills_1 >= 300)
        {
            this.setWhite();
        }
        else
        {
            this.setBlack();
        }
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)795, (float)367, (float)90, (float)197), (UnityEngine.Texture)this.Orcs_by_meele_gold);
        int ranged_kills_1;
        // Ranged kills need 500 for the first medal and 1000 for the second.
        ranged_kills_1 = UnityEngine.PlayerPrefs.GetInt(@"num_kills_range_hero");
        if (ranged_kills_1 >= 500)
        {
            this.setWhite();
        }
        else
        {
            this.setBlack();
        }
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)116, (float)544, (float)145, (float)151), (UnityEngine.Texture)this.Orcs_with_ranged_silver);
        if (ranged_kills_1 >= 1000)
        {
            this.setWhite();
        }
        else
        {
            this.setBlack();
        }
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)256, (float)552, (float)145, (float)151), (UnityEngine.Texture)this.Orcs_with_ranged_gold);
        int tools_kills_1;
        // Tools kills light the first tools medal drawn, at 384,547, at 50, and the second, at
        // 504,542, at 150.
        tools_kills_1 = UnityEngine.PlayerPrefs.GetInt(@"num_kills_tools_hero");
        if (tools_kills_1 >= 50)
        {
            this.setWhite();
        }
        else
        {
            this.setBlack();
        }
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)384, (float)547, (float)104, (float)163), (UnityEngine.Texture)this.Orcs_with_tools_gold);
        if (tools_kills_1 >= 150)
        {
            this.setWhite();
        }
        else
        {
            this.setBlack();
        }
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)504, (float)542, (float)104, (float)163), (UnityEngine.Texture)this.Orcs_with_tools_silver);
        int cloud_kills_1;
        // Cloud kills need 50 for the first medal and 90 for the second.
        cloud_kills_1 = UnityEngine.PlayerPrefs.GetInt(@"num_kills_cloud_hero");
        if (cloud_kills_1 >= 50)
        {
            this.setWhite();
        }
        else
        {
            this.setBlack();
        }
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)626, (float)550, (float)110, (float)157), (UnityEngine.Texture)this.ClearSky_Silver);
        if (cloud_kills_1 >= 90)
        {
            this.setWhite();
        }
        else
        {
            this.setBlack();
        }
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)769, (float)559, (float)110, (float)157), (UnityEngine.Texture)this.ClearSky_Gold);
        // Popup branch. The board has already been drawn, so the second 0.8 dimming layer darkens
        // it and the popup is drawn above the result.
        if (this.Small_Achiev == kr_1)
        {
            UnityEngine.GUI.color = new UnityEngine.Color(UnityEngine.GUI.color.r, UnityEngine.GUI.color.g, UnityEngine.GUI.color.b, 0.8f);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)0, (float)0, (float)1024, (float)768), (UnityEngine.Texture)this.black_texture);
            // setWhite keeps the 0.8 alpha of the overlay, so the next line is what brings alpha
            // back to 1 for the popup frame and medal. Without it, they would be drawn
            // translucent.
            this.setWhite();
            UnityEngine.GUI.color = new UnityEngine.Color(UnityEngine.GUI.color.r, UnityEngine.GUI.color.g, UnityEngine.GUI.color.b, 1f);
            // Popup frame at 246,190; the enlarged medal and its text are placed inside it.
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)246, (float)190, (float)512, (float)381), (UnityEngine.Texture)this.SmallAchiev_Texture);
            // Draws the selected medal near x 454, or x 424 to 426 for wider images, at y 228 and
            // at its board size. An Achiev value with no branch draws only the frame.
            if (this.Achiev == 1)
            {
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)464, (float)228, (float)72, (float)151), (UnityEngine.Texture)this.Map1);
            }
            else
            {
                if (this.Achiev == 2)
                {
                    UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)454, (float)228, (float)106, (float)151), (UnityEngine.Texture)this.Map2);
                }
                else
                {
                    if (this.Achiev == 3)
                    {
                        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)454, (float)228, (float)106, (float)177), (UnityEngine.Texture)this.Map3);
                    }
                    else
                    {
                        if (this.Achiev == 4)
                        {
                            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)454, (float)228, (float)106, (float)182), (UnityEngine.Texture)this.Map4);
                        }
                        else
                        {
                            if (this.Achiev == 5)
                            {
                                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)426, (float)228, (float)150, (float)177), (UnityEngine.Texture)this.Map5);
                            }
                            else
                            {
                                if (this.Achiev == 6)
                                {
                                    UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)426, (float)228, (float)131, (float)184), (UnityEngine.Texture)this.Map6);
                                }
                                else
                                {
                                    // Map7 is drawn only here; no medal slot on the board row
                                    // shows it.
                                    if (this.Achiev == 7)
                                    {
                                        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)454, (float)228, (float)131, (float)186), (UnityEngine.Texture)this.Map7);
                                    }
                                    else
                                    {
                                        if (this.Achiev == 8)
                                        {
                                            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)454, (float)228, (float)80, (float)169), (UnityEngine.Texture)this.multipleKills_by_Catapult);
                                        }
                                        else
                                        {
                                            if (this.Achiev == 9)
                                            {
                                                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)454, (float)228, (float)101, (float)211), (UnityEngine.Texture)this.All_troops_Unlocked);
                                            }
                                            else
                                            {
                                                if (this.Achiev == 10)
                                                {
                                                    UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)424, (float)228, (float)140, (float)175), (UnityEngine.Texture)this.Stick_with_honey);
                                                }
                                                else
                                                {
                                                    if (this.Achiev == 11)
                                                    {
                                                        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)454, (float)228, (float)100, (float)188), (UnityEngine.Texture)this.kills_50_w_catapult);
                                                    }
                                                    else
                                                    {
                                                        if (this.Achiev == 12)
                                                        {
                                                            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)454, (float)228, (float)100, (float)188), (UnityEngine.Texture)this.kills_300_w_catapult);
                                                        }
                                                        else
                                                        {
                                                            if (this.Achiev == 13)
                                                            {
                                                                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)454, (float)228, (float)90, (float)197), (UnityEngine.Texture)this.Orcs_by_meele_silver);
                                                            }
                                                            else
                                                            {
                                                                if (this.Achiev == 14)
                                                                {
                                                                    UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)454, (float)228, (float)90, (float)197), (UnityEngine.Texture)this.Orcs_by_meele_gold);
                                                                }
                                                                else
                                                                {
                                                                    if (this.Achiev == 15)
                                                                    {
                                                                        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)424, (float)228, (float)145, (float)151), (UnityEngine.Texture)this.Orcs_with_ranged_silver);
                                                                    }
                                                                    else
                                                                    {
                                                                        if (this.Achiev == 16)
                                                                        {
                                                                            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)424, (float)228, (float)145, (float)151), (UnityEngine.Texture)this.Orcs_with_ranged_gold);
                                                                        }
                                                                        else
                                                                        {
                                                                            if (this.Achiev == 17)
                                                                            {
                                                                                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)454, (float)228, (float)104, (float)163), (UnityEngine.Texture)this.Orcs_with_tools_gold);
                                                                            }
                                                                            else
                                                                            {
                                                                                if (this.Achiev == 18)
                                                                                {
                                                                                    UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)454, (float)228, (float)104, (float)163), (UnityEngine.Texture)this.Orcs_with_tools_silver);
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (this.Achiev == 19)
                                                                                    {
                                                                                        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)454, (float)228, (float)110, (float)157), (UnityEngine.Texture)this.ClearSky_Silver);
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if (this.Achiev == 20)
                                                                                        {
                                                                                            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)454, (float)228, (float)110, (float)157), (UnityEngine.Texture)this.ClearSky_Gold);
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Resets the tint in case no medal branch matched, so the description text is drawn in
            // the usual colour.
            this.setWhite();
            this.PrintAchiev(this.Achiev);
            // The four close buttons frame the popup. The left strip covers x 0 to 257 and the
            // right strip x 748 to 1028. The top and bottom strips cover y 0 to 200 and y 558 to
            // 778 across x 254 to 752. A click in the central area, x 257 to 748 and y 200 to 558,
            // leaves the popup open.
            if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)0, (float)0, (float)257, (float)768), string.Empty, (UnityEngine.GUIStyle)@"black")))
            {
                this.Small_Achiev = false;
                this.fakeAudio.audio.PlayOneShot(this.button_click);
            }
            if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)748, (float)0, (float)280, (float)768), string.Empty, (UnityEngine.GUIStyle)@"black")))
            {
                this.Small_Achiev = false;
                this.fakeAudio.audio.PlayOneShot(this.button_click);
            }
            if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)254, (float)0, (float)498, (float)200), string.Empty, (UnityEngine.GUIStyle)@"black")))
            {
                this.Small_Achiev = false;
                this.fakeAudio.audio.PlayOneShot(this.button_click);
            }
            if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)254, (float)558, (float)498, (float)220), string.Empty, (UnityEngine.GUIStyle)@"black")))
            {
                this.Small_Achiev = false;
                this.fakeAudio.audio.PlayOneShot(this.button_click);
            }
        }
        else
        {
            // This check repeats the else condition. Medal buttons exist only while the popup is
            // closed, so medals under an open popup cannot switch Achiev.
            if (!this.Small_Achiev)
            {
                // Each button reuses its medal's draw rect, map buttons included with the same
                // VX_1 offset. Every medal can be clicked whether it is lit or grey, and a click
                // opens the popup with the matching Achiev number.
                if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)(105 + VX_1), (float)159, (float)72, (float)151), string.Empty, (UnityEngine.GUIStyle)@"black")))
                {
                    this.Small_Achiev = true;
                    this.fakeAudio.audio.PlayOneShot(this.button_click);
                    this.Achiev = 1;
                }
                if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)(178 + VX_1), (float)156, (float)106, (float)151), string.Empty, (UnityEngine.GUIStyle)@"black")))
                {
                    this.Small_Achiev = true;
                    this.fakeAudio.audio.PlayOneShot(this.button_click);
                    this.Achiev = 2;
                }
                if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)(279 + VX_1), (float)176, (float)106, (float)177), string.Empty, (UnityEngine.GUIStyle)@"black")))
                {
                    this.Small_Achiev = true;
                    this.fakeAudio.audio.PlayOneShot(this.button_click);
                    this.Achiev = 3;
                }
                if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)(389 + VX_1), (float)166, (float)106, (float)182), string.Empty, (UnityEngine.GUIStyle)@"black")))
                {
                    this.Small_Achiev = true;
                    this.fakeAudio.audio.PlayOneShot(this.button_click);
                    this.Achiev = 4;
                }
                if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)(496 + VX_1), (float)171, (float)150, (float)177), string.Empty, (UnityEngine.GUIStyle)@"black")))
                {
                    this.Small_Achiev = true;
                    this.fakeAudio.audio.PlayOneShot(this.button_click);
                    this.Achiev = 5;
                }
                if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)(649 + VX_1), (float)164, (float)131, (float)184), string.Empty, (UnityEngine.GUIStyle)@"black")))
                {
                    this.Small_Achiev = true;
                    this.fakeAudio.audio.PlayOneShot(this.button_click);
                    this.Achiev = 6;
                }
                // Numbering skips 7 here: the second board row starts at Achiev 8, which is also
                // the Premio value PrintAchiev handles first.
                if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)101, (float)343, (float)80, (float)169), string.Empty, (UnityEngine.GUIStyle)@"black")))
                {
                    this.Small_Achiev = true;
                    this.fakeAudio.audio.PlayOneShot(this.button_click);
                    this.Achiev = 8;
                }
                if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)183, (float)344, (float)101, (float)211), string.Empty, (UnityEngine.GUIStyle)@"black")))
                {
                    this.Small_Achiev = true;
                    this.fakeAudio.audio.PlayOneShot(this.button_click);
                    this.Achiev = 9;
                }
                if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)286, (float)356, (float)140, (float)175), string.Empty, (UnityEngine.GUIStyle)@"black")))
                {
                    this.Small_Achiev = true;
                    this.fakeAudio.audio.PlayOneShot(this.button_click);
                    this.Achiev = 10;
                }
                if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)429, (float)358, (float)100, (float)188), string.Empty, (UnityEngine.GUIStyle)@"black")))
                {
                    this.Small_Achiev = true;
                    this.fakeAudio.audio.PlayOneShot(this.button_click);
                    this.Achiev = 11;
                }
                if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)546, (float)348, (float)100, (float)188), string.Empty, (UnityEngine.GUIStyle)@"black")))
                {
                    this.Small_Achiev = true;
                    this.fakeAudio.audio.PlayOneShot(this.button_click);
                    this.Achiev = 12;
                }
                if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)673, (float)351, (float)90, (float)197), string.Empty, (UnityEngine.GUIStyle)@"black")))
                {
                    this.Small_Achiev = true;
                    this.fakeAudio.audio.PlayOneShot(this.button_click);
                    this.Achiev = 13;
                }
                if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)795, (float)367, (float)90, (float)197), string.Empty, (UnityEngine.GUIStyle)@"black")))
                {
                    this.Small_Achiev = true;
                    this.fakeAudio.audio.PlayOneShot(this.button_click);
                    this.Achiev = 14;
                }
                if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)116, (float)544, (float)145, (float)151), string.Empty, (UnityEngine.GUIStyle)@"black")))
                {
                    this.Small_Achiev = true;
                    this.fakeAudio.audio.PlayOneShot(this.button_click);
                    this.Achiev = 15;
                }
                // This hit area is 104x163, while the medal drawn at the same spot is 145x151. The
                // two rects overlap but differ in size.
                if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)256, (float)552, (float)104, (float)163), string.Empty, (UnityEngine.GUIStyle)@"black")))
                {
                    this.Small_Achiev = true;
                    this.fakeAudio.audio.PlayOneShot(this.button_click);
                    this.Achiev = 16;
                }
                if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)384, (float)547, (float)104, (float)163), string.Empty, (UnityEngine.GUIStyle)@"black")))
                {
                    this.Small_Achiev = true;
                    this.fakeAudio.audio.PlayOneShot(this.button_click);
                    this.Achiev = 17;
                }
                if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)504, (float)542, (float)104, (float)163), string.Empty, (UnityEngine.GUIStyle)@"black")))
                {
                    this.Small_Achiev = true;
                    this.fakeAudio.audio.PlayOneShot(this.button_click);
                    this.Achiev = 18;
                }
                if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)626, (float)550, (float)110, (float)157), string.Empty, (UnityEngine.GUIStyle)@"black")))
                {
                    this.Small_Achiev = true;
                    this.fakeAudio.audio.PlayOneShot(this.button_click);
                    this.Achiev = 19;
                }
                if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)769, (float)559, (float)110, (float)157), string.Empty, (UnityEngine.GUIStyle)@"black")))
                {
                    this.Small_Achiev = true;
                    this.fakeAudio.audio.PlayOneShot(this.button_click);
                    this.Achiev = 20;
                }
            }
        }
    }
    
    /// <summary>
    /// Runs once per frame. It moves both clouds, and while the tutorial is off it either updates
    /// the hover highlights (no panel open) or keeps the encyclopedia model in place (encyclopedia
    /// open).
    /// </summary>
    public virtual void Update()
    {
        float pos_x_1;
        // Scales the step by deltaTime so the speed is per second: 0.1 units per second. The
        // 17-unit span from 10.5 down to -6.5 takes about 170 seconds.
        pos_x_1 = this.cloud1.transform.position.x - 0.1f * UnityEngine.Time.deltaTime;
        // Transform.position returns a Vector3 value. The code copies it, changes x, and assigns
        // it back; writing x straight on the property would not move the object.
        UnityEngine.Vector3 position_1 = this.cloud1.transform.position;
        position_1.x = pos_x_1;
        this.cloud1.transform.position = position_1;
        // Wraps once x drops below -6.5, putting the cloud back at 10.5. The y and z coordinates
        // are kept.
        if (!(this.cloud1.transform.position.x >= -6.5f))
        {
            float pos_x_1_1;
            pos_x_1_1 = 10.5f;
            UnityEngine.Vector3 position_2 = this.cloud1.transform.position;
            position_2.x = pos_x_1_1;
            this.cloud1.transform.position = position_2;
        }
        float pos_x_1_2;
        // 0.12 units per second: the same 17-unit span takes about 142 seconds, so the two clouds
        // pass each other over time.
        pos_x_1_2 = this.cloud2.transform.position.x - 0.12f * UnityEngine.Time.deltaTime;
        UnityEngine.Vector3 position_3 = this.cloud2.transform.position;
        position_3.x = pos_x_1_2;
        this.cloud2.transform.position = position_3;
        if (!(this.cloud2.transform.position.x >= -6.5f))
        {
            float pos_x_1_3;
            pos_x_1_3 = 10.5f;
            UnityEngine.Vector3 position_4 = this.cloud2.transform.position;
            position_4.x = pos_x_1_3;
            this.cloud2.transform.position = position_4;
        }
        // Highlights and encyclopedia placement are suspended while the tutorial runs, so the
        // tutorial arrows are the only hints on screen.
        if (this.play_tutorial == 0)
        {
            // Hover highlights apply only when no panel is open. Opening a panel stops the Normal
            // reset, and a highlight already lit stays lit unless the opening code hides it.
            if (this.enciclopedia_on == 0 && this.messages_on == 0 && this.achievement_on == 0)
            {
                this.Normal();
                // Input.mousePosition counts y up from the bottom, while OnGUI rects count down
                // from the top. On a 768-high screen, mouse y 600 to 768 is GUI y 0 to 168, which
                // covers the game_scene button at y 30 to 160. For example, the mouse at 100,700
                // lights this highlight.
                if (!(UnityEngine.Input.mousePosition.x < 0 || UnityEngine.Input.mousePosition.x > 220 || UnityEngine.Input.mousePosition.y < 600 || UnityEngine.Input.mousePosition.y > 768))
                {
                    this.quit_high.renderer.enabled = true;
                }
                // Mouse y 0 to 250 is GUI y 518 to 768, matching the messages button at 0,520.
                if (!(UnityEngine.Input.mousePosition.x < 0 || UnityEngine.Input.mousePosition.x > 240 || UnityEngine.Input.mousePosition.y < 0 || UnityEngine.Input.mousePosition.y > 250))
                {
                    this.messages_high.renderer.enabled = true;
                }
                // Mouse y 0 to 150 is GUI y 618 to 768, which overlaps the main_menu button at
                // 260,630.
                if (!(UnityEngine.Input.mousePosition.x < 260 || UnityEngine.Input.mousePosition.x > 660 || UnityEngine.Input.mousePosition.y < 0 || UnityEngine.Input.mousePosition.y > 150))
                {
                    this.map.renderer.enabled = true;
                }
                // Swaps the encyclopedia pair while hovered; Normal swaps them back on the next
                // frame when the mouse has left.
                if (!(UnityEngine.Input.mousePosition.x < 690 || UnityEngine.Input.mousePosition.x > 1024 || UnityEngine.Input.mousePosition.y < 0 || UnityEngine.Input.mousePosition.y > 200))
                {
                    this.enciclopedia_high.renderer.enabled = true;
                    this.enciclopedia_normal.renderer.enabled = false;
                }
                // Mouse y 430 to 768 is GUI y 0 to 338, matching the achievements button at
                // 870,40.
                if (!(UnityEngine.Input.mousePosition.x < 870 || UnityEngine.Input.mousePosition.x > 1024 || UnityEngine.Input.mousePosition.y < 430 || UnityEngine.Input.mousePosition.y > 768))
                {
                    this.achievement.renderer.enabled = true;
                }
            }
            else
            {
                // Only the encyclopedia needs per-frame work while a panel is open; the
                // achievements and messages panels are drawn entirely in OnGUI.
                if (this.enciclopedia_on == 1)
                {
                    this.Show_Enciclopedia();
                }
            }
        }
    }
    
    /// <summary>
    /// Deactivates all fifteen encyclopedia models. OnGUI calls it on every page turn and Exit_Book
    /// calls it on close, so at most the single model for the new page is active afterwards.
    /// </summary>
    public virtual void Disable_allOrcs()
    {
        this.heli1.active = false;
        this.heli2.active = false;
        this.dragon1.active = false;
        this.dragon2.active = false;
        this.dragon3.active = false;
        this.orc_soldier1.active = false;
        this.orc_soldier2.active = false;
        this.ogre1.active = false;
        this.ogre2.active = false;
        this.shield1.active = false;
        this.shield2.active = false;
        this.archer1.active = false;
        this.archer2.active = false;
        this.armored1.active = false;
        this.armored2.active = false;
    }
    
    /// <summary>
    /// Shows the 3D model for the current encyclopedia page, once per page. On the first call after
    /// page_ready is reset, it sets the latch, activates that page's model and moves it to a fixed
    /// world position. Later calls for the same page do nothing, which leaves any movement the
    /// model makes on its own untouched.
    /// </summary>
    public virtual void Show_Enciclopedia()
    {
        float duvida_1;
        // Page-to-model order: 1 orc_soldier1, 2 orc_soldier2, 3 armored1, 4 armored2, 5 shield1,
        // 6 ogre1, 7 archer1, 8 archer2, 9 shield2, 10 ogre2, 11 dragon1, 12 heli1, 13 dragon2, 14
        // dragon3, 15 heli2. A numPage outside 1 to 15 places nothing.
        if (this.numPage == 1)
        {
            if (this.page_ready == 0)
            {
                // Set before the model is placed, so the next frame skips this branch even though
                // the position has already been written.
                this.page_ready = 1;
                this.orc_soldier1.active = true;
                // Most models go to x -5.350747, y -0.1822939. Some pages use other values
                // (armored1 at y 0.5, armored2 at x -5.050747, y 0.88, the shield and ogre pages
                // their own). All of them get z 6.
                duvida_1 = -5.350747f;
                // Each axis is written with its own copy, change and assign of the position value,
                // because changing a field of the returned Vector3 alone would not move the
                // object.
                UnityEngine.Vector3 position_1 = this.orc_soldier1.transform.position;
                position_1.x = duvida_1;
                this.orc_soldier1.transform.position = position_1;
                duvida_1 = -0.1822939f;
                UnityEngine.Vector3 position_2 = this.orc_soldier1.transform.position;
                position_2.y = duvida_1;
                this.orc_soldier1.transform.position = position_2;
                int orc_generation_1;
                // Integer 6 converted to float for z; every page model is placed at the same
                // depth.
                orc_generation_1 = 6;
                UnityEngine.Vector3 position_3 = this.orc_soldier1.transform.position;
                position_3.z = orc_generation_1;
                this.orc_soldier1.transform.position = position_3;
            }
        }
        else
        {
            if (this.numPage == 2)
            {
                if (this.page_ready == 0)
                {
                    this.page_ready = 1;
                    this.orc_soldier2.active = true;
                    duvida_1 = -5.350747f;
                    UnityEngine.Vector3 position_4 = this.orc_soldier2.transform.position;
                    position_4.x = duvida_1;
                    this.orc_soldier2.transform.position = position_4;
                    duvida_1 = -0.1822939f;
                    UnityEngine.Vector3 position_5 = this.orc_soldier2.transform.position;
                    position_5.y = duvida_1;
                    this.orc_soldier2.transform.position = position_5;
                    int orc_generation_2;
                    orc_generation_2 = 6;
                    UnityEngine.Vector3 position_6 = this.orc_soldier2.transform.position;
                    position_6.z = orc_generation_2;
                    this.orc_soldier2.transform.position = position_6;
                }
            }
            else
            {
                if (this.numPage == 3)
                {
                    if (this.page_ready == 0)
                    {
                        this.page_ready = 1;
                        // armored1 goes 0.5 higher than the common y, a per-model height
                        // adjustment for this page.
                        this.armored1.active = true;
                        duvida_1 = -5.350747f;
                        UnityEngine.Vector3 position_7 = this.armored1.transform.position;
                        position_7.x = duvida_1;
                        this.armored1.transform.position = position_7;
                        duvida_1 = 0.5f;
                        UnityEngine.Vector3 position_8 = this.armored1.transform.position;
                        position_8.y = duvida_1;
                        this.armored1.transform.position = position_8;
                        int orc_generation_3;
                        orc_generation_3 = 6;
                        UnityEngine.Vector3 position_9 = this.armored1.transform.position;
                        position_9.z = orc_generation_3;
                        this.armored1.transform.position = position_9;
                    }
                }
                else
                {
                    if (this.numPage == 4)
                    {
                        if (this.page_ready == 0)
                        {
                            this.page_ready = 1;
                            this.armored2.active = true;
                            duvida_1 = -5.050747f;
                            UnityEngine.Vector3 position_10 = this.armored2.transform.position;
                            position_10.x = duvida_1;
                            this.armored2.transform.position = position_10;
                            duvida_1 = 0.88f;
                            UnityEngine.Vector3 position_11 = this.armored2.transform.position;
                            position_11.y = duvida_1;
                            this.armored2.transform.position = position_11;
                            int orc_generation_4;
                            orc_generation_4 = 6;
                            UnityEngine.Vector3 position_12 = this.armored2.transform.position;
                            position_12.z = orc_generation_4;
                            this.armored2.transform.position = position_12;
                        }
                    }
                    else
                    {
                        if (this.numPage == 5)
                        {
                            if (this.page_ready == 0)
                            {
                                this.page_ready = 1;
                                this.shield1.active = true;
                                // shield1 sits further left, at -5.650747, and lower, at -0.7,
                                // than the common placement.
                                duvida_1 = -5.650747f;
                                UnityEngine.Vector3 position_13 = this.shield1.transform.position;
                                position_13.x = duvida_1;
                                this.shield1.transform.position = position_13;
                                duvida_1 = -0.7f;
                                UnityEngine.Vector3 position_14 = this.shield1.transform.position;
                                position_14.y = duvida_1;
                                this.shield1.transform.position = position_14;
                                int orc_generation_5;
                                orc_generation_5 = 6;
                                UnityEngine.Vector3 position_15 = this.shield1.transform.position;
                                position_15.z = orc_generation_5;
                                this.shield1.transform.position = position_15;
                            }
                        }
                        else
                        {
                            if (this.numPage == 6)
                            {
                                if (this.page_ready == 0)
                                {
                                    this.page_ready = 1;
                                    this.ogre1.active = true;
                                    // ogre1 uses x -5.50747 and y 0.3; page 10's ogre2 uses the
                                    // similar -5.500747 and the same y.
                                    duvida_1 = -5.50747f;
                                    UnityEngine.Vector3 position_16 = this.ogre1.transform.position;
                                    position_16.x = duvida_1;
                                    this.ogre1.transform.position = position_16;
                                    duvida_1 = 0.3f;
                                    UnityEngine.Vector3 position_17 = this.ogre1.transform.position;
                                    position_17.y = duvida_1;
                                    this.ogre1.transform.position = position_17;
                                    int orc_generation_6;
                                    orc_generation_6 = 6;
                                    UnityEngine.Vector3 position_18 = this.ogre1.transform.position;
                                    position_18.z = orc_generation_6;
                                    this.ogre1.transform.position = position_18;
                                }
                            }
                            else
                            {
                                if (this.numPage == 7)
                                {
                                    if (this.page_ready == 0)
                                    {
                                        this.page_ready = 1;
                                        this.archer1.active = true;
                                        duvida_1 = -5.350747f;
                                        UnityEngine.Vector3 position_19 = this.archer1.transform.position;
                                        position_19.x = duvida_1;
                                        this.archer1.transform.position = position_19;
                                        duvida_1 = -0.1822939f;
                                        UnityEngine.Vector3 position_20 = this.archer1.transform.position;
                                        position_20.y = duvida_1;
                                        this.archer1.transform.position = position_20;
                                        int orc_generation_7;
                                        orc_generation_7 = 6;
                                        UnityEngine.Vector3 position_21 = this.archer1.transform.position;
                                        position_21.z = orc_generation_7;
                                        this.archer1.transform.position = position_21;
                                    }
                                }
                                else
                                {
                                    if (this.numPage == 8)
                                    {
                                        if (this.page_ready == 0)
                                        {
                                            this.page_ready = 1;
                                            this.archer2.active = true;
                                            duvida_1 = -5.350747f;
                                            UnityEngine.Vector3 position_22 = this.archer2.transform.position;
                                            position_22.x = duvida_1;
                                            this.archer2.transform.position = position_22;
                                            duvida_1 = -0.1822939f;
                                            UnityEngine.Vector3 position_23 = this.archer2.transform.position;
                                            position_23.y = duvida_1;
                                            this.archer2.transform.position = position_23;
                                            int orc_generation_8;
                                            orc_generation_8 = 6;
                                            UnityEngine.Vector3 position_24 = this.archer2.transform.position;
                                            position_24.z = orc_generation_8;
                                            this.archer2.transform.position = position_24;
                                        }
                                    }
                                    else
                                    {
                                        if (this.numPage == 9)
                                        {
                                            if (this.page_ready == 0)
                                            {
                                                this.page_ready = 1;
                                                this.shield2.active = true;
                                                // shield2 is the leftmost placement, at x -5.950747,
                                                // with y -0.5.
                                                duvida_1 = -5.950747f;
                                                UnityEngine.Vector3 position_25 = this.shield2.transform.position;
                                                position_25.x = duvida_1;
                                                this.shield2.transform.position = position_25;
                                                duvida_1 = -0.5f;
                                                UnityEngine.Vector3 position_26 = this.shield2.transform.position;
                                                position_26.y = duvida_1;
                                                this.shield2.transform.position = position_26;
                                                int orc_generation_9;
                                                orc_generation_9 = 6;
                                                UnityEngine.Vector3 position_27 = this.shield2.transform.position;
                                                position_27.z = orc_generation_9;
                                                this.shield2.transform.position = position_27;
                                            }
                                        }
                                        else
                                        {
                                            if (this.numPage == 10)
                                            {
                                                if (this.page_ready == 0)
                                                {
                                                    this.page_ready = 1;
                                                    this.ogre2.active = true;
                                                    duvida_1 = -5.500747f;
                                                    UnityEngine.Vector3 position_28 = this.ogre2.transform.position;
                                                    position_28.x = duvida_1;
                                                    this.ogre2.transform.position = position_28;
                                                    duvida_1 = 0.3f;
                                                    UnityEngine.Vector3 position_29 = this.ogre2.transform.position;
                                                    position_29.y = duvida_1;
                                                    this.ogre2.transform.position = position_29;
                                                    int orc_generation_10;
                                                    orc_generation_10 = 6;
                                                    UnityEngine.Vector3 position_30 = this.ogre2.transform.position;
                                                    position_30.z = orc_generation_10;
                                                    this.ogre2.transform.position = position_30;
                                                }
                                            }
                                            else
                                            {
                                                if (this.numPage == 11)
                                                {
                                                    if (this.page_ready == 0)
                                                    {
                                                        this.page_ready = 1;
                                                        this.dragon1.active = true;
                                                        duvida_1 = -5.350747f;
                                                        UnityEngine.Vector3 position_31 = this.dragon1.transform.position;
                                                        position_31.x = duvida_1;
                                                        this.dragon1.transform.position = position_31;
                                                        duvida_1 = -0.1822939f;
                                                        UnityEngine.Vector3 position_32 = this.dragon1.transform.position;
                                                        position_32.y = duvida_1;
                                                        this.dragon1.transform.position = position_32;
                                                        int orc_generation_11;
                                                        orc_generation_11 = 6;
                                                        UnityEngine.Vector3 position_33 = this.dragon1.transform.position;
                                                        position_33.z = orc_generation_11;
                                                        this.dragon1.transform.position = position_33;
                                                    }
                                                }
                                                else
                                                {
                                                    if (this.numPage == 12)
                                                    {
                                                        if (this.page_ready == 0)
                                                        {
                                                            this.page_ready = 1;
                                                            this.heli1.active = true;
                                                            duvida_1 = -5.350747f;
                                                            UnityEngine.Vector3 position_34 = this.heli1.transform.position;
                                                            position_34.x = duvida_1;
                                                            this.heli1.transform.position = position_34;
                                                            duvida_1 = -0.1822939f;
                                                            UnityEngine.Vector3 position_35 = this.heli1.transform.position;
                                                            position_35.y = duvida_1;
                                                            this.heli1.transform.position = position_35;
                                                            int orc_generation_12;
                                                            orc_generation_12 = 6;
                                                            UnityEngine.Vector3 position_36 = this.heli1.transform.position;
                                                            position_36.z = orc_generation_12;
                                                            this.heli1.transform.position = position_36;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (this.numPage == 13)
                                                        {
                                                            if (this.page_ready == 0)
                                                            {
                                                                this.page_ready = 1;
                                                                this.dragon2.active = true;
                                                                duvida_1 = -5.350747f;
                                                                UnityEngine.Vector3 position_37 = this.dragon2.transform.position;
                                                                position_37.x = duvida_1;
                                                                this.dragon2.transform.position = position_37;
                                                                duvida_1 = -0.1822939f;
                                                                UnityEngine.Vector3 position_38 = this.dragon2.transform.position;
                                                                position_38.y = duvida_1;
                                                                this.dragon2.transform.position = position_38;
                                                                int orc_generation_13;
                                                                orc_generation_13 = 6;
                                                                UnityEngine.Vector3 position_39 = this.dragon2.transform.position;
                                                                position_39.z = orc_generation_13;
                                                                this.dragon2.transform.position = position_39;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (this.numPage == 14)
                                                            {
                                                                if (this.page_ready == 0)
                                                                {
                                                                    this.page_ready = 1;
                                                                    this.dragon3.active = true;
                                                                    duvida_1 = -5.350747f;
                                                                    UnityEngine.Vector3 position_40 = this.dragon3.transform.position;
                                                                    position_40.x = duvida_1;
                                                                    this.dragon3.transform.position = position_40;
                                                                    duvida_1 = -0.1822939f;
                                                                    UnityEngine.Vector3 position_41 = this.dragon3.transform.position;
                                                                    position_41.y = duvida_1;
                                                                    this.dragon3.transform.position = position_41;
                                                                    int orc_generation_14;
                                                                    orc_generation_14 = 6;
                                                                    UnityEngine.Vector3 position_42 = this.dragon3.transform.position;
                                                                    position_42.z = orc_generation_14;
                                                                    this.dragon3.transform.position = position_42;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (this.numPage == 15)
                                                                {
                                                                    if (this.page_ready == 0)
                                                                    {
                                                                        this.page_ready = 1;
                                                                        this.heli2.active = true;
                                                                        duvida_1 = -5.350747f;
                                                                        UnityEngine.Vector3 position_43 = this.heli2.transform.position;
                                                                        position_43.x = duvida_1;
                                                                        this.heli2.transform.position = position_43;
                                                                        duvida_1 = -0.1822939f;
                                                                        UnityEngine.Vector3 position_44 = this.heli2.transform.position;
                                                                        position_44.y = duvida_1;
                                                                        this.heli2.transform.position = position_44;
                                                                        int orc_generation_15;
                                                                        orc_generation_15 = 6;
                                                                        UnityEngine.Vector3 position_45 = this.heli2.transform.position;
                                                                        position_45.z = orc_generation_15;
                                                                        this.heli2.transform.position = position_45;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Draws the story text for the stored Level_Number onto the messages panel in black. Each
    /// level from 1 to 35 has its own branch of labels at fixed positions, and other values draw
    /// nothing. The tint goes back to white at the end, so later GUI draws in the same pass are not
    /// left black.
    /// </summary>
    public virtual void Show_Messages()
    {
        int orc_generation_1, a_1_1;
        // A black tint multiplies the label text colour, so the messages are dark on the panel;
        // alpha is kept.
        UnityEngine.GUI.color = new UnityEngine.Color(0f, 0f, 0f, UnityEngine.GUI.color.a);
        UnityEngine.GUI.skin.font = this.font4;
        // Read on every OnGUI pass, so a change to the stored level shows up the next time the
        // panel draws.
        orc_generation_1 = UnityEngine.PlayerPrefs.GetInt(@"Level_Number");
        if (orc_generation_1 == 1)
        {
            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)209, (float)800, (float)60), @"E assim um Orc comeca na vida");
            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)244, (float)800, (float)60), @"Nao se sabe do passado de Ogthor, e, muito menos, a qual tesouro ele pode se apegar");
            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)279, (float)800, (float)60), @"Um loko, hey hey!!");
            a_1_1 = 35;
            UnityEngine.GUI.Label(new UnityEngine.Rect((float)212, (float)(314 + a_1_1), (float)800, (float)60), @"Uma patricinha (como ele gosta de chamar) consegui despertar algum orcgulhos");
            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(349 + a_1_1), (float)800, (float)60), @"Ogthor foi transportado para as");
            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(384 + a_1_1), (float)800, (float)60), @"terras de Orcridge, e é aqui que nossa estória comeca.");
            a_1_1 = 70;
            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(419 + a_1_1), (float)800, (float)60), @"Ele é um chefe inicante na orcfarm, bebe, ");
            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(454 + a_1_1), (float)800, (float)60), @"come e mata para seda, ah! E,também,");
            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(489 + a_1_1), (float)800, (float)60), @"quebra umas vasilhas.Tudo mundo tem medo");
            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(524 + a_1_1), (float)800, (float)60), @"dele, mas só ele mesmo (der ) acredita no que vai acontecer.");
        }
        else
        {
            if (orc_generation_1 == 2)
            {
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)209, (float)800, (float)60), @"Esta eh a estoria de Ogthor o segundo");
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)244, (float)800, (float)60), @"da sua linhagem. sua saga eh magnifica entre os orcs.");
                // Each branch reassigns a_1_1 before use, so no offset carries over from a
                // previous level or pass.
                a_1_1 = 20;
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(279 + a_1_1), (float)800, (float)60), @"Ele Deriva de uma familia de orcs guerreiros, mercenarios");
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)212, (float)(314 + a_1_1), (float)800, (float)60), @"Os orc Cromvrath, mae de Ogthor, eh conhecida por ser a");
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(349 + a_1_1), (float)800, (float)60), @"fundadora de aprendizes de xamanismo, e Por Ordog, pai de");
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(384 + a_1_1), (float)800, (float)60), @"Ogthor, abandonou orc farm para se tornar aprendiz da mesma");
                a_1_1 = 40;
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(419 + a_1_1), (float)800, (float)60), @"artez do seu companheiro. Orc de estatuetas e armazenamcao.");
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(454 + a_1_1), (float)800, (float)60), @"Mas seu jeito tal de por ordem e deriva dos orcs da orcfarm.");
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(489 + a_1_1), (float)800, (float)60), @"Muito cuidadoso nao deixa que joguem por ai duas cascas,");
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(524 + a_1_1), (float)800, (float)60), @"apesar de ter herdado o otmismo caracteristico dos orcs");
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(559 + a_1_1), (float)800, (float)60), @"dependentes de Por Ordog.");
            }
            else
            {
                if (orc_generation_1 == 3)
                {
                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)209, (float)800, (float)60), @"O orc zen");
                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)244, (float)800, (float)60), @"!!!Aqui vai uma mensagem daquelas!!!");
                    a_1_1 = 30;
                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(279 + a_1_1), (float)800, (float)60), @"Ogthor,  devemos continuar a divulgar para as proximas");
                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)212, (float)(314 + a_1_1), (float)800, (float)60), @"gerações de orcs, como fazer para preservar a");
                    a_1_1 = 60;
                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(349 + a_1_1), (float)800, (float)60), @"ancestralidade e as nossas raizes profundas, ");
                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(384 + a_1_1), (float)800, (float)60), @"manter o contato com esta terra.");
                }
                else
                {
                    if (orc_generation_1 == 4)
                    {
                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)209, (float)800, (float)60), @"O orc legal");
                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)244, (float)800, (float)60), @"Rapaz, obrigado por ser um bom orc!!!");
                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)279, (float)800, (float)60), @"Ademais, gostariamos de parabenizalo, aos");
                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)314, (float)800, (float)60), @"teus anseios de respeitar nossas pactos");
                        a_1_1 = 30;
                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)212, (float)(349 + a_1_1), (float)800, (float)60), @"internos, e, aos compromissos com a saude da");
                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(384 + a_1_1), (float)800, (float)60), @"comunidade orc de oggwath, em");
                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(419 + a_1_1), (float)800, (float)60), @"seguindo as dieatas que aprendera");
                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(454 + a_1_1), (float)800, (float)60), @"com o sabio cozinheiro merghareth,");
                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(489 + a_1_1), (float)800, (float)60), @"nossos melhores quitutes estao");
                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(524 + a_1_1), (float)800, (float)60), @"ti espericando.");
                    }
                    else
                    {
                        if (orc_generation_1 == 5)
                        {
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)209, (float)800, (float)60), @"Historia do orc pobre.");
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)244, (float)800, (float)60), @"Sim! Sou eu, o orc pobre. O medo de todos");
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)279, (float)800, (float)60), @"na orcfarm:como pode um orc ser pobre! Tenho uma");
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)314, (float)800, (float)60), @"propriedade orc chamada amabella");
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)349, (float)800, (float)60), @"que eh a melhor oferta do sabio");
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)384, (float)800, (float)60), @"cozinheiro do reino de orc farm,");
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)454, (float)800, (float)60), @"merghareth fileteando un boi");
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)489, (float)800, (float)60), @"ante meus olhos de enbebecementos e");
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)524, (float)800, (float)60), @"simpatia, comendo meu mindau em ante");
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)559, (float)800, (float)60), @"temas tribais, silenciosos, desatentos como");
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)594, (float)800, (float)60), @"um orc pode aspirar dos demais.");
                        }
                        else
                        {
                            if (orc_generation_1 == 6)
                            {
                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)209, (float)800, (float)60), @"Risum Teneatis Orx Mortus");
                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)244, (float)800, (float)60), @"Este eh o lema da orcfarm dos oprimidos!!!");
                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)279, (float)800, (float)60), @"Sou eu,Frxthir, chefe da secretaria academica");
                                a_1_1 = 30;
                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(314 + a_1_1), (float)800, (float)60), @"parabeniza-lo a que venceu um dos treinamentos");
                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)212, (float)(349 + a_1_1), (float)800, (float)60), @"de orc, mas, tambem, aproveitar o ensejo para");
                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(384 + a_1_1), (float)800, (float)60), @"chamar a atencao para os orcs de vigilancia ao rei");
                            }
                            else
                            {
                                if (orc_generation_1 == 7)
                                {
                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)209, (float)800, (float)60), @"Amanha chego Cedgind da porta sao");
                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)244, (float)800, (float)60), @"transcendido para a suposta orcfarm um");
                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)279, (float)800, (float)60), @"grande perigo para a existencia, o orc que esta em vigilancia avisou.Dai as");
                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)314, (float)800, (float)60), @"ordens vem do cheffe de toda a gerencia,");
                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)212, (float)349, (float)800, (float)60), @"Frxthit, o orc que se deparou com o ser.");
                                    a_1_1 = 30;
                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(384 + a_1_1), (float)800, (float)60), @"Depois de alguns dias o orc da vigilancia");
                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(419 + a_1_1), (float)800, (float)60), @"mandou alertar que o perigo tinha");
                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(454 + a_1_1), (float)800, (float)60), @"entrado");
                                }
                                else
                                {
                                    if (orc_generation_1 == 8)
                                    {
                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)209, (float)800, (float)60), @"Atualmente uma empresa ZEN orc chamado OpenOrcAmateur");
                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)244, (float)800, (float)60), @"construi, desde o sec. passado, tratores modernos orc que");
                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)279, (float)800, (float)60), @"trazem obscuidade para a obsoleta orcfarm. Esta empresa OpenOrc");
                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)314, (float)800, (float)60), @"eh reconhecida por ter machados de cortes rapidos");
                                        a_1_1 = 30;
                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)212, (float)(349 + a_1_1), (float)800, (float)60), @"para qualquer orcs, e, principalmente, por");
                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(384 + a_1_1), (float)800, (float)60), @"protedge que ataca na recepcao do tratores.");
                                    }
                                    else
                                    {
                                        if (orc_generation_1 == 9)
                                        {
                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)209, (float)800, (float)60), @"Quando o dia se preencheu de sol escrevi a mensagem");
                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)244, (float)800, (float)60), @"no livro de visita do espelho de Diikstra, e, siga");
                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)279, (float)800, (float)60), @"o cheiro na senha dos emails ');'");
                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)314, (float)800, (float)60), @"Para Conceber o fim, com muitaa orcs");
                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)212, (float)379, (float)800, (float)60), @"cuidado, existe um exercito na");
                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)414, (float)800, (float)60), @"orcfarm, segue onda esta a");
                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)449, (float)800, (float)60), @"penumbra em nunca acabar.");
                                        }
                                        else
                                        {
                                            if (orc_generation_1 == 10)
                                            {
                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)209, (float)800, (float)60), @"O exercito das orcfarms estao se reintegrando depois do ano");
                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)244, (float)800, (float)60), @"do apocolipse de ONI/ORXot/. Agora eles estão se tornando");
                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)279, (float)800, (float)60), @"mais fortes com aliados das colinas que assim foram");
                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)314, (float)800, (float)60), @"reforcar no escoamento da secao da orcfarm, em");
                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)349, (float)800, (float)60), @"Castilho em Pirgor na colina das pedras e");
                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)384, (float)800, (float)60), @"em Gahoul');");
                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)419, (float)800, (float)60), @"O olivro deve ser guardado para ver como");
                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)212, (float)484, (float)800, (float)60), @"o poder vai se desilvaciando dos");
                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)519, (float)800, (float)60), @"orcs!!!He He!!!He He!!!He He!!!He He!!!");
                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)554, (float)800, (float)60), @"He He!!!He He!!!He He!!!He He!!!He He!!!");
                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)589, (float)800, (float)60), @"He He!!!He He!!!He He!!!He He!!!He He!!!");
                                            }
                                            else
                                            {
                                                if (orc_generation_1 == 11)
                                                {
                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)209, (float)800, (float)60), @"O exercito em Castilho em Pirgor continha o mesmo orc");
                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)244, (float)800, (float)60), @"executor que em Orthur mandou suprimir a energia e matar");
                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)279, (float)800, (float)60), @"todo os orcs!!! Um cheiro de pólvora e atitude irritou o Rei");
                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)334, (float)800, (float)60), @"que prometeu que as estatuetas das");
                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)369, (float)800, (float)60), @"arquitetrubas se modificarao para sempre.");
                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)404, (float)800, (float)60), @"E las estao amontoroadas umas contra as");
                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)439, (float)800, (float)60), @"outras. Se pueste perceber o pior do exercito");
                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)474, (float)800, (float)60), @"rodarao em bolas tenebrosas. Mas quem serao?");
                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)509, (float)800, (float)60), @"E nem mesmo o sabio Merghareth sabe dizer?");
                                                }
                                                else
                                                {
                                                    if (orc_generation_1 == 12)
                                                    {
                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)209, (float)800, (float)60), @"Em orcfarm, visitei o princípio da guerra, onde centenas de");
                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)244, (float)800, (float)60), @"arqueiros se apercebiam no corpo das torres à espea de um");
                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)279, (float)800, (float)60), @"acontecimento espetacular, com requintada técnica, atirei-me");
                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)314, (float)800, (float)60), @"pela mesma btrincheira onde asqueles que cavaram.");
                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)212, (float)349, (float)800, (float)60), @"E as lanturas dos bombardeiros dilaceram-me");
                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)384, (float)800, (float)60), @"o corpo e decepa-me os membros. Gritei e ecoei as");
                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)419, (float)800, (float)60), @"tempestades dos meus brados, gritos de dor,aos quais");
                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)454, (float)800, (float)60), @"foram-se misturando as detonacoes dos obuses e fez-se");
                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)524, (float)800, (float)60), @"de mim um monstruoso buraco de granito negro,coberto de");
                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)559, (float)800, (float)60), @"de pequenos buracos crateriformes, que tentam resistir");
                                                    }
                                                    else
                                                    {
                                                        if (orc_generation_1 == 13)
                                                        {
                                                            // From level 13 upward each branch switches to
                                                            // font6. The switch stays in effect for the rest of
                                                            // the pass, until another method sets the font
                                                            // again.
                                                            UnityEngine.GUI.skin.font = this.font6;
                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)209, (float)800, (float)60), @"Oggwath, sou eu, Frxthir, seu cheffe de gerência, vim lhe");
                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)244, (float)800, (float)60), @"transferir para o treinamento de profundidades orc.");
                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)279, (float)800, (float)60), @"O reino está sofrendo algum ataque dos orcs");
                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)314, (float)800, (float)60), @"do andar de cima, por isso lhe apelo,");
                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)212, (float)349, (float)800, (float)60), @"explorador para averiguar o que é que esta");
                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)349, (float)800, (float)60), @"acontecendo na penumbra obscura da orcfarm,");
                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)384, (float)800, (float)60), @"de certeza que algum maluco queira");
                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)419, (float)800, (float)60), @"acabar com o povo de Oggwath.");
                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)454, (float)800, (float)60), @"Não pretendo colocar tropas, enquanto");
                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)489, (float)800, (float)60), @"não souber o numero de homens que o");
                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)524, (float)800, (float)60), @"inimigo tem, e está na hora dos melhores");
                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)559, (float)800, (float)60), @"agentes orc terem capacidade de me trazer");
                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)594, (float)800, (float)60), @"onde está a informação desejada.");
                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)625, (float)800, (float)60), @"Orxthir");
                                                        }
                                                        else
                                                        {
                                                            if (orc_generation_1 == 14)
                                                            {
                                                                UnityEngine.GUI.skin.font = this.font6;
                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)209, (float)800, (float)60), @"Ogthor, precisas acompanhar o exercito que ataca,");
                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)244, (float)800, (float)60), @"no entanto eles alcancaram-me de surpresa com a ajuda");
                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)279, (float)800, (float)60), @"das tuas armas, do teu escudo e dos teus guerreiros.");
                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)314, (float)800, (float)60), @"Parabens pelo sucesso emerecido");
                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)212, (float)349, (float)800, (float)60), @"independente das dificuldades, espero");
                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)384, (float)800, (float)60), @"ainda que possa amanhã sair auxiliarmos o");
                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)419, (float)800, (float)60), @"exercito e tirarmos ao inimigo algumas imposicoes.");
                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)454, (float)800, (float)60), @"Sei que os teus orcs sao hostis a mim,pode avisalos que");
                                                                a_1_1 = 20;
                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(489 + a_1_1), (float)800, (float)60), @"o rei estah convocando para uma reuniao");
                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(524 + a_1_1), (float)800, (float)60), string.Empty);
                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(559 + a_1_1), (float)800, (float)60), string.Empty);
                                                            }
                                                            else
                                                            {
                                                                if (orc_generation_1 == 15)
                                                                {
                                                                    UnityEngine.GUI.skin.font = this.font6;
                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)209, (float)800, (float)60), @"Magrugarde o teu druida anda a querer estragar o sucesso");
                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)244, (float)800, (float)60), @"das nossas treinadas tropas.Precisamos");
                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)279, (float)800, (float)60), @"derrebatar os curandeiros, mesmo sem nos");
                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)314, (float)800, (float)60), @"tornarmos um povo de orcs oragantoes.");
                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)212, (float)349, (float)800, (float)60), @"Precisamos que seja mais près-guerra");
                                                                    a_1_1 = 20;
                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(384 + a_1_1), (float)800, (float)60), @"você optando pela ajuda dos vizinhos, ");
                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(419 + a_1_1), (float)800, (float)60), @"e souber de alguns mereces extras.");
                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(454 + a_1_1), (float)800, (float)60), @"Conio que você não pôsta embora");
                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(489 + a_1_1), (float)800, (float)60), @"ainda que venha trazer");
                                                                }
                                                                else
                                                                {
                                                                    if (orc_generation_1 == 16)
                                                                    {
                                                                        UnityEngine.GUI.skin.font = this.font6;
                                                                        // This branch subtracts the offset, moving the first
                                                                        // nine lines up 8 pixels; the first line lands at
                                                                        // 201 instead of 209.
                                                                        a_1_1 = 8;
                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(209 - a_1_1), (float)800, (float)60), @"Não te esqueças, também,Oggwath, de tratar de providenciar");
                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(244 - a_1_1), (float)800, (float)60), @"armas, escudos e arcos para toda a gente,");
                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(279 - a_1_1), (float)800, (float)60), @"que  com o passar dos anos, a guerra vai ser mais");
                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(314 - a_1_1), (float)800, (float)60), @"orcfarm está presente na vida do mundo e en-");
                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)212, (float)(349 - a_1_1), (float)800, (float)60), @"volve tanto, que não nos parece possível penetrar");
                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(384 - a_1_1), (float)800, (float)60), @"na sua essência, se não por meio de esquemas simbólicos.");
                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(419 - a_1_1), (float)800, (float)60), @"O resto da humanidade identifica instinctivamente");
                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(454 - a_1_1), (float)800, (float)60), @"orcdas, surpreendenda-se por ainda hoje conter um didis-");
                                                                        // A negative offset added to the base moves the last
                                                                        // lines up 2 pixels: 489 + (-2) = 487.
                                                                        a_1_1 = -2;
                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(489 + a_1_1), (float)800, (float)60), @"mino da sua vida. Oh vida!oh orcfarm! Oh vida!oh orc!");
                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(524 + a_1_1), (float)800, (float)60), @"Será que a nossa vida não passa de um “remake”");
                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(559 + a_1_1), (float)800, (float)60), @"da mais fecunda das reincarnacões, a orcfarm?");
                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(592 + a_1_1), (float)800, (float)60), @"Se se tem de passar por ela, a gente deve");
                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(626 + a_1_1), (float)800, (float)60), @"aceitar com boa cara.");
                                                                    }
                                                                    else
                                                                    {
                                                                        // Levels 17 to 29 start labels at x 208 instead of
                                                                        // 210, and level 29 uses x 206 with a tighter
                                                                        // 30-pixel line step.
                                                                        if (orc_generation_1 == 17)
                                                                        {
                                                                            UnityEngine.GUI.skin.font = this.font6;
                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)209, (float)800, (float)60), @"Oggwath, e a hora dos orcs se unirem em");
                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)244, (float)800, (float)60), @"orcguladas contra os inimigos");
                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)279, (float)800, (float)60), @"que aqui estao chegando.");
                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)314, (float)800, (float)60), @"Nao fique nos, pois os oggordamentes der-");
                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)349, (float)800, (float)60), @"rotados chegao a todo lado, no entanto,");
                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)384, (float)800, (float)60), @"pretendo defender sempre as terras onde vivo.");
                                                                            a_1_1 = 20;
                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(419 + a_1_1), (float)800, (float)60), @"Se possível, convoque mais amigos e não,");
                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(454 + a_1_1), (float)800, (float)60), @"tapente em nos atacar.Se possível, não");
                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(489 + a_1_1), (float)800, (float)60), @"vos deixaremos chegar perto de nos.");
                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(524 + a_1_1), (float)800, (float)60), @"Assinado: Gotton Orc, comerciante");
                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(559 + a_1_1), (float)800, (float)60), @"de processos alimenticios.");
                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(594 + a_1_1), (float)800, (float)60), @"Gotgorm Orc  Gondolor Guol");
                                                                        }
                                                                        else
                                                                        {
                                                                            if (orc_generation_1 == 18)
                                                                            {
                                                                                UnityEngine.GUI.skin.font = this.font6;
                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)209, (float)800, (float)60), @"Devemos trair o capitão João Goliveto Viagens");
                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)244, (float)800, (float)60), @"para se tornar a nova ameaça aos Orcs");
                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)279, (float)800, (float)60), @"na orcfarm apostada no parecer ser");
                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)314, (float)800, (float)60), @"o capricho dos orcs meridionais que");
                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)349, (float)800, (float)60), @"conseguiram calar o capitao Goliveto,");
                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)384, (float)800, (float)60), @"e a colocar ordem na orcfarm");
                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)419, (float)800, (float)60), @"alem de receval de que a pessoa, capitao Goliveto,");
                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)454, (float)800, (float)60), @"da para o rei um apelido de moribundo devido a");
                                                                                a_1_1 = 20;
                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(489 + a_1_1), (float)800, (float)60), string.Empty);
                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(524 + a_1_1), (float)800, (float)60), string.Empty);
                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(559 + a_1_1), (float)800, (float)60), string.Empty);
                                                                            }
                                                                            else
                                                                            {
                                                                                if (orc_generation_1 == 19)
                                                                                {
                                                                                    UnityEngine.GUI.skin.font = this.font6;
                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)209, (float)800, (float)60), @"Meo bom pessoal, fomos por trabando pelo");
                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)244, (float)800, (float)60), @"comandante orc DisCorDu, os orcs regionais");
                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)279, (float)800, (float)60), @"rivais.");
                                                                                    a_1_1 = 20;
                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(314 + a_1_1), (float)800, (float)60), @"Eu não inventei toda essa história, ");
                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(349 + a_1_1), (float)800, (float)60), @"foram as forças remotas de algum outro");
                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(384 + a_1_1), (float)800, (float)60), @"orc, foram mais de 6 máquinas");
                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(419 + a_1_1), (float)800, (float)60), @"vieram, independente de orc farm, ");
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (orc_generation_1 == 20)
                                                                                    {
                                                                                        UnityEngine.GUI.skin.font = this.font6;
                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)209, (float)800, (float)60), @"Orc prisioneiro Dorc terrorista massacrado por");
                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)244, (float)800, (float)60), @"Orc prisioneiro Dorc terrorista massacrado por");
                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)279, (float)800, (float)60), @"4 orcs, 1 ovelha, e um coruja, 1 galos.");
                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)314, (float)800, (float)60), @"Resumo: Como as informações que puderam ser");
                                                                                        a_1_1 = 20;
                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(349 + a_1_1), (float)800, (float)60), @"recolhidas a propósito do orc preso");
                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(384 + a_1_1), (float)800, (float)60), @"Dorc com morte em 27 de fevereiro");
                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(419 + a_1_1), (float)800, (float)60), @"de 2.017. Dorc foi acusado de");
                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(454 + a_1_1), (float)800, (float)60), string.Empty);
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if (orc_generation_1 == 21)
                                                                                        {
                                                                                            UnityEngine.GUI.skin.font = this.font6;
                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)209, (float)800, (float)60), @"Assaltar a mão armada 5 bancos de Orcfarm");
                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)244, (float)800, (float)60), @"em Föbor, Fawol e Fathor. Dorc");
                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)279, (float)800, (float)60), @"achou útil seu desempenho no falso");
                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)314, (float)800, (float)60), @"balatetamento do banco de Fathor.");
                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)349, (float)800, (float)60), @"Foi denunciado por outro orc");
                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)384, (float)800, (float)60), @"que se apodera de visible Blossburn");
                                                                                            a_1_1 = 20;
                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(419 + a_1_1), (float)800, (float)60), @"Local Orc Physician que informou que");
                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(454 + a_1_1), (float)800, (float)60), @"Dorc se tornou tal como um louco incontrolável.");
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            if (orc_generation_1 == 22)
                                                                                            {
                                                                                                UnityEngine.GUI.skin.font = this.font6;
                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)209, (float)800, (float)60), @"no intrincado problema por conta da");
                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)244, (float)800, (float)60), @"tentativa de obter auxílio-falência após");
                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)279, (float)800, (float)60), @"o suposto assalto ao banco de Fathor.");
                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)314, (float)800, (float)60), @"A falsidade é admitida pelo presidente");
                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)349, (float)800, (float)60), @"do Conselho do Reino de Orcfarm,");
                                                                                                a_1_1 = 20;
                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(384 + a_1_1), (float)800, (float)60), @"Fargavo Orc, um dois em um.");
                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(419 + a_1_1), (float)800, (float)60), @"Crí­tica: porretada em orcs de bem,");
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                if (orc_generation_1 == 23)
                                                                                                {
                                                                                                    UnityEngine.GUI.skin.font = this.font6;
                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)209, (float)800, (float)60), @"Caso sejai confrontado por um espelho");
                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)244, (float)800, (float)60), @"de Dorkstra, cuidado, pois é reino");
                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)279, (float)800, (float)60), @"cercado por pedras vermelhas que venci");
                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)314, (float)800, (float)60), @"com a maior quentura dos cactus.");
                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)349, (float)800, (float)60), @"Ainda, encontreis algum marmotinho");
                                                                                                    a_1_1 = 20;
                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(384 + a_1_1), (float)800, (float)60), @"branco tentando embaixar uma mensagem");
                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(419 + a_1_1), (float)800, (float)60), @"de perigo da floresta ardente, estai");
                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(454 + a_1_1), (float)800, (float)60), @"certo que estao envenenados, passai longe");
                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(489 + a_1_1), (float)800, (float)60), @"da Agua. Se possível, achali um");
                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(524 + a_1_1), (float)800, (float)60), @"caminho através do poente e fugi,");
                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(559 + a_1_1), (float)800, (float)60), @"juntai tropa diminuta de orcs");
                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(594 + a_1_1), (float)800, (float)60), @"e acertai erroteando na largura de 3*3");
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    if (orc_generation_1 == 24)
                                                                                                    {
                                                                                                        UnityEngine.GUI.skin.font = this.font6;
                                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)209, (float)800, (float)60), @"de Conapiero, atacar com rapides e");
                                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)244, (float)800, (float)60), @"destrução. Um dos guardas ");
                                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)279, (float)800, (float)60), @"do inferno das praias poderíeis");
                                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)314, (float)800, (float)60), @"adornfrocar de carke para ajuda-lo da");
                                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)349, (float)800, (float)60), @"tocaia com um orc armado com estilingue");
                                                                                                        a_1_1 = 20;
                                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(384 + a_1_1), (float)800, (float)60), @"com a intenção de mudar de padrão o jogo.");
                                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(419 + a_1_1), (float)800, (float)60), @"Book of Letters: A sheet of paper");
                                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(454 + a_1_1), (float)800, (float)60), @"blank never turns into a verse.");
                                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(489 + a_1_1), (float)800, (float)60), string.Empty);
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        if (orc_generation_1 == 25)
                                                                                                        {
                                                                                                            UnityEngine.GUI.skin.font = this.font6;
                                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)209, (float)800, (float)60), @"Muito se fala que o orc é incompreensível, na verdade os");
                                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)244, (float)800, (float)60), @"orcs mostram emoções pelos olhos, mas sua essência está");
                                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)279, (float)800, (float)60), @"no coração, somente o orc que conhece o ódio");
                                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)314, (float)800, (float)60), @"pode conhecer o amor de verdade.");
                                                                                                            a_1_1 = 20;
                                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(349 + a_1_1), (float)800, (float)60), @"Renef Iabordel Nuarp, Poeta Orc Imortal,");
                                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(384 + a_1_1), (float)800, (float)60), @" Orc dos Desertos Meridionais, Séc. II");
                                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(419 + a_1_1), (float)800, (float)60), @" de Oog.");
                                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(454 + a_1_1), (float)800, (float)60), @"Sinto-me acabado, porque o que faz de mim");
                                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(489 + a_1_1), (float)800, (float)60), string.Empty);
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            if (orc_generation_1 == 26)
                                                                                                            {
                                                                                                                UnityEngine.GUI.skin.font = this.font6;
                                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)209, (float)800, (float)60), @"Carke uso inverso do fogo, como para da luz");
                                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)244, (float)800, (float)60), @"no Oog, agrupa valores em Orc Farm.");
                                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)279, (float)800, (float)60), @"Carke? será o nome de um rei. Calma que");
                                                                                                                a_1_1 = 20;
                                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(314 + a_1_1), (float)800, (float)60), @"na próxima penumbra orc capturo Carke.");
                                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(349 + a_1_1), (float)800, (float)60), @"Fui visitar o brejo que me ofereceram em Föbor.");
                                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(384 + a_1_1), (float)800, (float)60), @"Penetrado na zona verde cuidadosamente descrita");
                                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(419 + a_1_1), (float)800, (float)60), @"em meu luxuoso iate athulo,");
                                                                                                                a_1_1 = 40;
                                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(454 + a_1_1), (float)800, (float)60), @"equipado com grandes antenas");
                                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(489 + a_1_1), (float)800, (float)60), @"no meio de uma área vazia,");
                                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(524 + a_1_1), (float)800, (float)60), @"rodeada de lágrimas.É que a atmosfera");
                                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(559 + a_1_1), (float)800, (float)60), @"é um van vicu hu antonebeu,");
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                if (orc_generation_1 == 27)
                                                                                                                {
                                                                                                                    UnityEngine.GUI.skin.font = this.font6;
                                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)209, (float)800, (float)60), @"Crx poente, agápera óperos coerce reino oestação");
                                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)244, (float)800, (float)60), @"dorcolorações capitalizados por Carke. Desequírcío");
                                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)279, (float)800, (float)60), @"e diligência completam o perfil de Carke, o");
                                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)314, (float)800, (float)60), @"marmota torterofamantado o verbo dos interino.");
                                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)349, (float)800, (float)60), @"A porta de Föbor ocupa território no mundo");
                                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)384, (float)800, (float)60), @"e se reconhecer na galeria em 434 de poente");
                                                                                                                    a_1_1 = 40;
                                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(419 + a_1_1), (float)800, (float)60), @"espetando-se no reino obreiro sob a alameda");
                                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(454 + a_1_1), (float)800, (float)60), @"de obituários na área de uma mistura verde");
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    if (orc_generation_1 == 28)
                                                                                                                    {
                                                                                                                        UnityEngine.GUI.skin.font = this.font6;
                                                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)209, (float)800, (float)60), @"Caso sejai confrontado por um espelho de Dorkstra,");
                                                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)244, (float)800, (float)60), @"cuidado, pois é reino cercado por pedras vermelhas");
                                                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)279, (float)800, (float)60), @"que venci com a maior quentura dos cactus.");
                                                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)314, (float)800, (float)60), @"Ainda, encontreis algum marmotinho branco tentando");
                                                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)349, (float)800, (float)60), @"embaixar uma mensagem de perigo da floresta ardente,");
                                                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)384, (float)800, (float)60), @"estai certo que estao envenenados, passai longe");
                                                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)419, (float)800, (float)60), @"da Agua. Se possível, achali um caminho através");
                                                                                                                        a_1_1 = 30;
                                                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(454 + a_1_1), (float)800, (float)60), @"do poente e fugi, juntai tropa diminuta de orcs");
                                                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(489 + a_1_1), (float)800, (float)60), @"e acertai erroteando na largura de 3*3");
                                                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)208, (float)(524 + a_1_1), (float)800, (float)60), @"para chantardes o reino.");
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        if (orc_generation_1 == 29)
                                                                                                                        {
                                                                                                                            UnityEngine.GUI.skin.font = this.font6;
                                                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)206, (float)209, (float)800, (float)60), @"Ralando o Peito Orc:");
                                                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)206, (float)239, (float)800, (float)60), @"Venho desde o Oog, guerreiro de OrcFarm,");
                                                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)206, (float)269, (float)800, (float)60), @"a procura do coração de OggOut, para");
                                                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)206, (float)299, (float)800, (float)60), @"reorganizar o maior reino de arquitetruba.");
                                                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)206, (float)329, (float)800, (float)60), @"Expulsei muitos malfeitos de ogres para");
                                                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)206, (float)359, (float)800, (float)60), @"mármores orcs, mas ainda há carência de");
                                                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)206, (float)389, (float)800, (float)60), @"jogos na nossa ilha.");
                                                                                                                            a_1_1 = 20;
                                                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)206, (float)(419 + a_1_1), (float)800, (float)60), @"Ah, se posseis mágicos argentarios, como");
                                                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)206, (float)(449 + a_1_1), (float)800, (float)60), @"usários de Carke que sequestravam Orcs de");
                                                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)206, (float)(479 + a_1_1), (float)800, (float)60), @"Orcathastrea saqueados da Ilha de");
                                                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)206, (float)(509 + a_1_1), (float)800, (float)60), @"Orcgion to Orchastice íntegros para usos");
                                                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)206, (float)(539 + a_1_1), (float)800, (float)60), @"populares, faria ressurgir de forma");
                                                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)206, (float)(569 + a_1_1), (float)800, (float)60), @"a indolência vinda dos orc iracundos, com o ");
                                                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)206, (float)(599 + a_1_1), (float)800, (float)60), @"intuito de mitigar os maiores labores proletários");
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                            if (orc_generation_1 == 30)
                                                                                                                            {
                                                                                                                                UnityEngine.GUI.skin.font = this.font6;
                                                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)209, (float)800, (float)60), @"Se houvera algum OG oculto na estirpe de vocês");
                                                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)244, (float)800, (float)60), @"torne-o lider de meus orcs combinados ao auxilio OgIrai,");
                                                                                                                                a_1_1 = 20;
                                                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(279 + a_1_1), (float)800, (float)60), @"levando-o finalmente a escapar para as colinas verdes");
                                                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)212, (float)(314 + a_1_1), (float)800, (float)60), @"onde as ervas brotam na forma impressionante das formigas,");
                                                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(349 + a_1_1), (float)800, (float)60), @"onde as pedras se modificam como visiveis estacas e onde a");
                                                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(384 + a_1_1), (float)800, (float)60), @"orcia proporciona no ar ares tenebrosos dos monstros,");
                                                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(419 + a_1_1), (float)800, (float)60), @"os orcdroves e os ogerdroves dadivando os orcs novos de");
                                                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(454 + a_1_1), (float)800, (float)60), @"Orcthurimor realçam suas amaldiçoadas forcas estraguejadas");
                                                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(489 + a_1_1), (float)800, (float)60), @"e democraticas num ceu radiante e infinito,e nau");
                                                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(524 + a_1_1), (float)800, (float)60), @"percebem o fermentado espaco da orcfarm do Rei.");
                                                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(559 + a_1_1), (float)800, (float)60), string.Empty);
                                                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(594 + a_1_1), (float)800, (float)60), string.Empty);
                                                                                                                            }
                                                                                                                            else
                                                                                                                            {
                                                                                                                                // Levels 31 to 35 each switch to font6 and set
                                                                                                                                // positions the same way as the levels above.
                                                                                                                                if (orc_generation_1 == 31)
                                                                                                                                {
                                                                                                                                    UnityEngine.GUI.skin.font = this.font6;
                                                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)209, (float)800, (float)60), string.Empty);
                                                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)244, (float)800, (float)60), string.Empty);
                                                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)279, (float)800, (float)60), string.Empty);
                                                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)212, (float)314, (float)800, (float)60), string.Empty);
                                                                                                                                    a_1_1 = 20;
                                                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(349 + a_1_1), (float)800, (float)60), string.Empty);
                                                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(384 + a_1_1), (float)800, (float)60), string.Empty);
                                                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(419 + a_1_1), (float)800, (float)60), string.Empty);
                                                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(454 + a_1_1), (float)800, (float)60), string.Empty);
                                                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(489 + a_1_1), (float)800, (float)60), string.Empty);
                                                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(524 + a_1_1), (float)800, (float)60), string.Empty);
                                                                                                                                }
                                                                                                                                else
                                                                                                                                {
                                                                                                                                    if (orc_generation_1 == 32)
                                                                                                                                    {
                                                                                                                                        UnityEngine.GUI.skin.font = this.font6;
                                                                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)209, (float)800, (float)60), string.Empty);
                                                                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)244, (float)800, (float)60), string.Empty);
                                                                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)279, (float)800, (float)60), string.Empty);
                                                                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)212, (float)314, (float)800, (float)60), string.Empty);
                                                                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)212, (float)349, (float)800, (float)60), string.Empty);
                                                                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)384, (float)800, (float)60), string.Empty);
                                                                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)419, (float)800, (float)60), string.Empty);
                                                                                                                                        a_1_1 = 30;
                                                                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(454 + a_1_1), (float)800, (float)60), string.Empty);
                                                                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(489 + a_1_1), (float)800, (float)60), string.Empty);
                                                                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(524 + a_1_1), (float)800, (float)60), string.Empty);
                                                                                                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(559 + a_1_1), (float)800, (float)60), string.Empty);
                                                                                                                                    }
                                                                                                                                    else
                                                                                                                                    {
                                                                                                                                        if (orc_generation_1 == 33)
                                                                                                                                        {
                                                                                                                                            UnityEngine.GUI.skin.font = this.font6;
                                                                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)209, (float)800, (float)60), string.Empty);
                                                                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)244, (float)800, (float)60), string.Empty);
                                                                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)279, (float)800, (float)60), string.Empty);
                                                                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)212, (float)314, (float)800, (float)60), string.Empty);
                                                                                                                                            a_1_1 = 30;
                                                                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)212, (float)(349 + a_1_1), (float)800, (float)60), string.Empty);
                                                                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(384 + a_1_1), (float)800, (float)60), string.Empty);
                                                                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(419 + a_1_1), (float)800, (float)60), string.Empty);
                                                                                                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)(454 + a_1_1), (float)800, (float)60), string.Empty);
                                                                                                                                        }
                                                                                                                                        else
                                                                                                                                        {
                                                                                                                                            if (orc_generation_1 == 34)
                                                                                                                                            {
                                                                                                                                                UnityEngine.GUI.skin.font = this.font6;
                                                                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)209, (float)800, (float)60), string.Empty);
                                                                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)244, (float)800, (float)60), string.Empty);
                                                                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)279, (float)800, (float)60), string.Empty);
                                                                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)212, (float)314, (float)800, (float)60), string.Empty);
                                                                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)212, (float)349, (float)800, (float)60), string.Empty);
                                                                                                                                                a_1_1 = 30;
                                                                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)212, (float)(384 + a_1_1), (float)800, (float)60), string.Empty);
                                                                                                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)212, (float)(419 + a_1_1), (float)800, (float)60), string.Empty);
                                                                                                                                            }
                                                                                                                                            else
                                                                                                                                            {
                                                                                                                                                if (orc_generation_1 == 35)
                                                                                                                                                {
                                                                                                                                                    UnityEngine.GUI.skin.font = this.font6;
                                                                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)209, (float)800, (float)60), string.Empty);
                                                                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)244, (float)800, (float)60), string.Empty);
                                                                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)279, (float)800, (float)60), string.Empty);
                                                                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)212, (float)314, (float)800, (float)60), string.Empty);
                                                                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)212, (float)349, (float)800, (float)60), string.Empty);
                                                                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)212, (float)384, (float)800, (float)60), string.Empty);
                                                                                                                                                    a_1_1 = 30;
                                                                                                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)212, (float)(419 + a_1_1), (float)800, (float)60), string.Empty);
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // Puts the tint back to white with alpha kept, undoing the black tint for anything drawn
        // later in the pass, such as Exit_Book's buttons and the cursor.
        UnityEngine.GUI.color = new UnityEngine.Color(1f, 1f, 1f, UnityEngine.GUI.color.a);
    }
    
    /// <summary>
    /// Draws the text for the current encyclopedia page. Each of pages 1 to 15 gets a heading in
    /// font3 at about y 143 and body lines in font6 from x 559 or 560. OnGUI calls it before the
    /// page arrows, and any other numPage draws no text.
    /// </summary>
    public virtual void OrcsText()
    {
        int a_1_1;
        // A black tint for all page text; the final line of the method resets it to white.
        UnityEngine.GUI.color = new UnityEngine.Color(0f, 0f, 0f, UnityEngine.GUI.color.a);
        if (this.numPage == 1)
        {
            // The heading x varies per page, from 160 to 280, to fit each heading. Every body line
            // starts at x 560, except on page 12, which uses 559.
            UnityEngine.GUI.skin.font = this.font3;
            UnityEngine.GUI.Label(new UnityEngine.Rect((float)270, (float)143, (float)600, (float)60), @"Nome: Orc");
            UnityEngine.GUI.skin.font = this.font6;
            // Body lines step 30 pixels down. Gaps of 40 or 50 pixels break the list into groups.
            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)160, (float)600, (float)60), @"Orc and Orc Bugen");
            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)190, (float)600, (float)60), @"Teatro da guerra: Cheiro da droga.");
            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)220, (float)600, (float)60), @"Função Orc: apertar interruptor.");
            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)250, (float)600, (float)60), @"Vestimenta Orc: couro de apartheid.");
            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)280, (float)600, (float)60), @"Herança Orc: suja, imunda, desimpactada");
            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)310, (float)600, (float)60), @"Interesse Orc: matar, bater, consagrar.");
            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)340, (float)600, (float)60), @"Igreja Orc: ser sério demais no ócio.");
            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)370, (float)600, (float)60), @"Passiveis doenças Orc: doença mental parcial.");
            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)400, (float)600, (float)60), @"Escola Orc: psiquiatria militarrista");
            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)430, (float)600, (float)60), @"Religião Orc: Discórdia some pelo satã.");
            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)460, (float)600, (float)60), @"Comida: tudo que tem pela frente.");
            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)500, (float)600, (float)60), @"Desporto Orc: corrida desacompanhada");
            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)530, (float)600, (float)60), @"diversão: masturbacão publica");
            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)560, (float)600, (float)60), @"Desenvolvimento/Evolução: o cipó na orcfarm");
        }
        else
        {
            if (this.numPage == 2)
            {
                UnityEngine.GUI.skin.font = this.font3;
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)260, (float)143, (float)600, (float)60), @"Nome: Orc de range");
                UnityEngine.GUI.skin.font = this.font6;
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)160, (float)600, (float)60), @"Orc and Orc Bugen: Orc de range");
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)190, (float)600, (float)60), @"Teatro da guerra: Cheiro da droga.");
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)220, (float)600, (float)60), @"Função Orc: Vomitar.");
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)250, (float)600, (float)60), @"Vestimenta Orc: Fantasia de todos os dias.");
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)280, (float)600, (float)60), @"Herança Orc: Desabilidade.");
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)320, (float)600, (float)60), @"Interesse Orc: Matar, bater, consagrar.");
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)350, (float)600, (float)60), @"Igreja Orc: Ser sério demais no ócio.");
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)380, (float)600, (float)60), @"Passiveis doenças Orc: Doença mental parcial. ");
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)410, (float)600, (float)60), @"Escola Orc: Psiquiatria militarista.");
            }
            else
            {
                if (this.numPage == 3)
                {
                    UnityEngine.GUI.skin.font = this.font3;
                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)240, (float)143, (float)600, (float)60), @"Nome: Garoto de compascos orc");
                    UnityEngine.GUI.skin.font = this.font6;
                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)160, (float)600, (float)60), @"Orc and Orc Bugen: Garoto de compascos orc");
                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)190, (float)600, (float)60), @"Teatro da guerra: Sala de espera.");
                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)220, (float)600, (float)60), @"Função Orc: Porteiro.");
                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)250, (float)600, (float)60), @"Vestimenta Orc: Camisa de esps.");
                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)280, (float)600, (float)60), @"Herança Orc: Agressividade.");
                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)310, (float)600, (float)60), @"Interesse Orc: Matar, bater, consagrar.");
                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)340, (float)600, (float)60), @"Igreja Orc: Ser sério demais no ócio.");
                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)370, (float)600, (float)60), @"Passiveis doenças Orc: Violenta na porta.");
                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)400, (float)600, (float)60), @"Religião Orc: Desordem do pensamento.");
                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)430, (float)600, (float)60), @"Escola Orc: Psiquiatria militarrista.");
                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)460, (float)600, (float)60), @"Comida Orc: Casca de semintes.");
                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)500, (float)600, (float)60), @"Desporto Orc: Cata vagabundos amedronos.");
                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)530, (float)600, (float)60), @"Diversão: Return back joluconca no compasco.");
                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)560, (float)600, (float)60), @"Desenvolvimento/Evolução: Near the Bynomno,");
                }
                else
                {
                    if (this.numPage == 4)
                    {
                        UnityEngine.GUI.skin.font = this.font3;
                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)240, (float)143, (float)600, (float)60), @"Nome: Soldado orc");
                        UnityEngine.GUI.skin.font = this.font6;
                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)160, (float)600, (float)60), @"Orc and Orc Bugen Soldado orc");
                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)190, (float)600, (float)60), @"Teatro da guerra: .");
                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)220, (float)600, (float)60), @"Função Orc: Apertar parafuso, e.g.");
                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)250, (float)600, (float)60), @"Orc attire: hammer");
                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)280, (float)600, (float)60), @"Inheritance (Orc): Agressidade");
                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)310, (float)600, (float)60), @"Orc Interests:Matar, bater, consagrar.");
                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)340, (float)600, (float)60), @"Church Orc: Ser sério demais no ócio.");
                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)390, (float)600, (float)60), @"Orc diseases: Doença avulsa.");
                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)420, (float)600, (float)60), @"Orc School: Psiquiatria militarrista");
                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)450, (float)600, (float)60), @"Religion (Orc): Desastrado");
                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)480, (float)600, (float)60), @"Orc food: Merendas.");
                    }
                    else
                    {
                        if (this.numPage == 5)
                        {
                            UnityEngine.GUI.skin.font = this.font3;
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)270, (float)143, (float)600, (float)60), @"Orc name: Soldado armado");
                            UnityEngine.GUI.skin.font = this.font6;
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)160, (float)600, (float)60), @"Orc and Orc Bugen: Soldado armado");
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)190, (float)600, (float)60), @"Teatro da guerra: Trem n° 5.");
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)220, (float)600, (float)60), @"Função Orc: Apertar parafuso e.g.");
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)250, (float)600, (float)60), @"Orc Dress: Encanto.");
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)280, (float)600, (float)60), @"Orc Heritage: Interrupirão.");
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)310, (float)600, (float)60), @"Interesse Orc: Matar, bater, consagrar.");
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)340, (float)600, (float)60), @"Church Orc: Ser sério demais no ócio.");
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)390, (float)600, (float)60), @"Orc diseases: Doença avulsa.");
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)420, (float)600, (float)60), @"Orc school: Psiquiatria militarista.");
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)450, (float)600, (float)60), @"Religion (Orc): Desordem.");
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)480, (float)600, (float)60), @"Orc food: Pão.");
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)510, (float)600, (float)60), @"Orc sports: Fechar brechas de vigilância ");
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)540, (float)600, (float)60), @"Orc developments: Trabalho duro, duro");
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)570, (float)600, (float)60), @"Orc happiness: Louco para acabar logo");
                        }
                        else
                        {
                            if (this.numPage == 6)
                            {
                                UnityEngine.GUI.skin.font = this.font3;
                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)260, (float)143, (float)600, (float)60), @"Nem o troll eh original???");
                                UnityEngine.GUI.skin.font = this.font6;
                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)160, (float)600, (float)60), @"Orc chato: chefão");
                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)190, (float)600, (float)60), @"Orc chefão: Farrapo de mil cores");
                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)220, (float)600, (float)60), @"ou desde gata velha até clã dos trolls");
                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)250, (float)600, (float)60), @"Ambiente: Cena de crime, Guerra, dilema, briga");
                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)280, (float)600, (float)60), @"Gestos: Posição de impaciente.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)310, (float)600, (float)60), @"Defeituosos: Preguiça. Preguma. Incontrol.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)340, (float)600, (float)60), @"Vísceras: Belas cassetes quentes.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)390, (float)600, (float)60), @"Frase: Pois não. Joeirão.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)420, (float)600, (float)60), @"Impactos: Porretada.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)450, (float)600, (float)60), @"Gestos: Posição de impaciente.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)500, (float)600, (float)60), string.Empty);
                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)530, (float)600, (float)60), string.Empty);
                            }
                            else
                            {
                                if (this.numPage == 7)
                                {
                                    UnityEngine.GUI.skin.font = this.font3;
                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)250, (float)143, (float)600, (float)60), @"Mandaram Jesus Orc passar aqui!!!");
                                    UnityEngine.GUI.skin.font = this.font6;
                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)160, (float)600, (float)60), @"Orc do mal: Super!");
                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)190, (float)600, (float)60), @"Ambiente: Fumaça azul, alguem vomitou.");
                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)220, (float)600, (float)60), @"ruas sujas, falta de homem.");
                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)250, (float)600, (float)60), @"Orc do mal: de Eunuco a Rifle Semi.");
                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)280, (float)600, (float)60), @"Gestos: Angústia de um jeito sem");
                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)310, (float)600, (float)60), @"muito jeito. Só quem é dissinteressado");
                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)340, (float)600, (float)60), @"em luta livre.");
                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)390, (float)600, (float)60), @"E.P: Porém caros, estranhos esporros ");
                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)420, (float)600, (float)60), @"nasais, ó canelão. ");
                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)450, (float)600, (float)60), @"Orc do mal: Cemitérios Dois Nascentes.");
                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)480, (float)600, (float)60), @"Orc do mal: Ignorado pelo Snoopy mesmo.");
                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)510, (float)600, (float)60), @"Natureza: Programador responde.");
                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)540, (float)600, (float)60), @"Frase: Como posso ajudar?!");
                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)570, (float)600, (float)60), @"Impactos: Bola na trave...");
                                }
                                else
                                {
                                    if (this.numPage == 8)
                                    {
                                        UnityEngine.GUI.skin.font = this.font3;
                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)160, (float)143, (float)600, (float)60), @"Orc aqui nao sabe nada de nada.!!");
                                        UnityEngine.GUI.skin.font = this.font6;
                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)160, (float)600, (float)60), @"Ambiente: Countine salvador");
                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)190, (float)600, (float)60), @"Ambiente: Beber, saborear, e vide böyô.");
                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)220, (float)600, (float)60), @"Orc do mal: Vou me referir a Alcoolismo.");
                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)250, (float)600, (float)60), @"Orc do mal: Goldenbheres - Habelpopulins.");
                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)280, (float)600, (float)60), @"Orc do mal: Five Troubles e Problemes.");
                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)310, (float)600, (float)60), @"Gestos: Vortex.");
                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)360, (float)600, (float)60), @"EP: Malte a pó 6 anos de viagem.");
                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)390, (float)600, (float)60), @"Orc do mal: Paradaí de tatuagens/buskprincipa.");
                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)420, (float)600, (float)60), @"Orc do Blind Fury: Assombrado por Arriba.");
                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)450, (float)600, (float)60), @"Orc do mal: Os esturros patriticos.");
                                    }
                                    else
                                    {
                                        if (this.numPage == 9)
                                        {
                                            UnityEngine.GUI.skin.font = this.font3;
                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)210, (float)143, (float)600, (float)60), @"Orc satele Defendor Campo Santo!!!");
                                            UnityEngine.GUI.skin.font = this.font6;
                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)160, (float)600, (float)60), @"Ambiente: Futebol de São orcs");
                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)190, (float)600, (float)60), @"Ambiente: Defender os corredores.");
                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)220, (float)600, (float)60), @"Orc do mal:Dono da bola.");
                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)250, (float)600, (float)60), @"Orc do mal: Time de Orcsa.");
                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)280, (float)600, (float)60), @"Orc do mal: Artilheiro do ano:Diedi.");
                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)330, (float)600, (float)60), @"E.P: Olhá-la, Pégua.");
                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)360, (float)600, (float)60), @"Gestos: Orc Lokkin amatulando.");
                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)390, (float)600, (float)60), @"V: zlaAorc amapaio bem como assombrar zàlal");
                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)420, (float)600, (float)60), @"Impacto: Queda estridente.");
                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)450, (float)600, (float)60), @"Na área com muito batido Orc.");
                                        }
                                        else
                                        {
                                            if (this.numPage == 10)
                                            {
                                                UnityEngine.GUI.skin.font = this.font3;
                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)160, (float)143, (float)600, (float)60), @"Personagem: Zmare Seme");
                                                UnityEngine.GUI.skin.font = this.font6;
                                                // Page 10 moves all body lines up by 60, so the
                                                // first one lands at 160 - 60 = 100 and the list
                                                // fits above the page arrows.
                                                a_1_1 = 60;
                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)(160 - a_1_1), (float)600, (float)60), @"Orc and Orc Bugen:  orc zen");
                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)(190 - a_1_1), (float)600, (float)60), @"culto: Glugtic");
                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)(220 - a_1_1), (float)600, (float)60), @"Traje Orc: rra vci blau grah zub");
                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)(250 - a_1_1), (float)600, (float)60), @"Orc Hist");
                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)(280 - a_1_1), (float)600, (float)60), @"Interesse Orc: Komork");
                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)(310 - a_1_1), (float)600, (float)60), @"Tendências Orc: Rabdo");
                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)(360 - a_1_1), (float)600, (float)60), @"Defeitos Orc: Otspero");
                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)(390 - a_1_1), (float)600, (float)60), @"Orc Food: karnov up the prustic");
                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)(420 - a_1_1), (float)600, (float)60), @"Orc oggming: carboplwhium");
                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)(450 - a_1_1), (float)600, (float)60), @"Desenvolvimento Orc: Oogmarillius");
                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)(480 - a_1_1), (float)600, (float)60), @"Loka. Bumand qd kagag");
                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)(510 - a_1_1), (float)600, (float)60), @"Disercel Denewffle");
                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)(540 - a_1_1), (float)600, (float)60), @"Ten. a do inverno | ie caro");
                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)(570 - a_1_1), (float)600, (float)60), @"Ano 434 a penumbra transformação");
                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)(600 - a_1_1), (float)600, (float)60), @"e se reconhecer em orc");
                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)(630 - a_1_1), (float)600, (float)60), @"na galeria do silencio.");
                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)(660 - a_1_1), (float)600, (float)60), string.Empty);
                                            }
                                            else
                                            {
                                                if (this.numPage == 11)
                                                {
                                                    UnityEngine.GUI.skin.font = this.font3;
                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)190, (float)143, (float)600, (float)60), @"Orc satanas Draghul Oicchol:");
                                                    UnityEngine.GUI.skin.font = this.font6;
                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)160, (float)600, (float)60), @"O Dunngsla:  Satanasios");
                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)190, (float)600, (float)60), @"Rito: cabanas grosse como árvores.");
                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)220, (float)600, (float)60), @"Traje Orc: elmo trier, capa coes e os");
                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)250, (float)600, (float)60), @"!!!seu olho fodid para sempre");
                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)300, (float)600, (float)60), @"Orc Hist: Entrede o orc e explorador");
                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)330, (float)600, (float)60), @"Interesse Orc: na incauen no");
                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)360, (float)600, (float)60), @"Tendências Orc: hermandone");
                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)390, (float)600, (float)60), @"Defeitos Orc: alcol parete, barchulie");
                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)440, (float)600, (float)60), @"e fragole");
                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)470, (float)600, (float)60), @"Orc Food: far tanto civile ò da in serglia in triglia");
                                                }
                                                else
                                                {
                                                    if (this.numPage == 12)
                                                    {
                                                        UnityEngine.GUI.skin.font = this.font3;
                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)280, (float)143, (float)600, (float)60), @"Orc helicoptero Gogul Farix:");
                                                        UnityEngine.GUI.skin.font = this.font6;
                                                        a_1_1 = 60;
                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)559, (float)(160 - a_1_1), (float)600, (float)60), @"Orc and Orc Bugen: Orc helicoptero");
                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)559, (float)(190 - a_1_1), (float)600, (float)60), @"Teatro da guerra: gogiegoggedabr.");
                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)559, (float)(220 - a_1_1), (float)600, (float)60), @"Evolução Orc: gog mabler iach batijn");
                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)559, (float)(250 - a_1_1), (float)600, (float)60), @"Traje Orc: luage sorda bla nemae bari");
                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)559, (float)(280 - a_1_1), (float)600, (float)60), @"Orc Hist: Com memória clássica e ignorante.");
                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)559, (float)(310 - a_1_1), (float)600, (float)60), @"Interesse Orc: Peipiuamagerung vitoria");
                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)559, (float)(340 - a_1_1), (float)600, (float)60), @"Tendências Orc: Sghetsch. apesan. dort");
                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)559, (float)(390 - a_1_1), (float)600, (float)60), @"Defeitos Orc: Ovelhas. các gadina.");
                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)559, (float)(420 - a_1_1), (float)600, (float)60), @"Orc Food: antimora, sifulice vorpionut.jokaarcon");
                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)559, (float)(450 - a_1_1), (float)600, (float)60), @"Orc oggmingV: toddisca toca tibert.");
                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)559, (float)(480 - a_1_1), (float)600, (float)60), @"Desenvolvimento Orc: ogta. Tri wohntr.");
                                                        a_1_1 = 30;
                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)559, (float)(510 - a_1_1), (float)600, (float)60), @"Oncordel Armad-yia Darte Orca Domolepigo.");
                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)559, (float)(540 - a_1_1), (float)600, (float)60), @"Inverno gegn lungen gèondd reghy pinth.");
                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)559, (float)(570 - a_1_1), (float)600, (float)60), @"Ano 667 Portzezza Puqueren olar.");
                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)559, (float)(600 - a_1_1), (float)600, (float)60), @"Der orc transformação fazendo militar");
                                                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)559, (float)(630 - a_1_1), (float)600, (float)60), @"e se reconhecer nos alojamentos");
                                                    }
                                                    else
                                                    {
                                                        if (this.numPage == 13)
                                                        {
                                                            UnityEngine.GUI.skin.font = this.font3;
                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)220, (float)143, (float)600, (float)60), @"Orc explorador:");
                                                            // Page 13 draws a second heading line in font3 at
                                                            // 200,190 before it switches to the body font.
                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)200, (float)190, (float)600, (float)60), @"Orc satanas Draghul Oicchol:");
                                                            UnityEngine.GUI.skin.font = this.font6;
                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)160, (float)600, (float)60), @"Orc Hist: Explorador");
                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)190, (float)600, (float)60), @"Tendências Orc: Exploradores");
                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)220, (float)600, (float)60), @"Traje Orc: Bruto sujo");
                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)270, (float)600, (float)60), @"Defeitos Orc: Amantes da escuridão");
                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)300, (float)600, (float)60), @"Orc Food: Forced and makes me asia");
                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)330, (float)600, (float)60), @"Orc food: Bever analisa de decapitação");
                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)360, (float)600, (float)60), @"Orc Food: explora! dizem da ou medicalerAlot");
                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)410, (float)600, (float)60), @"Desenvolvimento: Mandaram explorar! Aqui");
                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)440, (float)600, (float)60), @"são quilos estranhos! Cenas apenas nevastan");
                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)470, (float)600, (float)60), @"Orcone: Pisar para não perder de vista");
                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)500, (float)600, (float)60), @"Orc: Foge- corre de livre - leste - orc que forte");
                                                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)530, (float)600, (float)60), @"Desenvolvimento Orc: Só pode correr");
                                                        }
                                                        else
                                                        {
                                                            if (this.numPage == 14)
                                                            {
                                                                UnityEngine.GUI.skin.font = this.font3;
                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)185, (float)143, (float)600, (float)60), @"Orc Ogtharzeune equipado:");
                                                                UnityEngine.GUI.skin.font = this.font6;
                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)160, (float)600, (float)60), @"Orc and Orc Bugen:  Orc equipado");
                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)190, (float)600, (float)60), @"Teatro Orc: guerra - Equipamentos.");
                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)220, (float)600, (float)60), @"Evolução Orc: orcs morreram pegar e ir.");
                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)250, (float)600, (float)60), @"Traje Orc: orcs oggoambiente!");
                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)280, (float)600, (float)60), @"Orc Hist: ogtameril precatoriologismo usado.");
                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)310, (float)600, (float)60), @"Interesse Orc: Porco lichen onça com comida.");
                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)360, (float)600, (float)60), @"Tendências Orc: Da selvação");
                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)390, (float)600, (float)60), @"Orc Food: bemdeposto soup with froh phacologia.");
                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)420, (float)600, (float)60), @"Orc Food: pedra e amas um somen");
                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)470, (float)600, (float)60), @"Orc Species: orcozenosfarrie");
                                                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)500, (float)600, (float)60), @"Orc Evolução: Dão a evolução para oggath.");
                                                            }
                                                            else
                                                            {
                                                                if (this.numPage == 15)
                                                                {
                                                                    UnityEngine.GUI.skin.font = this.font3;
                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)220, (float)143, (float)600, (float)60), @"Orc Ogtharzeune -brava:");
                                                                    UnityEngine.GUI.skin.font = this.font6;
                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)160, (float)600, (float)60), @"Orc and Orc Bugen: Ogtharzeune");
                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)190, (float)600, (float)60), @"Teatro orc: guerra - Nível Ogdarlipi");
                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)220, (float)600, (float)60), @"Evolução Orc: Muito duro");
                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)250, (float)600, (float)60), @"Orc Hist: Bem armado");
                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)280, (float)600, (float)60), @"Orc Muito duro: ogtamarimate precatoriologismo usado");
                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)330, (float)600, (float)60), @"Orc Muito duro: Porco lichen onça com comida");
                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)360, (float)600, (float)60), @"Orc Ogtharzeune -brava: Da selvação");
                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)390, (float)600, (float)60), @"Orco.grande: bemdeposto soup. Pedra");
                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)420, (float)600, (float)60), @"Orcs: frogotiinmarikelosn. Carambola port.");
                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)450, (float)600, (float)60), @"Orc Food: Frigopae, tinbanon");
                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)500, (float)600, (float)60), @"Ogtharzeune -brava: Evoluão. de para oggath.");
                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)530, (float)600, (float)60), @"Oggath: inverno: monstros de pena e gelo.");
                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)560, (float)600, (float)60), @"Os monstros da side fome Corcunda");
                                                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)560, (float)590, (float)600, (float)60), @"a sorte de ano todo sorte com sorte");
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // Resets the tint to white with alpha kept, so the page arrows drawn next by OnGUI keep
        // their own colours.
        UnityEngine.GUI.color = new UnityEngine.Color(1f, 1f, 1f, UnityEngine.GUI.color.a);
    }
    
    /// <summary>
    /// Closes whichever panel is open. OnGUI calls it every pass while any panel flag is set. A
    /// close clears all three flags, hides the models, returns the book to page 1, restores the
    /// encyclopedia objects and hides the book, message and backdrop objects. Small_Achiev is not
    /// touched.
    /// </summary>
    public virtual void Exit_Book()
    {
        // Set to 1 by the first close button that fires, so the later strips are skipped in the
        // same pass and the close runs once.
        int saida_1 = 0;
        // In the messages panel the whole 1024x768 screen is one close button: any click anywhere
        // closes it.
        if (this.messages_on == 1)
        {
            if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)0, (float)0, (float)1024, (float)768), string.Empty, (UnityEngine.GUIStyle)@"black")))
            {
                saida_1 = 1;
                this.enciclopedia_on = 0;
                this.messages_on = 0;
                this.achievement_on = 0;
                // Deactivating the models and clearing page_ready means reopening the book places
                // page 1's model afresh through Show_Enciclopedia.
                this.Disable_allOrcs();
                this.page_ready = 0;
                this.numPage = 1;
                this.enciclopedia_high.renderer.enabled = false;
                this.enciclopedia_normal.renderer.enabled = true;
                this.olivro.renderer.enabled = false;
                this.message.renderer.enabled = false;
                this.black_obj.renderer.enabled = false;
                this.fakeAudio.audio.PlayOneShot(this.button_click);
            }
        }
        else
        {
            // For the encyclopedia and achievements panels, four 70-pixel strips along the screen
            // edges close the panel. This is the top strip.
            if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)0, (float)0, (float)1024, (float)70), string.Empty, (UnityEngine.GUIStyle)@"black")))
            {
                saida_1 = 1;
                this.enciclopedia_on = 0;
                this.messages_on = 0;
                this.achievement_on = 0;
                this.Disable_allOrcs();
                this.page_ready = 0;
                this.numPage = 1;
                this.enciclopedia_high.renderer.enabled = false;
                this.enciclopedia_normal.renderer.enabled = true;
                this.olivro.renderer.enabled = false;
                this.message.renderer.enabled = false;
                this.black_obj.renderer.enabled = false;
                this.fakeAudio.audio.PlayOneShot(this.button_click);
            }
            int orc_generation_1_1;
            orc_generation_1_1 = saida_1;
            int duvida_1_1 = orc_generation_1_1;
            // Skips the next strip if an earlier one already closed the panel this pass.
            if ((duvida_1_1 == 0))
            {
                // Bottom strip, y 698 to 768. It lies below the encyclopedia page buttons, which
                // end at y 685, so the two do not overlap.
                if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)0, (float)698, (float)1024, (float)70), string.Empty, (UnityEngine.GUIStyle)@"black")))
                {
                    saida_1 = 1;
                    this.enciclopedia_on = 0;
                    this.messages_on = 0;
                    this.achievement_on = 0;
                    this.Disable_allOrcs();
                    this.page_ready = 0;
                    this.numPage = 1;
                    this.enciclopedia_high.renderer.enabled = false;
                    this.enciclopedia_normal.renderer.enabled = true;
                    this.olivro.renderer.enabled = false;
                    this.message.renderer.enabled = false;
                    this.black_obj.renderer.enabled = false;
                    this.fakeAudio.audio.PlayOneShot(this.button_click);
                }
            }
            orc_generation_1_1 = saida_1;
            int duvida_1_2 = orc_generation_1_1;
            if ((duvida_1_2 == 0))
            {
                // Left strip, x 0 to 70. The back page button starts at x 142, clear of it.
                if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)0, (float)0, (float)70, (float)768), string.Empty, (UnityEngine.GUIStyle)@"black")))
                {
                    saida_1 = 1;
                    this.enciclopedia_on = 0;
                    this.Disable_allOrcs();
                    this.achievement_on = 0;
                    this.messages_on = 0;
                    this.page_ready = 0;
                    this.numPage = 1;
                    this.enciclopedia_high.renderer.enabled = false;
                    this.enciclopedia_normal.renderer.enabled = true;
                    this.olivro.renderer.enabled = false;
                    this.message.renderer.enabled = false;
                    this.black_obj.renderer.enabled = false;
                    this.fakeAudio.audio.PlayOneShot(this.button_click);
                }
            }
            orc_generation_1_1 = saida_1;
            int duvida_1_3 = orc_generation_1_1;
            if ((duvida_1_3 == 0))
            {
                // Right strip, x 954 to 1024. The forward page button ends at x 916.
                if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)954, (float)0, (float)70, (float)768), string.Empty, (UnityEngine.GUIStyle)@"black")))
                {
                    saida_1 = 1;
                    this.enciclopedia_on = 0;
                    this.Disable_allOrcs();
                    this.messages_on = 0;
                    this.page_ready = 0;
                    this.achievement_on = 0;
                    this.numPage = 1;
                    this.enciclopedia_high.renderer.enabled = false;
                    this.enciclopedia_normal.renderer.enabled = true;
                    this.olivro.renderer.enabled = false;
                    this.message.renderer.enabled = false;
                    this.black_obj.renderer.enabled = false;
                    this.fakeAudio.audio.PlayOneShot(this.button_click);
                }
            }
        }
    }
    
    /// <summary>
    /// Draws the tutorial page for pg. Text lines sit on tut_window, and pages 2 to 6 also blink a
    /// pointer arrow. OnGUI advances pg on each left mouse press before calling this. Page 8 draws
    /// only the window, then ends the tutorial and returns pg to 1.
    /// </summary>
    public virtual void PlayTutorial()
    {
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)201, (float)330, (float)512, (float)181), (UnityEngine.Texture)this.tut_window);
        // All tutorial text uses font1; labels are 401 wide and 20 pixels apart, starting at y 374
        // or 394.
        UnityEngine.GUI.skin.font = this.font1;
        // Page 1 has no timer update, so the arrow state left from earlier is not drawn here.
        if (this.pg == 1)
        {
            UnityEngine.GUI.Label(new UnityEngine.Rect((float)360, (float)374, (float)401, (float)30), @"Greetings Officer!");
            UnityEngine.GUI.Label(new UnityEngine.Rect((float)360, (float)394, (float)401, (float)30), @"It's your new commander, God and Warrior.");
            UnityEngine.GUI.Label(new UnityEngine.Rect((float)360, (float)414, (float)401, (float)30), @"Congratulations!!!!");
        }
        else
        {
            if (this.pg == 2)
            {
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)360, (float)374, (float)401, (float)30), @"Welcome to War Room, Officer!");
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)360, (float)394, (float)401, (float)30), @"Here you will be able to find out about more");
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)360, (float)414, (float)401, (float)30), @"maps ans troops you have unlocked.");
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)360, (float)434, (float)401, (float)30), @"Also, you will be able to read your Encyclopedia.");
                // Adds frame time on each pass where this page is drawn. Once 0.6 is reached, the
                // blink state flips and the timer restarts from 0.
                this.time_to_boing += UnityEngine.Time.deltaTime;
                if (this.time_to_boing >= 0.6f)
                {
                    // Flips the blink state. The sound plays only when the flip turns the arrow
                    // on, so one sound is heard per on-off cycle.
                    if (this.show_seta == 1)
                    {
                        this.show_seta = 0;
                    }
                    else
                    {
                        this.show_seta = 1;
                    }
                    // Resetting to 0 rather than subtracting 0.6 drops any overshoot, so each
                    // phase lasts at least 0.6 seconds.
                    this.time_to_boing = 0;
                    if (this.show_seta == 1)
                    {
                        GUI_boing();
                    }
                }
                // Page 2 points with the left arrow at 165,603.
                if (this.show_seta == 1)
                {
                    UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)165, (float)603, (float)42, (float)43), (UnityEngine.Texture)this.seta_tutorial_left);
                }
            }
            else
            {
                if (this.pg == 3)
                {
                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)360, (float)374, (float)401, (float)30), @"Here you will find your Achievements.");
                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)360, (float)394, (float)401, (float)30), @"Let's see how many medals you can get!");
                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)360, (float)414, (float)401, (float)30), @"Also, from now on, you will find in this  panel");
                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)360, (float)434, (float)401, (float)30), @"that you have excelled in the end of each");
                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)360, (float)454, (float)401, (float)30), @"map of Orc&Orc Bugen.");
                    this.time_to_boing += UnityEngine.Time.deltaTime;
                    if (this.time_to_boing >= 0.6f)
                    {
                        if (this.show_seta == 1)
                        {
                            this.show_seta = 0;
                        }
                        else
                        {
                            this.show_seta = 1;
                        }
                        this.time_to_boing = 0;
                        if (this.show_seta == 1)
                        {
                            GUI_boing();
                        }
                    }
                    // Page 3 uses the right arrow at 732,622.
                    if (this.show_seta == 1)
                    {
                        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)732, (float)622, (float)42, (float)43), (UnityEngine.Texture)this.seta_tutorial_right);
                    }
                }
                else
                {
                    if (this.pg == 4)
                    {
                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)360, (float)394, (float)401, (float)30), @"And the last place is the messages from Oggwath.");
                        UnityEngine.GUI.Label(new UnityEngine.Rect((float)360, (float)414, (float)401, (float)30), @"Don't wory, I will talk to you. ");
                        this.time_to_boing += UnityEngine.Time.deltaTime;
                        if (this.time_to_boing >= 0.6f)
                        {
                            if (this.show_seta == 1)
                            {
                                this.show_seta = 0;
                            }
                            else
                            {
                                this.show_seta = 1;
                            }
                            this.time_to_boing = 0;
                            if (this.show_seta == 1)
                            {
                                GUI_boing();
                            }
                        }
                        // Page 4 uses the right arrow at 860,110.
                        if (this.show_seta == 1)
                        {
                            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)860, (float)110, (float)42, (float)43), (UnityEngine.Texture)this.seta_tutorial_right);
                        }
                    }
                    else
                    {
                        if (this.pg == 5)
                        {
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)360, (float)374, (float)401, (float)30), @"This is an old book full of informanion.");
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)360, (float)394, (float)401, (float)30), @"It's an encyclopedia that shows characters,");
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)360, (float)414, (float)401, (float)30), @"moments of your story and setting of");
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)360, (float)434, (float)401, (float)30), @"Oog game. It can be used to move forward");
                            UnityEngine.GUI.Label(new UnityEngine.Rect((float)360, (float)454, (float)401, (float)30), @"and backward in this book while brushing");
                            this.time_to_boing += UnityEngine.Time.deltaTime;
                            if (this.time_to_boing >= 0.6f)
                            {
                                if (this.show_seta == 1)
                                {
                                    this.show_seta = 0;
                                }
                                else
                                {
                                    this.show_seta = 1;
                                }
                                this.time_to_boing = 0;
                                if (this.show_seta == 1)
                                {
                                    GUI_boing();
                                }
                            }
                            // Page 5 shows both arrows in the same phase, at 623,682 and 248,682.
                            if (this.show_seta == 1)
                            {
                                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)623, (float)682, (float)42, (float)43), (UnityEngine.Texture)this.seta_tutorial_left);
                                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)248, (float)682, (float)42, (float)43), (UnityEngine.Texture)this.seta_tutorial_right);
                            }
                        }
                        else
                        {
                            if (this.pg == 6)
                            {
                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)360, (float)394, (float)401, (float)30), @"This arrow will take you out of this vintage");
                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)360, (float)414, (float)401, (float)30), @"and...faraway place we call War Room!");
                                UnityEngine.GUI.Label(new UnityEngine.Rect((float)360, (float)434, (float)401, (float)30), @"See you soon, Officer!");
                                this.time_to_boing += UnityEngine.Time.deltaTime;
                                if (this.time_to_boing >= 0.6f)
                                {
                                    if (this.show_seta == 1)
                                    {
                                        this.show_seta = 0;
                                    }
                                    else
                                    {
                                        this.show_seta = 1;
                                    }
                                    this.time_to_boing = 0;
                                    if (this.show_seta == 1)
                                    {
                                        GUI_boing();
                                    }
                                }
                                // Page 6 uses the left arrow at 190,76.
                                if (this.show_seta == 1)
                                {
                                    UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)190, (float)76, (float)42, (float)43), (UnityEngine.Texture)this.seta_tutorial_left);
                                }
                            }
                            else
                            {
                                // Page 7 has only a label and no timer update, so the arrow stops
                                // blinking on the last text page.
                                if (this.pg == 7)
                                {
                                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)360, (float)400, (float)401, (float)30), @"Now,lets go to the battle ground!!!!!!");
                                }
                                else
                                {
                                    // Ends the tutorial. Putting pg back to 1 means a later
                                    // tutorial run, started by Start again, begins on the first
                                    // page. With play_tutorial 0, the next OnGUI pass draws the
                                    // normal menu.
                                    if (this.pg == 8)
                                    {
                                        this.pg = 1;
                                        this.play_tutorial = 0;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Draws all immediate-mode UI. While the tutorial runs, any left mouse press turns the page
    /// and PlayTutorial draws it. With no panel open, five empty-content buttons map the scene
    /// areas to actions. With a panel open, the matching panel is drawn and then Exit_Book. The
    /// custom cursor is drawn last in every state.
    /// </summary>
    public virtual void OnGUI()
    {
        int orc_generation_1;
        int duvida_1;
        // Forward-page permission for this pass. It starts at 0 on each call and is set only when
        // a forward page exists, so the forward button below cannot act on a stale value.
        int b_1_1 = 0;
        if (this.play_tutorial == 1)
        {
            // Checks the raw event for a press of button 0 (left) anywhere on screen. Each press
            // adds one page, and other buttons are ignored.
            if ((UnityEngine.Event.current.type == UnityEngine.EventType.MouseDown) && (UnityEngine.Event.current.button == 0))
            {
                this.fakeAudio.audio.PlayOneShot(this.button_click);
                // pg grows before PlayTutorial runs, so the same pass already draws the new page.
                // On the press after page 7, pg becomes 8 and PlayTutorial ends the tutorial.
                this.pg = this.pg + 1;
            }
            this.PlayTutorial();
        }
        else
        {
            // The menu buttons exist only when no panel flag is set. Once a panel opens, they stop
            // taking clicks until Exit_Book clears the flags.
            if (this.enciclopedia_on == 0 && this.messages_on == 0 && this.achievement_on == 0)
            {
                // Top-left area, x 0 to 220 and y 30 to 160: loads game_scene. Update lights
                // quit_high over the same area.
                if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)0, (float)30, (float)220, (float)130), string.Empty, (UnityEngine.GUIStyle)@"black")))
                {
                    UnityEngine.Application.LoadLevel(@"game_scene");
                    this.fakeAudio.audio.PlayOneShot(this.button_click);
                }
                // Bottom-left area: opens the messages panel, showing the message object and the
                // dark backdrop. The rect runs past the 768-pixel screen bottom.
                if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)0, (float)520, (float)240, (float)350), string.Empty, (UnityEngine.GUIStyle)@"black")))
                {
                    this.message.renderer.enabled = true;
                    this.messages_on = 1;
                    this.black_obj.renderer.enabled = true;
                    this.fakeAudio.audio.PlayOneShot(this.button_click);
                }
                // Bottom-centre area: loads main_menu. The click sound is requested first here,
                // the opposite order to the game_scene button.
                if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)260, (float)630, (float)400, (float)250), string.Empty, (UnityEngine.GUIStyle)@"black")))
                {
                    this.fakeAudio.audio.PlayOneShot(this.button_click);
                    UnityEngine.Application.LoadLevel(@"main_menu");
                }
                // Bottom-right area: opens the encyclopedia. The high object is kept lit while the
                // panel is open, and Update's next frame places page numPage's model through
                // Show_Enciclopedia.
                if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)690, (float)595, (float)400, (float)250), string.Empty, (UnityEngine.GUIStyle)@"black")))
                {
                    this.enciclopedia_high.renderer.enabled = true;
                    this.enciclopedia_normal.renderer.enabled = false;
                    this.olivro.renderer.enabled = true;
                    this.black_obj.renderer.enabled = true;
                    this.enciclopedia_on = 1;
                    this.fakeAudio.audio.PlayOneShot(this.button_click);
                }
                // Top-right area: opens the achievements panel. Its highlight is hidden here
                // because Update stops calling Normal once a panel is open, and it would otherwise
                // stay lit behind the board.
                if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)870, (float)40, (float)220, (float)280), string.Empty, (UnityEngine.GUIStyle)@"black")))
                {
                    this.achievement.renderer.enabled = false;
                    this.achievement_on = 1;
                    this.fakeAudio.audio.PlayOneShot(this.button_click);
                }
            }
            else
            {
                // Only one panel is drawn per pass, tested in the order achievements, messages,
                // encyclopedia.
                if (this.achievement_on == 1)
                {
                    this.Show_Achievements();
                }
                else
                {
                    if (this.messages_on == 1)
                    {
                        this.Show_Messages();
                    }
                    else
                    {
                        if (this.enciclopedia_on == 1)
                        {
                            // The page text comes first, then the arrows, so the arrows are drawn
                            // above any text that reaches them.
                            this.OrcsText();
                            orc_generation_1 = this.numPage - 1;
                            duvida_1 = orc_generation_1;
                            // The back arrow shows when a previous page exists, that is, numPage 2
                            // or higher.
                            if (duvida_1 > 0)
                            {
                                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)150, (float)603, (float)80, (float)76), (UnityEngine.Texture)this.seta_esquerda);
                            }
                            orc_generation_1 = this.numPage + 1;
                            duvida_1 = orc_generation_1;
                            // The forward arrow requires numPage + 1 to be below 16, so page 15 is
                            // the last. The permission check runs only in that case, and on page
                            // 15 b_1_1 stays 0.
                            if (duvida_1 < 16)
                            {
                                orc_generation_1 = UnityEngine.PlayerPrefs.GetInt(@"Level_Number");
                                // CanIChange is given the constant 35, which meets every threshold
                                // it tests (the largest is 25). So for numPage 1 to 14 it returns
                                // 1 and the forward arrow shows.
                                orc_generation_1 = 35;
                                b_1_1 = this.CanIChange(orc_generation_1);
                                if (b_1_1 == 1)
                                {
                                    UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)829, (float)603, (float)80, (float)76), (UnityEngine.Texture)this.seta_direita);
                                }
                            }
                            // Back hit area at 142,565, 120x120, around the back arrow. It changes
                            // the page only when numPage is above 1.
                            if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)142, (float)565, (float)120, (float)120), string.Empty, (UnityEngine.GUIStyle)@"black")))
                            {
                                orc_generation_1 = this.numPage - 1;
                                duvida_1 = orc_generation_1;
                                if (duvida_1 > 0)
                                {
                                    // Order of a page change: play a sound, move numPage, clear
                                    // the latch, hide every model. The next Update then activates
                                    // and places the model for the new page.
                                    this.PlayAudioPage();
                                    this.numPage = this.numPage - 1;
                                    this.page_ready = 0;
                                    this.Disable_allOrcs();
                                }
                            }
                            // Forward hit area at 796,565, 120x120, around the forward arrow.
                            if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float)796, (float)565, (float)120, (float)120), string.Empty, (UnityEngine.GUIStyle)@"black")))
                            {
                                orc_generation_1 = this.numPage + 1;
                                duvida_1 = orc_generation_1;
                                // Uses the same two tests as the arrow drawing: the page limit and
                                // this pass's b_1_1. The button therefore works exactly when the
                                // forward arrow is drawn.
                                if ((duvida_1 < 16) && b_1_1 == 1)
                                {
                                    this.PlayAudioPage();
                                    this.numPage = this.numPage + 1;
                                    this.page_ready = 0;
                                    this.Disable_allOrcs();
                                }
                            }
                        }
                    }
                }
                // Runs after the panel drawing in every panel state, so the close buttons are laid
                // out after the panel's own buttons in the same pass.
                this.Exit_Book();
            }
        }
        // Drawn last, so the cursor sits above every other GUI element in all states, including
        // the tutorial.
        this.render_cursor();
    }
    
    /// <summary>
    /// Returns 1 if nivel unlocks the page after numPage, else 0. Each target page from 2 to 15 has
    /// a minimum: 3, 4, 5, 8, 10, 10, 12, 14, 16, 18, 20, 21, 21, 25. For example, numPage 4
    /// targets page 5, which needs nivel of 8 or more. Any other target, such as 16, returns 0.
    /// </summary>
    public virtual int CanIChange(int nivel)
    {
        // Starts at 0, so a target page with no branch, or a failed threshold, returns 0.
        int trying_to_change_level_1 = 0;
        int duvida_1;
        duvida_1 = this.numPage + 1;
        if (duvida_1 == 2)
        {
            if (nivel >= 3)
            {
                trying_to_change_level_1 = 1;
            }
        }
        else
        {
            duvida_1 = this.numPage + 1;
            if (duvida_1 == 3)
            {
                if (nivel >= 4)
                {
                    trying_to_change_level_1 = 1;
                }
            }
            else
            {
                duvida_1 = this.numPage + 1;
                if (duvida_1 == 4)
                {
                    if (nivel >= 5)
                    {
                        trying_to_change_level_1 = 1;
                    }
                }
                else
                {
                    duvida_1 = this.numPage + 1;
                    // Page 5 needs 8: nivel 7 returns 0 and nivel 8 returns 1.
                    if (duvida_1 == 5)
                    {
                        if (nivel >= 8)
                        {
                            trying_to_change_level_1 = 1;
                        }
                    }
                    else
                    {
                        duvida_1 = this.numPage + 1;
                        if (duvida_1 == 6)
                        {
                            if (nivel >= 10)
                            {
                                trying_to_change_level_1 = 1;
                            }
                        }
                        else
                        {
                            duvida_1 = this.numPage + 1;
                            // Pages 6 and 7 share the minimum 10, so both unlock at the same
                            // value.
                            if (duvida_1 == 7)
                            {
                                if (nivel >= 10)
                                {
                                    trying_to_change_level_1 = 1;
                                }
                            }
                            else
                            {
                                duvida_1 = this.numPage + 1;
                                if (duvida_1 == 8)
                                {
                                    if (nivel >= 12)
                                    {
                                        trying_to_change_level_1 = 1;
                                    }
                                }
                                else
                                {
                                    duvida_1 = this.numPage + 1;
                                    if (duvida_1 == 9)
                                    {
                                        if (nivel >= 14)
                                        {
                                            trying_to_change_level_1 = 1;
                                        }
                                    }
                                    else
                                    {
                                        duvida_1 = this.numPage + 1;
                                        if (duvida_1 == 10)
                                        {
                                            if (nivel >= 16)
                                            {
                                                trying_to_change_level_1 = 1;
                                            }
                                        }
                                        else
                                        {
                                            duvida_1 = this.numPage + 1;
                                            if (duvida_1 == 11)
                                            {
                                                if (nivel >= 18)
                                                {
                                                    trying_to_change_level_1 = 1;
                                                }
                                            }
                                            else
                                            {
                                                duvida_1 = this.numPage + 1;
                                                if (duvida_1 == 12)
                                                {
                                                    if (nivel >= 20)
                                                    {
                                                        trying_to_change_level_1 = 1;
                                                    }
                                                }
                                                else
                                                {
                                                    duvida_1 = this.numPage + 1;
                                                    // Pages 13 and 14 share the minimum 21.
                                                    if (duvida_1 == 13)
                                                    {
                                                        if (nivel >= 21)
                                                        {
                                                            trying_to_change_level_1 = 1;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        duvida_1 = this.numPage + 1;
                                                        if (duvida_1 == 14)
                                                        {
                                                            if (nivel >= 21)
                                                            {
                                                                trying_to_change_level_1 = 1;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            duvida_1 = this.numPage + 1;
                                                            // Page 15, the last page, has the highest minimum:
                                                            // 25.
                                                            if (duvida_1 == 15)
                                                            {
                                                                if (nivel >= 25)
                                                                {
                                                                    trying_to_change_level_1 = 1;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        return trying_to_change_level_1;
    }
    
    /// <summary>
    /// Replaces the system cursor with gameCursor on every OnGUI pass.
    /// </summary>
    public virtual void render_cursor()
    {
        // Hides the system cursor on every call, so the drawn image is the only pointer the player
        // sees.
        UnityEngine.Screen.showCursor = false;
        // Converts the bottom-origin mouse y into a GUI top-origin y by subtracting it from the
        // screen height. The image's top-left corner sits at the pointer, so with the mouse at
        // 100,700 on a 768-high screen the cursor is drawn at 100,68.
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y, (float)41, (float)41), (UnityEngine.Texture)this.gameCursor);
    }
}
