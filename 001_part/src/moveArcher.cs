/*
 * Drives one enemy archer. It walks left to a random stop point, slowing over water tiles read
 * from the scene's ingame_buttons component, and then repeatedly shoots at NinjaPower objects in
 * its row. Update steps it each frame, through Move_Archer while walking and through a charge
 * counter while shooting. Other objects steer it by message: Stop and Advance pause and resume it,
 * SetDamage tints it, and Burning or Dead mark it dead, play a short effect and destroy it.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class moveArcher : MonoBehaviour
{
    public int stop;
    public int Died;
    
    public int Shooting_time;
    public float counter_to_shoot;
    /// <summary>
    /// The charge level counter_to_shoot must pass. With 5 and a rise of 3 per second, shots come
    /// about every 1.67 seconds.
    /// </summary>
    public int Time_to_Shoot = 5;
    
    public GameObject Shoot;
    public GameObject MakeScore;
    public GameObject MainScene;
    public ingame_buttons main_gui;
    public int Down;
    public float OriginalY;
    
    public Material OutofWater;
    public Material InsideWater;
    public float OriginalZ;
    public float TimePassed;
    public int theDamage;
    public GameObject ArcherBurning;
    /// <summary>
    /// Width of the zone left of a water tile's x in which the archer counts as over water.
    /// Move_Archer switches it between 0.4 and 3.4.
    /// </summary>
    public float water_size = 0.4f;
    public int numArchers;
    public float posX = -1;
    public int originalDamage;
    
    /// <summary>
    /// Random.Range with int arguments returns 0, 1 or 2, so archers start 0 to 2 whole seconds
    /// apart. Until the wait ends, main_gui is unset and Move_Archer will not move the archer.
    /// </summary>
    public IEnumerator Start (){
        float espera = 0;
        espera = UnityEngine.Random.Range(0,3);
        yield return new WaitForSeconds(espera);
        
        //Hiding the Pointer 
        gameObject.SendMessage("CursorIn");
        
        Died = 0;
        MainScene = GameObject.FindWithTag("MainScene");
        GameObject battle = GameObject.FindWithTag("MainScene");
        main_gui = (ingame_buttons) battle.GetComponent(typeof(ingame_buttons)); 
    }
    
    public virtual void  SetY ( float yy  ){
        OriginalY = yy;
    }
    
    public virtual void  SetZ ( float zz  ){
        OriginalZ = zz;
    }
    
    /// <summary>
    /// Called only from Update while the archer walks. TimePassed grows on every call, so the
    /// archer stands still during its first 0.5 seconds of walking calls.
    /// </summary>
    public virtual void  Move_Archer (){
        int found = 0;
        
        //Preventing the player from moving while the lock/key is playing its animation
        TimePassed += Time.deltaTime;
        
        if(stop == 0 && Died == 0 && TimePassed >= 0.5f && main_gui){
        Down = 0;
        // The ten water slots are scanned only when WaterPlaced is 1. Otherwise Down stays 0 and
        // the archer walks at full speed.
        if(main_gui.WaterPlaced == 1){
                
                int cimabool = 0;
                
                float TilePosX = 0;
                float TilePosy = 0;

                int posWater = 0;
                
                // cimabool turns to 1 on the first slot the archer stands over. Later slots are
                // then skipped for the rest of the loop, so the first match decides water_size.
                for(posWater = 0; posWater < 10; posWater++){
                    if(cimabool == 0){
                    
                        //Reset Boolean
                            found = 0;
                            
                        // The archer's z picks the row: 10 reads the fifth tile set, 20 the
                        // fourth, and so on down to 50 for the first. z is compared exactly, so
                        // any other z finds no tile.
                        if(gameObject.transform.position.z == 10){
                            if(main_gui.waterBoolean5[posWater]==1){
                                //If you find the tile, store the position
                                TilePosX = main_gui.waterTiles5[posWater].transform.position.x;
                                TilePosy = main_gui.waterTiles5[posWater].transform.position.y;
                                
                                //Mark that you found the tile
                                found = 1;
                            }
                        }else
                        if(gameObject.transform.position.z == 20){
                            if(main_gui.waterBoolean4[posWater]==1){
                                //If you find the tile, store the position
                                TilePosX = main_gui.waterTiles4[posWater].transform.position.x;
                                TilePosy = main_gui.waterTiles4[posWater].transform.position.y;
                                
                                //Mark that you found the tile
                                found = 1;
                            }
                        }else
                        if(gameObject.transform.position.z == 30){
                            if(main_gui.waterBoolean3[posWater]==1){
                                //If you find the tile, store the position
                                TilePosX = main_gui.waterTiles3[posWater].transform.position.x;
                                TilePosy = main_gui.waterTiles3[posWater].transform.position.y;
                                
                                //Mark that you found the tile
                                found = 1;
                            }
                        }else
                        if(gameObject.transform.position.z == 40){
                            if(main_gui.waterBoolean2[posWater]==1){
                                //If you find the tile, store the position
                                TilePosX = main_gui.waterTiles2[posWater].transform.position.x;
                                TilePosy = main_gui.waterTiles2[posWater].transform.position.y;
                                
                                //Mark that you found the tile
                                found = 1;
                            }
                        }else
                        if(gameObject.transform.position.z == 50){
                            if(main_gui.waterBoolean1[posWater]==1){
                                //If you find the tile, store the position
                                TilePosX = main_gui.waterTiles1[posWater].transform.position.x;
                                TilePosy = main_gui.waterTiles1[posWater].transform.position.y;
                                
                                //Mark that you found the tile
                                found = 1;
                            }
                        }
                        
                        
                        //Getting Down Depending on the X position 
                        if(found == 1){
                            // The archer is over the tile when its x lies from TilePosX minus
                            // water_size up to TilePosX plus 0.5. Example: a tile at x 2 with
                            // water_size 0.4 covers 1.6 to 2.5, and with 3.4 it covers -1.4 to
                            // 2.5.
                            if(gameObject.transform.position.x <= TilePosX+0.5f){
                                if(gameObject.transform.position.x >= TilePosX-(water_size)){
                                    //Going Down
                                    cimabool = 1;
                                    // Down is cleared each frame before this check, so the
                                    // archer moves at half speed, 0.35 instead of 0.7 units per
                                    // second, only while over the tile.
                                    Down=1;
                                    
                                    // water_size grows to 3.4 when the slot before this one is set
                                    // in waterBoolean3, and goes back to 0.4 otherwise. The field
                                    // keeps its value, so it shapes the checks on later frames
                                    // too. Slot 0 leaves it unchanged.
                                    if(posWater > 0){
                                        if(main_gui.waterBoolean3[posWater-1] == 1){
                                            water_size = 3.4f;
                                        }else{
                                            water_size = 0.4f;   
                                        }
                                    }
                                }
                            }
                        }


                        //Reset Rest of the variables
                        found = 0;
                        TilePosX = -10000;
                        TilePosy = -10000;
                        
                    } 
            } // end for
        }
        
        //Moving twards left
        if(Down == 0){
            Vector3 pos = transform.position;
            pos.x -= Time.deltaTime * 0.7f;
            transform.position = pos;
        }else{
            Vector3 pos = transform.position;
            pos.x -= Time.deltaTime * 0.35f;
            transform.position = pos;
        }
        }
        
        //Fix Position of the Z
        
            float t34 = OriginalZ;
            // This runs even when the movement guard fails, so every call puts z back to
            // OriginalZ.
            Vector3 posZ = transform.position;
            posZ.z = t34;
            transform.position = posZ;
        
    } //END Function
    
    /// <summary>
    /// Checks for archers.
    /// </summary>
    public virtual int  CheckForArchers (){
        // Counts every other object tagged archersystem that has a moveArcher component and
        // exactly the same z as this one, whatever its x.
        int NumarchersinFront = 0;
        
        GameObject[] archers = null;
        archers = GameObject.FindGameObjectsWithTag("archersystem");
        moveArcher aa;
        foreach (GameObject archercheck in archers) 
        {
            if(archercheck != gameObject && archercheck.transform.position.z == transform.position.z){
                aa = (moveArcher) archercheck.GetComponent(typeof(moveArcher)); 
            
                if(aa)
                    NumarchersinFront++;
                }
        }
        
        return NumarchersinFront;
    }
    
    public virtual void  Update (){
        if(stop == 0 && Died == 0){
            
                if(Shooting_time == 0){
                
                // The stop point is drawn once, between -0.9 and 8. The archer walks while its x
                // is right of that point and then switches to shooting for good.
                if(posX == -1){
                    posX = UnityEngine.Random.Range(-0.9f,8f);
                }
                
                if(transform.position.x > posX){
                    gameObject.SendMessage("Walk");
                    Move_Archer();
                }else{
                    Shooting_time = 1;
                }
            }
            
            if(Shooting_time == 1){
                // The charge grows by 3 per second. While it is at or below Time_to_Shoot, the
                // archer plays Idle.
                counter_to_shoot += 3 * Time.deltaTime;
                
                if(counter_to_shoot > Time_to_Shoot){
                    GameObject[] bs = null;
                    bs = GameObject.FindGameObjectsWithTag("NinjaPower");
                    
                    foreach (GameObject NinjaPower in bs) 
                    {
                        // A NinjaPower counts as in this row when its z equals the archer's or is
                        // one more. The inner check resets the charge on the first match, so one
                        // charge fires at most one shot. If nothing matches, the charge stays full
                        // and the search repeats each frame.
                        if(NinjaPower.transform.position.z == transform.position.z || NinjaPower.transform.position.z - 1 == transform.position.z){
                            
                            if(counter_to_shoot > Time_to_Shoot){
                            counter_to_shoot = 0;
                                
                            gameObject.SendMessage("Fight");
                            GameObject unidadeShoot = (GameObject) Instantiate(Shoot, new Vector3(0, 0, 0), Quaternion.identity);
                            unidadeShoot.transform.position = transform.position;
                            
                            
                            // A shot aimed at a target with the archer's own z is set one lower in
                            // z. For a target one higher, the shot keeps the archer's z.
                            if(NinjaPower.transform.position.z == transform.position.z){
                                float tempz = unidadeShoot.transform.position.z-1;
                                Vector3 yy = unidadeShoot.transform.position;
                                yy.z = tempz;
                                unidadeShoot.transform.position = yy;
                            }
                                
                            MainScene.SendMessage("FadeMusic");
                            
                            }
                        }
                    }
                }else{
                    gameObject.SendMessage("Idle");
                }
            }

        }
        
    }
    
    public virtual void  Stop (){
        stop = 1;
    }
    
    /// <summary>
    /// Resumes only a living archer, so a dead one cannot be restarted.
    /// </summary>
    public virtual void  Advance (){
        if(Died == 0){
            stop = 0;
        }
    }
    
    /// <summary>
    /// Returns 1 once theDamage is 0 or less, and 0 otherwise.
    /// </summary>
    public virtual int  IsDead (){
        
        
        return (theDamage > 0)? 0 : 1;
    }
    
    /// <summary>
    /// Whichever branch originalDamage picks, a value under 400 sets the material's green and blue
    /// to 0.6. Color is a struct, so each change is made on a copy and written back.
    /// </summary>
    public virtual void  SetDamage ( int Dam  ){
        theDamage = Dam;
        
        if(originalDamage == 800){
        if(theDamage < 400){
            Color c = renderer.material.color;
            c.g = 0.6f;
            renderer.material.color = c;
            c = renderer.material.color;
            c.b = 0.6f;
            renderer.material.color = c;
        }
        }else{
            if(theDamage < 400){
            Color c = renderer.material.color;
            c.g = 0.6f;
            renderer.material.color = c;
            c = renderer.material.color;
            c.b = 0.6f;
            renderer.material.color = c;
        }
        }
    }
    
    public virtual void  setOriginalDamage ( int Dam  ){
        originalDamage = Dam;
    }
    
    /// <summary>
    /// Swaps the hidden archer for an ArcherBurning effect at the same place and marks it dead so
    /// Update stops. It then tells main_gui to run VerifyIfBooksLeft and destroys both objects
    /// after 3 seconds. Shifting z by one takes the archer out of other archers' same-z counts in
    /// CheckForArchers.
    /// </summary>
    public virtual IEnumerator  Burning (){
        gameObject.renderer.enabled = false;
        var unidade = ((GameObject)Instantiate(ArcherBurning, new Vector3(0, 0, 0),Quaternion.identity));
        unidade.transform.position = gameObject.transform.position;
        Died = 1;
        main_gui.SendMessage("VerifyIfBooksLeft");
        float TheZ = gameObject.transform.position.z+1;
        Vector3 v = gameObject.transform.position;
        v.z =TheZ;
        gameObject.transform.position = v;
        yield return new WaitForSeconds(3);
        Destroy(unidade);
        Destroy(gameObject);
    }
    
    /// <summary>
    /// Dead Function - Monster Dead
    /// </summary>
    public IEnumerator Dead()
    {
        // Marking it dead first stops Update from moving or shooting during the 2 second wait.
        Died = 1;
        
        //Go back to the floor
        float TheZ = gameObject.transform.position.z+1;
        Vector3 v = gameObject.transform.position;
        v.z =TheZ;
        gameObject.transform.position = v;
        
        //Create Number with earnings
        var unidadeScore = ((GameObject)Instantiate(MakeScore, new Vector3(0, 0, 0),Quaternion.identity));
        unidadeScore.transform.position = transform.position;
        // The score object takes the archer's x and y but is set to z 6, whatever the archer's
        // row.
        int Zscore = 6;
        var pscore = unidadeScore.transform.position;
        pscore.z = Zscore;
        unidadeScore.transform.position = pscore;

        // Add_Score is sent only after the 2 second wait, just before the archer is destroyed.
        yield return new WaitForSeconds(2);
        main_gui.SendMessage("Add_Score");
        Destroy(gameObject);
    }
}
