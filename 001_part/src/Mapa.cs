/*
 * Plays a timed story sequence over a map background. Start textures the background and loops
 * music, SetLevel places and shows the orc and knight for level 1, and OnGUI advances a timer that
 * reveals three text lines, walks the characters and shows a fight image. At 19 seconds a continue
 * button appears, and clicking it runs Mouse_Click. Show_Mapa is the shared switch: while it is 1,
 * SetLevel and OnGUI act, and once Mouse_Click sets it to 0, both do nothing.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Mapa : MonoBehaviour
{
    /// <summary>
    /// Set to 1 while the map sequence runs and to 0 by Mouse_Click. A 0 here at Start hides the
    /// characters.
    /// </summary>
    public int Show_Mapa = 1;
    
    public Texture2D mapa;
    public GameObject oFundo;
    public Texture2D line1;
    public Texture2D line2;
    public Texture2D line3;
    public AudioClip som;
    public AudioClip FightAudio;
    public int Nivel;
    public Texture2D fight;
    /// <summary>
    /// Seconds the level 1 sequence has run. OnGUI compares it with the 7, 10, 13, 16 and 19 second
    /// marks.
    /// </summary>
    public float contador;
    /// <summary>
    /// Sequence step from 0 to 5. OnGUI uses it both to fire each step's sound or message once and
    /// to pick which textures to draw.
    /// </summary>
    public int FSM;
    public AudioClip musica;
    public GameObject OrcWalk;
    public GameObject Knight;
    
    public bool mostra_continue;
    public Texture2D continue_glow;
    public Texture2D continue_normal;
    
    public GameObject nuvem1;
    public GameObject nuvem2;
    
    public          AudioClip    gui_mouse_click;
    public          AudioClip    gui_mouse_over;
    
    public int gui_over;
    
    public virtual void  Start (){
        //get the mapa
        gameObject.SendMessage("getMapa");
        
        //Apply the map to the background and play music
        oFundo.renderer.material.mainTexture = mapa;
        audio.clip = musica;
        audio.loop = true;
        audio.Play();
        
        if(Show_Mapa == 0){
            //Disable the orc and knight at the start of the level
            OrcWalk.renderer.enabled = false;
            Knight.renderer.enabled = false;
        }
    }
    
    /// <summary>
    /// Only acts while Show_Mapa is 1, so a call after the continue click leaves Nivel unchanged.
    /// Any level other than 1 is stored but places and shows nothing.
    /// </summary>
    public virtual void  SetLevel ( int onivel  ){
        if(Show_Mapa == 1){
            Nivel = onivel;
            
            //Starting the map animation and instantiating the little characters
            if(Nivel == 1){
                //Orc starting position
                OrcWalk.SendMessage("SetPosition",new Vector3(-6,7.87f,10));
                
                //Knight starting position
                OrcWalk.SendMessage("SetKnightPosition",new Vector3(-3.6f,6.19f,10));
                
                //Enable players
                OrcWalk.renderer.enabled = true;
                Knight.renderer.enabled = true;
            }
        }
    }
    
    public virtual void  Update (){
    }
    
    
    /// <summary>
    /// Started by the continue button. After a 0.2 second wait it turns the map off, so from then
    /// on OnGUI draws nothing.
    /// </summary>
    public IEnumerator Mouse_Click()
    {
        yield return new WaitForSeconds(0.2f);
        Show_Mapa = 0;
        
        //Disable the orc and knight at the start of the level
        OrcWalk.renderer.enabled = false;
        Knight.renderer.enabled = false;
        
        nuvem1.renderer.enabled = false;
        nuvem2.renderer.enabled = false;
        
        //Hides the map
        gameObject.SendMessage("getMapa");
    }
    
    public virtual void  OnGUI (){
        bool shown = true;
        if(Show_Mapa == 1){
                
            if(Nivel == 1){
                // The timer only advances while OnGUI runs, and only on the repaint pass, so it
                // moves once per frame.
                if(Event.current.type == EventType.Repaint)
                    contador += Time.deltaTime;
                
                // The marks are checked from the highest down, so only one branch runs per frame.
                // Each lower step fires only from the state just before it, so states advance one
                // at a time, and at 19 seconds FSM becomes 5 whatever it was. Example: contador at
                // 10.02 with FSM 1 moves to FSM 2 and plays som once; on later frames FSM is 2 and
                // that branch does nothing.
                if(contador >= 19){
                    
                    if (FSM != 5){
                        audio.PlayOneShot(FightAudio);
                    } 
                    
                    FSM = 5;
                    mostra_continue = true;
                }else
                    if(contador >= 16){
                        if(FSM == 3){
                            //Walking Animation of Orc and Knight
                            FSM = 4;
                            
                            //Orc character
                            OrcWalk.SendMessage("Orc_Step");
                            
                            //Knight character
                            Knight.SendMessage("Knight_Step");
                        }
                
                }else
                    if(contador >= 13){
                        if(FSM == 2){
                            //Line 3 and "Goto Monthain" text
                            FSM = 3;
                            audio.PlayOneShot(som);
                        }
                
                }else
                    if(contador >= 10){
                        if(FSM == 1){
                            //Line 2 and "Turn on both" text
                            FSM = 2;
                            audio.PlayOneShot(som);
                        }
                        
                }else
                    if(contador >= 7){
                        if(FSM == 0){
                            //Line 1 and "My Quest" text
                            FSM = 1;
                            
                            audio.PlayOneShot(som);
                        }
                }
                
                // Each state draws every line revealed so far at fixed screen pixel positions, so
                // the text builds from line1 to line3, and state 5 adds the fight image.
                if(FSM == 1){
                    GUI.DrawTexture(new Rect(20,520,190,23),line1);
                    
                }else
                if(FSM == 2){
                    GUI.DrawTexture(new Rect(20,520,190,23),line1);
                    GUI.DrawTexture(new Rect(20,545,362,25),line2);
                }else
                if(FSM == 3 || FSM == 4){
                    GUI.DrawTexture(new Rect(20,520,190,23),line1);
                    GUI.DrawTexture(new Rect(20,545,362,25),line2);
                    GUI.DrawTexture(new Rect(20,580,624,38),line3);
                }
                else
                if(FSM == 5){
                    GUI.DrawTexture(new Rect(20,520,190,23),line1);
                    GUI.DrawTexture(new Rect(20,545,362,25),line2);
                    GUI.DrawTexture(new Rect(20,580,624,38),line3);
                    GUI.DrawTexture(new Rect(372,54,114.8f,99.4f),fight);
                }
            }
            
            //Show the continue button and play sounds
            if(mostra_continue == shown){
                // Input.mousePosition counts y up from the bottom while GUI rects count down from
                // the top, so y is flipped before the hover test.
                Vector3 pt = Input.mousePosition;
                pt.y = Screen.height - pt.y;
                if (new Rect (764, 670, 250, 94).Contains (pt)){
                    // gui_over remembers that the pointer was already inside, so the hover sound
                    // plays once per entry instead of on every GUI pass.
                    if(gui_over == 0){
                        audio.PlayOneShot(gui_mouse_over);
                    }
                    gui_over = 1;
                    // The Label style draws only the texture with no button frame. A click is
                    // detected only while the glow texture is shown.
                    if (GUI.Button(new Rect (774, 670, 250, 94), continue_glow,"Label"))
                    {
                        audio.PlayOneShot(gui_mouse_click);
                        StartCoroutine(Mouse_Click());
                    }
                }else{
                    gui_over = 0;
                    // Outside the hover rect the normal texture is drawn and its click result is
                    // ignored, so only clicks inside the hover rect start Mouse_Click.
                    GUI.Button(new Rect (774, 670, 250, 94), continue_normal,"Label"); 
                }
            }
        }
    }
}
