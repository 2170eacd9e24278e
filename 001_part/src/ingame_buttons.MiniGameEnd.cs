/*
 * Starts and ends the minigames of ingame_buttons and moves play on to the next level.
 * LetsBegin_MiniGame records the minigame type, plays looping minigame music, hides the board
 * pieces and lays out the objects for type 0, 1 or 2. The minigameOver coroutine waits two
 * seconds, destroys tagged minigame objects and raises miniGame_really_over. minigameReallyOver
 * runs once, guarded by mgame_over: it shows the board again, hides the minigame scene, saves
 * level and score to PlayerPrefs and loads the next scene. LevelCash and LevelOldCash are plain
 * setters that SendMessage can reach by name.
 */
using UnityEngine;
using System.Collections;

public partial class ingame_buttons : MonoBehaviour {

public virtual void minigameReallyOver() 
{
	
// mgame_over works as a one-shot latch: the first call sets it to 1, and later calls do nothing
// until something outside this method sets it back to 0.
if (mgame_over == 0)	{
	mgame_over = 1;
MenuTable.renderer.enabled = false;
	go_minigames = 0;
	
	// Shows the board again: the six shields, holders and rshields, the two dragons and the
	// tables. Only the renderers change, so these objects stay active even while hidden.
	shield1.renderer.enabled = true;	
	shield2.renderer.enabled = true;	
	shield3.renderer.enabled = true;	
	shield4.renderer.enabled = true;	
	shield5.renderer.enabled = true;	
	shield6.renderer.enabled = true;	

	holder1.renderer.enabled = true;	
	holder2.renderer.enabled = true;	
	holder3.renderer.enabled = true;	
	holder4.renderer.enabled = true;	
	holder5.renderer.enabled = true;	
	holder6.renderer.enabled = true;	
	
	rshield1.renderer.enabled = true;	
	rshield2.renderer.enabled = true;	
	rshield3.renderer.enabled = true;	
	rshield4.renderer.enabled = true;	
	rshield5.renderer.enabled = true;	
	rshield6.renderer.enabled = true;
	
	dragon_left.renderer.enabled = true;	
	dragon_right.renderer.enabled = true;	
	ScoreTable.renderer.enabled = true;	
	MenuTable.renderer.enabled = true;	
	TimeTable.renderer.enabled = true;	
	woodbar.renderer.enabled = true;	

	// transform.position returns a copy, so the Vector3 is read, its z is edited and it is written
	// back; x and y keep their values.
	float scoreTablePos = 45.71687f;
	Vector3 scorePos = ScoreTable.transform.position;
		scorePos.z = scoreTablePos;
		ScoreTable.transform.position = scorePos;
 

// Scene cleanup runs only when miniGameLevel is 0; for any other value the minigame objects stay
// as they are while the board is shown again.
if (miniGameLevel == 0) {
if (mini_Game_Type == 0) {
	mini_background.renderer.enabled = false;
	soldier_na_tower.renderer.enabled = false;
	soldier_bow.renderer.enabled = false;
	mini_obstaculo2.renderer.enabled = false;
	mini_obstaculo3.renderer.enabled = false;
	mini_obstaculo4.renderer.enabled = false;
	mini_obstaculo6.renderer.enabled = false;
	mini_obstaculo7.renderer.enabled = false;
	mini_obstaculo8.renderer.enabled = false;
	mini_obstaculo9.renderer.enabled = false;
	mini_obstaculo11.renderer.enabled = false;
} else if (mini_Game_Type == 1) {
	anvil1.renderer.enabled = false;
	anvil2.renderer.enabled = false;
	anvil3.renderer.enabled = false;
	anvil4.renderer.enabled = false;
	anvil5.renderer.enabled = false;
	bottom_mini2.renderer.enabled = false;
	fundo_mini2.renderer.enabled = false;
	top_mini2.renderer.enabled = false;
	
} else if (mini_Game_Type == 2) {
			
		// Type 2 spawns are destroyed rather than hidden; Destroy takes effect at the end of the
		// frame, so these objects still exist for the rest of this call.
		GameObject[] OrcsS = null;
       OrcsS = GameObject.FindGameObjectsWithTag("GrabTarget");
		     foreach (GameObject ii in OrcsS) {
             Destroy(ii);
			}	
			
		GameObject[] OrcsS3 = null;
        OrcsS3 = GameObject.FindGameObjectsWithTag("FlyOrcs");
		     foreach (GameObject ii in OrcsS3) {
             Destroy(ii);
			}	

			
			// Type 2 pieces are switched off as whole GameObjects through active, the same flag
			// LetsBegin_MiniGame sets to true for them.
			minigame_fundo31.active = false;
			minigame_fundo32.active = false;
			cogumelo1.active = false;	
			cogumelo2.active = false;
			cogumelo3.active = false;
			cogumelo4.active = false;
			cogumelo5.active = false;
			cogumelo6.active = false;
			cogumelo7.active = false;
			cogumelo8.active = false;
			cogumelo9.active = false;
			cogumelo10.active = false;
			cogumelo11.active = false;
			
			// Sets the camera back to a fixed y and keeps its x and z.
			float cammypos = -0.07301f;
			Vector3 tempCam = theCamera.transform.position;
			tempCam.y = cammypos;
			theCamera.transform.position = tempCam;
} 

 }
	
	
	
	// Level_Number and Final_Score are saved with the level just played before BackToMenus16 and
	// LevelCash run. SendMessage calls them right away, so anything they read from PlayerPrefs
	// holds these values.
	PlayerPrefs.SetInt("Level_Number", GAME_LEVEL);
	PlayerPrefs.SetInt("Final_Score", TotalCash);

	// SendMessage finds the handlers by name on this GameObject. Renaming BackToMenus16 or
	// LevelCash without changing the method they reach breaks this call without a compile error.
	gameObject.SendMessage("BackToMenus16");  
	// Reaches every component on this GameObject that has a LevelCash method, including the one
	// below, which sets TotalCash to the value passed, here TotalCash itself.
	gameObject.SendMessage("LevelCash", TotalCash);  
	
		// The level advances and the saved Level_Number is overwritten with it, so the next scene
		// reads the new level. Example: finishing level 6 makes GAME_LEVEL 7, which passes the >=
		// 7 test and loads TheEnd.
		GAME_LEVEL++;
		PlayerPrefs.SetInt("Level_Number", GAME_LEVEL);
		PlayerPrefs.SetInt("Final_Score", TotalCash);
		GameWindow = 1;
		
		if (GAME_LEVEL >= 7) {
				Application.LoadLevel("TheEnd");
		} else {
			
				// PlayerPrefs.GetInt returns 0 for a missing key, so with no shouldITutor key play
				// goes to LoadingTut through the outer else. With shouldITutor 1, a nonzero
				// isItMidGame goes to loadingScreen, and otherwise saveTutLevel chooses between
				// LoadingTut (0) and loadingScreen.
				int loadTutorial = PlayerPrefs.GetInt("shouldITutor");
				if (loadTutorial == 1) {
					int loadMid = PlayerPrefs.GetInt("isItMidGame");		
					if (loadMid == 0) {
			
						int ShouldIL = PlayerPrefs.GetInt("saveTutLevel");
						if (ShouldIL == 0) {
				 			Application.LoadLevel("LoadingTut");
				 		} else {
							// exitVersion drops by 0.1 on each pass here; a missing key reads as
							// 0, giving -0.1.
							float loadRegVerTutorial = PlayerPrefs.GetFloat("exitVersion");
							loadRegVerTutorial -= 0.1f;
							PlayerPrefs.SetFloat("exitVersion",loadRegVerTutorial);
				 			Application.LoadLevel("loadingScreen");
				 		}
				 		
				 	} else {

				 			Application.LoadLevel("loadingScreen");
					}
				} else {
				 		Application.LoadLevel("LoadingTut");

				}
		}
	
	
	}
	
	}
	
/// <summary>
/// Coroutine that does its work only if minigame_started is 1 when it starts. The flag is tested
/// once, before the two second wait, and is not cleared here.
/// </summary>
public virtual IEnumerator minigameOver() 
{
		if (minigame_started ==1){
		yield return new WaitForSeconds (2);

		// Destroys objects tagged GrabTarget, FlyOrcs, MiniGameItems and Border in turn. The array
		// is reused for each tag because only the current list is needed.
		GameObject[] OrcsS = null;
     	OrcsS = GameObject.FindGameObjectsWithTag("GrabTarget");
		foreach (var ii in OrcsS) {
             Destroy(ii);
		}	
		
		
		OrcsS = null;
     	OrcsS = GameObject.FindGameObjectsWithTag("FlyOrcs");
		foreach (var ii in OrcsS) {
             Destroy(ii);
		}	
		OrcsS = GameObject.FindGameObjectsWithTag("MiniGameItems");
		foreach (var ii in OrcsS) {
             Destroy(ii);
		}	
		OrcsS = GameObject.FindGameObjectsWithTag("Border");
		foreach (var ii in OrcsS) {
             Destroy(ii);
		}	
		
		// These flags are set after the destruction pass, so code that polls miniGame_really_over
		// sees it only after the two second delay.
		miniGame_really_over = 1; 
		info_minigame_done_pg = 1;
		
		}
}

/// <summary>
/// Handler for the LevelCash message sent by minigameReallyOver; it replaces TotalCash outright
/// rather than adding to it.
/// </summary>
public virtual void LevelCash(int theCash) 
{
	TotalCash = theCash;
}

/// <summary>
/// Replaces OldCash outright, as LevelCash does for TotalCash.
/// </summary>
public virtual void LevelOldCash(int theCash) {
	OldCash = theCash;
}

/// <summary>
/// Resets the minigame flags, stops the menu music with a message to audio2 and starts
/// minigame_music on a loop, then lays out the scene for mini. miniGame_really_over is cleared so
/// that the value minigameOver set for the last round does not carry over. A mini value other than
/// 0, 1 or 2 gets only this reset and the music.
/// </summary>
public virtual void LetsBegin_MiniGame(int mini) {
		miniGame = 0;
		current_fly_orcs = 0;
	audio2.SendMessage("stopMenuMUsic");	
		miniGame_really_over = 0;
		info_mini_window = 0;
		info_window_pg = 1;
		BXA = 0;
		BXY = 0;
		info_clicked = 0;
		miniGame_really_over = 0;
				miniGame =1;
				miniGame_really_over = 0;
	mini_Game_Type = mini;	

	audio.clip = minigame_music ;
	
	audio.loop = true;
	audio.Play ();
	
// Type 1 moves minigame1 to z 1000 and the five anvils to z 23.954. Type 0 does the reverse:
// minigame1 goes to z 110 and the anvils to z 1000.
if (mini_Game_Type == 1) {

// minigameTime is set to 21 for types 0 and 1; type 2 leaves whatever value it had.
minigameTime=21;

			int tonsPos1 = 1000;
	Vector3 pos1 = minigame1.transform.position;
   		pos1.z = tonsPos1;
	  	minigame1.transform.position = pos1;
float tonsPos2 = 23.954f;
	Vector3 pos2 = anvil1.transform.position;
   		pos2.z = tonsPos2;
	  	anvil1.transform.position = pos2;
float tonsPos3 = 23.954f;
	Vector3 pos3 = anvil2.transform.position;
   		pos3.z = tonsPos3;
	  	anvil2.transform.position = pos3;
float tonsPos4 = 23.954f;
	Vector3 pos4 = anvil3.transform.position;
   		pos4.z = tonsPos4;
	  	anvil3.transform.position = pos4;	
float tonsPos5 = 23.954f;
	Vector3 pos5 = anvil4.transform.position;
   		pos5.z = tonsPos5;
	  	anvil4.transform.position = pos5;	
float tonsPos6 = 23.954f;
	Vector3 pos6 = anvil5.transform.position;
   		pos6.z = tonsPos6;
	  	anvil5.transform.position = pos6;

	
	// Hides the board, including the shield*_hi highlights, which minigameReallyOver does not turn
	// back on.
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
	
	rshield1.renderer.enabled = false;
	rshield2.renderer.enabled = false;
	rshield3.renderer.enabled = false;
	rshield4.renderer.enabled = false;
	rshield5.renderer.enabled = false;
	rshield6.renderer.enabled = false;
	
	dragon_left.renderer.enabled = false;
	dragon_right.renderer.enabled = false;
	ScoreTable.renderer.enabled = false;
	 
} else if (mini_Game_Type == 0) {
			
minigameTime=21;

			int tonsPos11 = 110;
	Vector3 pos11 = minigame1.transform.position;
   		pos11.z = tonsPos11;
	  	minigame1.transform.position = pos11;

int tonsPosB = 1000;
	Vector3 pos10 = anvil1.transform.position;
   		pos10.z = tonsPosB;
	  	anvil1.transform.position = pos10;
int tonsPosC = 1000;
	Vector3 pos12 = anvil2.transform.position;
   		pos12.z = tonsPosC;
	  	anvil2.transform.position = pos12;
int tonsPosD = 1000;
	Vector3 pos13 = anvil3.transform.position;
   		pos13.z = tonsPosD;
	  	anvil3.transform.position = pos13;	
int tonsPosE = 1000;
	Vector3 pos14 = anvil4.transform.position;
   		pos14.z = tonsPosE;
	  	anvil4.transform.position = pos14;	
int tonsPosF = 1000;
	Vector3 pos15 = anvil5.transform.position;
   		pos15.z = tonsPosF;
	  	anvil5.transform.position = pos15;

	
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
	
	rshield1.renderer.enabled = false;
	rshield2.renderer.enabled = false;
	rshield3.renderer.enabled = false;
	rshield4.renderer.enabled = false;
	rshield5.renderer.enabled = false;
	rshield6.renderer.enabled = false;
	
	dragon_left.renderer.enabled = false;
	dragon_right.renderer.enabled = false;
	ScoreTable.renderer.enabled = false;
	
	
	
} else if (mini_Game_Type == 2) {

// minigame1's z is written twice; the second write leaves it at 110, the same as type 0.
int tonsPos21 = 1000;
	Vector3 pos21 = minigame1.transform.position;
   		pos21.z = tonsPos21;
	  	minigame1.transform.position = pos21;


			int tonsPos22 = 110;
	Vector3 pos22 = minigame1.transform.position;
   		pos22.z = tonsPos22;
	  	minigame1.transform.position = pos22;

int tonsPosB = 1000;
	Vector3 pos20 = anvil1.transform.position;
   		pos20.z = tonsPosB;
	  	anvil1.transform.position = pos20;
int tonsPosC = 1000;
	Vector3 pos23 = anvil2.transform.position;
   		pos23.z = tonsPosC;
	  	anvil2.transform.position = pos23;
int tonsPosD = 1000;
	Vector3 pos24 = anvil3.transform.position;
   		pos24.z = tonsPosD;
	  	anvil3.transform.position = pos24;	
int tonsPosE = 1000;
	Vector3 pos25 = anvil4.transform.position;
   		pos25.z = tonsPosE;
	  	anvil4.transform.position = pos25;	
int tonsPosF = 1000;
	Vector3 pos26 = anvil5.transform.position;
   		pos26.z = tonsPosF;
	  	anvil5.transform.position = pos26;

	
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
	
	rshield1.renderer.enabled = false;
	rshield2.renderer.enabled = false;
	rshield3.renderer.enabled = false;
	rshield4.renderer.enabled = false;
	rshield5.renderer.enabled = false;
	rshield6.renderer.enabled = false;
	
	dragon_left.renderer.enabled = false;
	dragon_right.renderer.enabled = false;
	ScoreTable.renderer.enabled = false;
	// Type 2 switches whole GameObjects on through active, and minigameReallyOver switches them
	// off with the same flag.
	minigame_fundo31.active = true;
	minigame_fundo32.active = true;
	
	cogumelo1.active = true;	
	cogumelo2.active = true;
	cogumelo3.active = true;
	cogumelo4.active = true;
	cogumelo5.active = true;
	cogumelo6.active = true;
	cogumelo7.active = true;
	cogumelo8.active = true;
	cogumelo9.active = true;
	cogumelo10.active = true;
	cogumelo11.active = true;
	
	
	// ourBarrelGuy is activated before MoveOnBarrelo is sent, since SendMessage is not delivered
	// to inactive objects.
	ourBarrelGuy.active = true;	
	ourBarrelGuy.SendMessage("MoveOnBarrelo");
			// The position is then set one axis at a time to x -5.77388, y -8.56348 and z 8. These
			// writes come after the synchronous message, so these are the values the object holds
			// when this method returns.
			int tonsPos8 = 8;
	Vector3 pos8 = ourBarrelGuy.transform.position;
   		pos8.z = tonsPos8;
	  	ourBarrelGuy.transform.position = pos8;
			float tonsPos9 = -8.56348f;
	Vector3 pos9 = ourBarrelGuy.transform.position;
   		pos9.y = tonsPos9;
	  	ourBarrelGuy.transform.position = pos9;
			float tonsPos10 = -5.77388f;
	Vector3 pos5 = ourBarrelGuy.transform.position;
   		pos5.x = tonsPos10;
	  	ourBarrelGuy.transform.position = pos5;	
	  	// Setting minigame_started to 1 lets a later minigameOver call do its cleanup;
	  	// minigame3_lost is cleared for the new round.
	  	info_minigame_done_pg = 1;
		minigame_started = 1;
		minigame3_lost = 0;
}   
}
}
