/*
 * Renders the information panel for the unit whose code is in UnitSelected, using Unity's
 * immediate-mode GUI calls, which are only valid while an OnGUI pass is running. Units_Info walks
 * an else-if chain of 29 distinct codes. The matching branch outlines that unit's cell in a grid
 * on the left, then fills a text column at x 770 with name, price, cost and stats, upgrade icons,
 * and rows of sword and shield icons. GUI.color and GUI.skin.font are shared global state; each
 * branch changes both several times and ends on white and myFont. A code matching no branch draws
 * nothing and leaves both untouched.
 */
using UnityEngine;

public partial class SelectArmy : MonoBehaviour {

	/// <summary>
	/// Reads UnitSelected, the texture fields and the price fields, and writes no field, so running
	/// it for every OnGUI event simply redraws the same panel. Grid cells by code, left to right:
	/// row y 128 holds 1, 11, 12, 13, 14, 2; row 257 holds 21, 22, 3, 31, 32, 33; row 380 holds 34,
	/// 4, 41, 42, 5, 51; row 508 holds 52, 53, 6, 61, 62, 63; row 643 holds 70 to 74. The columns
	/// sit at x 18, 140, 260, 380, 500 and 620.
	/// </summary>
	public virtual void Units_Info (){
			// Codes are compared in turn and the first equal one wins. All 29 codes differ, so the
			// order only decides how many comparisons run; code 74 is reached after 28 failed
			// tests. A new unit needs its own branch here and a free grid cell for its highlight
			// box.
			if(UnitSelected == 1){
				// Outlines the top-left cell with a 110 by 110 box at (18,128). Rect takes x, y,
				// width and height in GUI pixels, with y growing downward, so each later branch
				// moves the same box around the grid by changing only x and y.
				GUI.DrawTexture(new Rect(18,128,110,110), box_selected);
				// These three lines build black one channel at a time. Each new Color copies the
				// untouched channels from the current GUI.color, so an incoming (1,1,1,0.5)
				// becomes (0,1,1,0.5), then (0,0,1,0.5), then (0,0,0,0.5), and the caller's alpha
				// survives. The highlight box above was drawn before this change, so it uses
				// whatever tint was active when the method began.
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				// The skin font is read when each label draws, so it has to be set before the
				// first label. The assignment stays on the shared skin after this method returns,
				// which is why every branch sets myFont again at its end.
				GUI.skin.font = myFont;

				// Header rows share x 770 and step 19 pixels (143, 162, 181, 200). Every label box
				// in the method is 600 wide and 30 tall, so the text column starts at 770 whatever
				// the length of the string.
				GUI.Label(new Rect(770f, 143f, 600f, 30f), "Knight with Sword and Shield");
				// Only the word is drawn here, in black. Its number is a separate label on the
				// same row in green. This branch puts the number at 816, while the other priced
				// branches use 826, so the gap after "Price: " is narrower for this unit.
				GUI.Label(new Rect(770f, 162f, 600f, 30f), "Price: ");

				// Same three-step pattern, now giving green (0.1, 0.8, 0.1) for the price value.
				// Alpha still carries through from the caller, so a faded panel stays faded.
				GUI.color = new Color(0.1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0.8f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0.1f, GUI.color.a);
				GUI.skin.font = myFont;
				// The price here is fixed text. Most later branches instead call ToString on a
				// price field, so changing any price field does not alter what this unit shows.
				GUI.Label(new Rect(816f, 162f, 600f, 30f), "800");



				GUI.skin.font = myFont;
				// Back to black before the section headings. Without it, "Stats: " and "Other
				// Informations: " would inherit the green price tint.
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);
				// These two headings line up with the icon rows drawn at the end of the branch.
				// The swords at y 183 sit beside "Stats: " at 181, and the shields at y 203 sit
				// beside the heading at 200.
				GUI.Label(new Rect(770f, 181f, 600f, 30f), "Stats: ");
				GUI.Label(new Rect(770f, 200f, 600f, 30f), "Other Informations: ");

				// The smaller detail font starts a second block at y 300 with a 14-pixel step. In
				// this branch it runs 12 rows, 300 through 454, all fixed strings rather than
				// values read from fields.
				GUI.skin.font = myFont2;
				GUI.Label(new Rect(770f, 300f, 600f, 30f), "Cost: 3 Food and 1 Gold");
				GUI.Label(new Rect(770f, 314f, 600f, 30f), "Training Time: 53 Sec.");
				GUI.Label(new Rect(770f, 328f, 600f, 30f), "Type: Spear Unit, Skilled, Armored");
				// The leading "// " is part of the label string and appears on screen as written.
				// It is not a source comment, so removing it changes what players see.
				GUI.Label(new Rect(770f, 342f, 600f, 30f), "// Armor: Gambeson, Chausses and Mail Hauberk");
				GUI.Label(new Rect(770f, 356f, 600f, 30f), "// Weapon: Spear"); 
				GUI.Label(new Rect(770f, 370f, 600f, 30f), "Armor (Force/Melee/Area/Projectile): 0/4/4/9");
				GUI.Label(new Rect(770f, 384f, 600f, 30f), "Advantages: vs. Cavalies");
				GUI.Label(new Rect(770f, 398f, 600f, 30f), "Life: 220 loose per hit");
				GUI.Label(new Rect(770f, 412f, 600f, 30f), "Attack (Force/Melee/Area/Projectile): 0/14/0/0");
				GUI.Label(new Rect(770f, 426f, 600f, 30f), "Speed (Travel/Travel rural/War): 1.2/0.8/0.8");
				GUI.Label(new Rect(770f, 440f, 600f, 30f), "Sight radius: 7 segments");
				GUI.Label(new Rect(770f, 454f, 600f, 30f), "Damage Modifier vs. Building: 1/1.5/1");

				// myFont4 is used only for the upgrade captions at y 491 and 526. The icons that
				// go with each caption are placed to its right, from about x 890, and drawn a few
				// pixels higher than the text row.
				GUI.skin.font = myFont4;
				GUI.Label(new Rect(770f, 491f, 600f, 30f), "This unit has, when upgrated to the maximum:");
				// DrawTexture stretches each texture to the given rectangle, so mini1 appears at
				// 32 by 36 regardless of its source size. The next icon starts at 920, and 890 +
				// 32 = 922, so the two overlap by two pixels and the later call draws on top.
				GUI.DrawTexture(new Rect(890,485, 32,36), mini1);			
				GUI.DrawTexture(new Rect(920,486, 32,35), mini7);								

				GUI.skin.font = myFont;

				// White removes the tint, so the icon textures below show their own colours.
				// GUI.color multiplies texture colours, so left black it would draw every sword
				// and shield as a dark shape. This white, with the caller's alpha, is also what
				// GUI code after this method sees.
				GUI.color = new Color(1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 1f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 1f, GUI.color.a);
				// Sword icons go in a row at y 183 starting at x 838 and stepping 12 pixels;
				// shield icons go at y 203 starting at 842 and stepping 14. With 22-pixel icons,
				// neighbours overlap. For this unit that means one sword, shields at 842 and 856,
				// and shield_um_quarto in the third slot at 870.
				GUI.DrawTexture(new Rect(838,183, 22,22), sword);
				GUI.DrawTexture(new Rect(842,203, 22,22), shield);
				GUI.DrawTexture(new Rect(856,203, 22,22), shield);
				GUI.DrawTexture(new Rect(870,203, 22,22), shield_um_quarto);
			}
			else if(UnitSelected == 11){
				// Code 11 outlines the second top-row cell at (140,128). The column step is 122
				// from 18 to 140 and 120 for the rest of the row.
				GUI.DrawTexture(new Rect(140,128, 110,110), box_selected);
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.skin.font = myFont;
				//Knight II
				GUI.Label(new Rect(770f, 143f, 600f, 30f), "Knight with Axe and Shield");
				GUI.Label(new Rect(770f, 162f, 600f, 30f), "Price: ");

				GUI.color = new Color(0.1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0.8f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0.1f, GUI.color.a);
				// Reads price_knight_axe on every pass, so a change to that field shows the next
				// time the GUI draws. The number sits at x 826, ten pixels right of code 1.
				GUI.Label(new Rect(826f, 162f, 600f, 30f), price_knight_axe.ToString());
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.Label(new Rect(770f, 181f, 600f, 30f), "Stats: ");
				GUI.Label(new Rect(770f, 200f, 600f, 30f), "Other Informations: ");

				GUI.skin.font = myFont2;
				GUI.Label(new Rect(770f, 300f, 600f, 30f), "Cost: 3 Food and 1 Gold");
				GUI.Label(new Rect(770f, 314f, 600f, 30f), "Training Time: 53 Sec. ");
				GUI.Label(new Rect(770f, 328f, 600f, 30f), "Type: Melee unit, Skilled, Armored, Strong");
				GUI.Label(new Rect(770f, 342f, 600f, 30f), "// Armor: Gambeson, Chausses and Mail Hauberk");
				GUI.Label(new Rect(770f, 356f, 600f, 30f), "// Weapon: Axe, Shield"); 
				// The detail block ends at row 370 here. The upgrade caption keeps its fixed y of
				// 491 regardless, so the empty space below the text varies from unit to unit.
				GUI.Label(new Rect(770f, 370f, 600f, 30f), "Weapons: Axe and Shield");

				GUI.skin.font = myFont4;
				GUI.Label(new Rect(770f, 491f, 600f, 30f), "This unit has, when upgrated to the maximum:");

				GUI.DrawTexture(new Rect(890,485, 32,36), mini1);	
				GUI.DrawTexture(new Rect(920,486, 32,35), mini7);	

				GUI.skin.font = myFont;
				GUI.color = new Color(1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 1f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 1f, GUI.color.a);
				// Two swords at 838 and 850, one more than code 1. The shield row is the same as
				// code 1, ending in shield_um_quarto at 870.
				GUI.DrawTexture(new Rect(838,183, 22,22), sword);GUI.DrawTexture(new Rect(850,183, 22,22), sword);
				GUI.DrawTexture(new Rect(842,203, 22,22), shield);GUI.DrawTexture(new Rect(856,203, 22,22), shield);
				GUI.DrawTexture(new Rect(870,203, 22,22), shield_um_quarto);
			}
			else if(UnitSelected == 12){
				// Code 12 outlines the third top-row cell at (260,128).
				GUI.DrawTexture(new Rect(260,128, 110,110), box_selected);
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.skin.font = myFont;
				//Knight III
				GUI.Label(new Rect(770f, 143f, 600f, 30f), "Knight with Sword, Armor and Shield");
				GUI.Label(new Rect(770f, 162f, 600f, 30f), "Price: ");
				GUI.color = new Color(0.1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0.8f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0.1f, GUI.color.a);
				// price_knight_armor_sword supplies the green number at the shared x 826.
				GUI.Label(new Rect(826f, 162f, 600f, 30f), price_knight_armor_sword.ToString());
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.Label(new Rect(770f, 181f, 600f, 30f), "Stats: ");
				GUI.Label(new Rect(770f, 200f, 600f, 30f), "Other Informations: ");

				GUI.skin.font = myFont2;
				GUI.Label(new Rect(770f, 300f, 600f, 30f), "Cost: 3 Food, 1 Gold and 3 Metal");
				GUI.Label(new Rect(770f, 314f, 600f, 30f), "Training Time: 53 Sec. ");
				GUI.Label(new Rect(770f, 328f, 600f, 30f), "Type: Spear unit, Skilled, Armored, Strong, Guard");
				GUI.Label(new Rect(770f, 342f, 600f, 30f), "// Armor: Lamellar, Chausses and Plate Cuirass");
				GUI.Label(new Rect(770f, 356f, 600f, 30f), "// Weapon: Sword and Spear, Shield");
				GUI.Label(new Rect(770f, 370f, 600f, 30f), "Weapons: Sword, Spear and Shield");
				// One more detail row at 384 than code 11, one 14-pixel step lower.
				GUI.Label(new Rect(770f, 384f, 600f, 30f), "Other: Blocks Gates");

				GUI.skin.font = myFont4;
				GUI.Label(new Rect(770f, 491f, 600f, 30f), "This unit has, when upgrated to the maximum:");

				GUI.DrawTexture(new Rect(890,485, 32,36), mini1);	
				GUI.DrawTexture(new Rect(920,486, 32,35), mini7);	

				// A second caption at y 526 appears only for codes 12, 13, 14, 21, 22, 34, 52, 53
				// and 63. It is still in myFont4 because the font was not changed after the first
				// caption. Its icon mini4 sits at y 519, seven pixels above the text row.
				GUI.Label(new Rect(770f, 526f, 600f, 30f), "This unit gives to city+1, when upgrated to the maximum:");
				GUI.DrawTexture(new Rect(905,519, 32,35), mini4);

				GUI.skin.font = myFont;
				GUI.color = new Color(1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 1f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 1f, GUI.color.a);
				GUI.DrawTexture(new Rect(838,183, 22,22), sword);
				// Three full shields at 842, 856 and 870, with several calls sharing one source
				// line. The next line adds shield_meia in the fourth slot at 884.
				GUI.DrawTexture(new Rect(842,203, 22,22), shield);GUI.DrawTexture(new Rect(856,203, 22,22), shield);GUI.DrawTexture(new Rect(870,203, 22,22), shield);
				GUI.DrawTexture(new Rect(884,203, 22,22), shield_meia);
			}
			else if(UnitSelected == 13){
				// Code 13 outlines (380,128). Apart from the name, the price field and the weapon
				// text, this branch lays out the same rows as code 12.
				GUI.DrawTexture(new Rect(380,128, 110,110), box_selected);
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.skin.font = myFont;
				//Knight IV
				GUI.Label(new Rect(770f, 143f, 600f, 30f), "Knight with Axe, Armor and Shield");
				GUI.Label(new Rect(770f, 162f, 600f, 30f), "Price: ");
				GUI.color = new Color(0.1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0.8f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0.1f, GUI.color.a);
				// price_knight_armor_axe supplies the number.
				GUI.Label(new Rect(826f, 162f, 600f, 30f), price_knight_armor_axe.ToString());
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.Label(new Rect(770f, 181f, 600f, 30f), "Stats: ");
				GUI.Label(new Rect(770f, 200f, 600f, 30f), "Other Informations: ");

				GUI.skin.font = myFont2;
				GUI.Label(new Rect(770f, 300f, 600f, 30f), "Cost: 3 Food, 1 Gold and 3 Metal");
				GUI.Label(new Rect(770f, 314f, 600f, 30f), "Training Time: 53 Sec. ");
				GUI.Label(new Rect(770f, 328f, 600f, 30f), "Type: Melee unit, Skilled, Armored, Strong, Guard");
				GUI.Label(new Rect(770f, 342f, 600f, 30f), "// Armor: Lamellar, Chausses and Plate Cuirass");
				GUI.Label(new Rect(770f, 356f, 600f, 30f), "// Weapon: Axe, Shield"); 
				GUI.Label(new Rect(770f, 370f, 600f, 30f), "Weapons: Axe and Shield");
				GUI.Label(new Rect(770f, 384f, 600f, 30f), "Other: Blocks Gates");
				GUI.Label(new Rect(770f, 398f, 600f, 30f), "");
				GUI.Label(new Rect(770f, 412f, 600f, 30f), "");

				GUI.skin.font = myFont4;
				GUI.Label(new Rect(770f, 491f, 600f, 30f), "This unit has, when upgrated to the maximum:");

				GUI.DrawTexture(new Rect(890,485, 32,36), mini1);	
				GUI.DrawTexture(new Rect(920,486, 32,35), mini7);	

				GUI.Label(new Rect(770f, 526f, 600f, 30f), "This unit gives to city+1, when upgrated to the maximum:");
				GUI.DrawTexture(new Rect(905,519, 32,35), mini4);

				GUI.skin.font = myFont;
				GUI.color = new Color(1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 1f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 1f, GUI.color.a);
				// Two swords, three full shields and shield_meia at 884: the icon pattern of code
				// 12 with one more sword.
				GUI.DrawTexture(new Rect(838,183, 22,22), sword);GUI.DrawTexture(new Rect(850,183, 22,22), sword);
				GUI.DrawTexture(new Rect(842,203, 22,22), shield);GUI.DrawTexture(new Rect(856,203, 22,22), shield);GUI.DrawTexture(new Rect(870,203, 22,22), shield);
				GUI.DrawTexture(new Rect(884,203, 22,22), shield_meia);
			}
			else if(UnitSelected == 14){
				// Code 14 outlines the fifth top-row cell at (500,128).
				GUI.DrawTexture(new Rect(500,128, 110,110), box_selected);
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.skin.font = myFont;
				//Knight V
				GUI.Label(new Rect(770f, 143f, 600f, 30f), "Knight with Hammer, Armor and Shield");
				GUI.Label(new Rect(770f, 162f, 600f, 30f), "Price: ");
				GUI.color = new Color(0.1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0.8f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0.1f, GUI.color.a);
				// price_knight_armor_hammer supplies the number.
				GUI.Label(new Rect(826f, 162f, 600f, 30f), price_knight_armor_hammer.ToString());
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.Label(new Rect(770f, 181f, 600f, 30f), "Stats: ");
				GUI.Label(new Rect(770f, 200f, 600f, 30f), "Other Informations: ");

				GUI.skin.font = myFont2;
				GUI.Label(new Rect(770f, 300f, 600f, 30f), "Cost: 3 Food, 1 Gold and 3 Metal");
				GUI.Label(new Rect(770f, 314f, 600f, 30f), "Training Time: 53 Sec. ");
				GUI.Label(new Rect(770f, 328f, 600f, 30f), "Type: Melee unit, Skilled, Armored, Strong, Guard");
				GUI.Label(new Rect(770f, 342f, 600f, 30f), "// Armor: Lamellar, Chausses and Plate Cuirass");
				GUI.Label(new Rect(770f, 356f, 600f, 30f), "// Weapon: Hammer, Shield"); 
				GUI.Label(new Rect(770f, 370f, 600f, 30f), "Weapons: Hammer and Shield");
				GUI.Label(new Rect(770f, 384f, 600f, 30f), "Other: Blocks Gates");
				GUI.Label(new Rect(770f, 398f, 600f, 30f), "");
				GUI.Label(new Rect(770f, 412f, 600f, 30f), "");
				GUI.Label(new Rect(770f, 426f, 600f, 30f), "");

				GUI.skin.font = myFont4;
				GUI.Label(new Rect(770f, 491f, 600f, 30f), "This unit has, when upgrated to the maximum:");

				GUI.DrawTexture(new Rect(890,485, 32,36), mini1);	
				GUI.DrawTexture(new Rect(920,486, 32,35), mini7);	

				GUI.Label(new Rect(770f, 526f, 600f, 30f), "This unit gives to city+1, when upgrated to the maximum:");
				GUI.DrawTexture(new Rect(905,519, 32,35), mini4);

				GUI.skin.font = myFont;
				GUI.color = new Color(1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 1f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 1f, GUI.color.a);
				// Three swords at 838, 850 and 862, each 12 pixels apart.
				GUI.DrawTexture(new Rect(838,183, 22,22), sword);GUI.DrawTexture(new Rect(850,183, 22,22), sword);GUI.DrawTexture(new Rect(862,183, 22,22), sword);
				GUI.DrawTexture(new Rect(842,203, 22,22), shield);GUI.DrawTexture(new Rect(856,203, 22,22), shield);GUI.DrawTexture(new Rect(870,203, 22,22), shield);
				// Shields four and five at 884 and 898 complete a row of five full icons with no
				// fractional one. The row's right edge is 898 + 22 = 920.
				GUI.DrawTexture(new Rect(884,203, 22,22), shield);GUI.DrawTexture(new Rect(898,203, 22,22), shield);
			}
			else if(UnitSelected == 2){
				// Code 2 outlines (620,128), the last cell of the top row.
				GUI.DrawTexture(new Rect(620,128, 110,110), box_selected);
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.skin.font = myFont;
				//Knight Paladin
				GUI.Label(new Rect(770f, 143f, 600f, 30f), "Knight Paladin");
				GUI.Label(new Rect(770f, 162f, 600f, 30f), "Price: ");
				GUI.color = new Color(0.1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0.8f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0.1f, GUI.color.a);
				// Fixed price text again, like code 1, so no price field feeds this panel.
				GUI.Label(new Rect(826f, 162f, 600f, 30f), "1500");
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.Label(new Rect(770f, 181f, 600f, 30f), "Stats: ");
				GUI.Label(new Rect(770f, 200f, 600f, 30f), "Other Informations: ");

				GUI.skin.font = myFont2;
				GUI.Label(new Rect(770f, 300f, 600f, 30f), "Cost: 9 Food, 1 Gold and 1 Wood");
				GUI.Label(new Rect(770f, 314f, 600f, 30f), "Training Time: 37 Sec. ");
				GUI.Label(new Rect(770f, 328f, 600f, 30f), "Type: Melee unit, Cavalry, Armored");
				GUI.Label(new Rect(770f, 342f, 600f, 30f), "// Armor: Lamellar and Plate Cuirass");
				GUI.Label(new Rect(770f, 356f, 600f, 30f), "// Weapon: Sword, Shield");
				GUI.Label(new Rect(770f, 370f, 600f, 30f), "Devastator vs. spear units");
				GUI.Label(new Rect(770f, 384f, 600f, 30f), "Gate Damage (Force/Melee/Area): 150/14/21"); 
				GUI.Label(new Rect(770f, 398f, 600f, 30f), "");

				GUI.skin.font = myFont4;
				GUI.Label(new Rect(770f, 491f, 600f, 30f), "This unit has, when upgrated to the maximum:");

				// Only mini1 is drawn beside the caption; this unit has no mini7.
				GUI.DrawTexture(new Rect(890,485, 32,36), mini1);				

				GUI.skin.font = myFont;
				GUI.color = new Color(1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 1f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 1f, GUI.color.a);
				GUI.DrawTexture(new Rect(838,183, 22,22), sword);
				// One sword, then a full shield at 842 followed by shield_meia at 856.
				GUI.DrawTexture(new Rect(842,203, 22,22), shield);GUI.DrawTexture(new Rect(856,203, 22,22), shield_meia);
			}
			else if(UnitSelected == 21){
				// Code 21 starts the second grid row at (18,257), 129 pixels below the first row.
				GUI.DrawTexture(new Rect(18,257, 110,110), box_selected);
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.skin.font = myFont;
				//Archer I
				GUI.Label(new Rect(770f, 143f, 600f, 30f), "Archer with Armor");
				GUI.Label(new Rect(770f, 162f, 600f, 30f), "Price: ");
				GUI.color = new Color(0.1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0.8f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0.1f, GUI.color.a);
				// price_archer_armor supplies the number.
				GUI.Label(new Rect(826f, 162f, 600f, 30f), price_archer_armor.ToString());
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.Label(new Rect(770f, 181f, 600f, 30f), "Stats: ");
				GUI.Label(new Rect(770f, 200f, 600f, 30f), "Other Informations: ");

				GUI.skin.font = myFont2;
				GUI.Label(new Rect(770f, 300f, 600f, 30f), "Cost: 2 Food, 1 Gold and 1 Wood");
				GUI.Label(new Rect(770f, 314f, 600f, 30f), "Training Time: 29 Sec. ");
				GUI.Label(new Rect(770f, 328f, 600f, 30f), "Type: Projectile unit, Skirmisher, Skilled, Armored");
				GUI.Label(new Rect(770f, 342f, 600f, 30f), "// Armor: Gambeson");
				GUI.Label(new Rect(770f, 356f, 600f, 30f), "// Weapon: Bow and arrow"); 

				GUI.skin.font = myFont4;
				GUI.Label(new Rect(770f, 491f, 600f, 30f), "This unit has, when upgrated to the maximum:");

				GUI.DrawTexture(new Rect(890,485, 32,36), mini1);	
				// The second caption's icon sits at x 900 here, five pixels left of the 905 used
				// by the knight branches, though the caption text is the same.
				GUI.Label(new Rect(770f, 526f, 600f, 30f), "This unit gives to city+1, when upgrated to the maximum:");
				GUI.DrawTexture(new Rect(900,519, 32,35), mini4);

				GUI.skin.font = myFont;
				GUI.color = new Color(1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 1f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 1f, GUI.color.a);
				GUI.DrawTexture(new Rect(838,183, 22,22), sword);
				// sword_um_quarto takes the second sword slot at 850, straight after the single
				// full sword.
				GUI.DrawTexture(new Rect(850,183, 22,22), sword_um_quarto);
				GUI.DrawTexture(new Rect(842,203, 22,22), shield);GUI.DrawTexture(new Rect(856,203, 22,22), shield);
				// shield_tres_quartos fills the third shield slot at 870, after two full shields.
				GUI.DrawTexture(new Rect(870,203, 22,22), shield_tres_quartos);
			}
			else if(UnitSelected == 22){
				// Code 22 outlines (140,257).
				GUI.DrawTexture(new Rect(140,257, 110,110), box_selected);
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.skin.font = myFont;
				//Archer II
				GUI.Label(new Rect(770f, 143f, 600f, 30f), "Archer with Armor and Helmet");
				GUI.Label(new Rect(770f, 162f, 600f, 30f), "Price: ");
				GUI.color = new Color(0.1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0.8f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0.1f, GUI.color.a);
				// price_archer_armor_helmet supplies the number.
				GUI.Label(new Rect(826f, 162f, 600f, 30f), price_archer_armor_helmet.ToString());
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.Label(new Rect(770f, 181f, 600f, 30f), "Stats: ");
				GUI.Label(new Rect(770f, 200f, 600f, 30f), "Other Informations: ");

				GUI.skin.font = myFont2;
				GUI.Label(new Rect(770f, 300f, 600f, 30f), "Cost: 3 Food, 1 Gold and 2 Wood");
				GUI.Label(new Rect(770f, 314f, 600f, 30f), "Training Time: 26 Sec. ");
				GUI.Label(new Rect(770f, 328f, 600f, 30f), "Type: Projectile unit, Skirmisher, Skilled, Armored");
				GUI.Label(new Rect(770f, 342f, 600f, 30f), "// Armor: Gambeson and Helmet");
				GUI.Label(new Rect(770f, 356f, 600f, 30f), "// Weapon: Bow and arrow"); 

				GUI.skin.font = myFont4;
				GUI.Label(new Rect(770f, 491f, 600f, 30f), "This unit has, when upgrated to the maximum:");

				GUI.DrawTexture(new Rect(890,485, 32,36), mini1);	
				GUI.Label(new Rect(770f, 526f, 600f, 30f), "This unit gives to city+1, when upgrated to the maximum:");
				GUI.DrawTexture(new Rect(900,519, 32,35), mini4);

				GUI.skin.font = myFont;
				GUI.color = new Color(1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 1f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 1f, GUI.color.a);
				// Same sword row as code 21: one full sword, then sword_um_quarto at 850.
				GUI.DrawTexture(new Rect(838,183, 22,22), sword);GUI.DrawTexture(new Rect(850,183, 22,22), sword_um_quarto);
				GUI.DrawTexture(new Rect(842,203, 22,22), shield);GUI.DrawTexture(new Rect(856,203, 22,22), shield);GUI.DrawTexture(new Rect(870,203, 22,22), shield);
				// shield_um_quarto at 884 follows three full shields, one slot further right than
				// code 21's fractional shield.
				GUI.DrawTexture(new Rect(884,203, 22,22), shield_um_quarto);
			}
			else if(UnitSelected == 3){
				// Code 3 outlines (260,257), in the second row even though the code has one digit.
				// The tens digit of a code does not fix its grid row.
				GUI.DrawTexture(new Rect(260,257, 110,110), box_selected);
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.skin.font = myFont;
				//Archer III
				GUI.Label(new Rect(770f, 143f, 600f, 30f), "Archer with Armor and Shield");
				GUI.Label(new Rect(770f, 162f, 600f, 30f), "Price: ");
				GUI.color = new Color(0.1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0.8f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0.1f, GUI.color.a);
				// Fixed price text, not a field.
				GUI.Label(new Rect(826f, 162f, 600f, 30f), "800");
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.Label(new Rect(770f, 181f, 600f, 30f), "Stats: ");
				GUI.Label(new Rect(770f, 200f, 600f, 30f), "Other Informations: ");

				GUI.skin.font = myFont2;
				GUI.Label(new Rect(770f, 300f, 600f, 30f), "Cost: 3 Food, 1 Gold and 2 Wood");
				GUI.Label(new Rect(770f, 314f, 600f, 30f), "Training Time: 26 Sec. ");
				GUI.Label(new Rect(770f, 328f, 600f, 30f), "Type: Projectile unit, Skirmisher, Skilled, Armored");
				GUI.Label(new Rect(770f, 342f, 600f, 30f), "// Armor: Gambeson");
				GUI.Label(new Rect(770f, 356f, 600f, 30f), "// Weapon: Bow and arrow, Shield"); 

				GUI.skin.font = myFont4;
				GUI.Label(new Rect(770f, 491f, 600f, 30f), "This unit has, when upgrated to the maximum:");

				GUI.DrawTexture(new Rect(890,485, 32,36), mini1);	
				GUI.DrawTexture(new Rect(920,486, 32,35), mini7);	

				GUI.skin.font = myFont;
				GUI.color = new Color(1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 1f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 1f, GUI.color.a);
				// Three swords. The shield row below has four full icons, from 842 to 884.
				GUI.DrawTexture(new Rect(838,183, 22,22), sword);GUI.DrawTexture(new Rect(850,183, 22,22), sword);GUI.DrawTexture(new Rect(862,183, 22,22), sword);
				GUI.DrawTexture(new Rect(842,203, 22,22), shield);GUI.DrawTexture(new Rect(856,203, 22,22), shield);
				GUI.DrawTexture(new Rect(870,203, 22,22), shield);GUI.DrawTexture(new Rect(884,203, 22,22), shield);
			}
			else if(UnitSelected == 31){
				// Code 31 outlines (380,257).
				GUI.DrawTexture(new Rect(380,257, 110,110), box_selected);
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.skin.font = myFont;
				//Archer IV
				GUI.Label(new Rect(770f, 143f, 600f, 30f), "Archer with Armor and Shield");
				GUI.Label(new Rect(770f, 162f, 600f, 30f), "Price: ");
				GUI.color = new Color(0.1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0.8f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0.1f, GUI.color.a);
				// price_axe_shield supplies the green number for this panel.
				GUI.Label(new Rect(826f, 162f, 600f, 30f), price_axe_shield.ToString());
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.Label(new Rect(770f, 181f, 600f, 30f), "Stats: ");
				GUI.Label(new Rect(770f, 200f, 600f, 30f), "Other Informations: ");

				GUI.skin.font = myFont2;
				GUI.Label(new Rect(770f, 300f, 600f, 30f), "Cost: 3 Food, 1 Gold and 3 Wood");
				GUI.Label(new Rect(770f, 314f, 600f, 30f), "Training Time: 37 Sec. ");
				GUI.Label(new Rect(770f, 328f, 600f, 30f), "Type: Melee unit, Spear unit, Skirmisher, Skilled, Armored");
				GUI.Label(new Rect(770f, 342f, 600f, 30f), "// Armor: Lamellar and Chausses");
				GUI.Label(new Rect(770f, 356f, 600f, 30f), "// Weapon: Axe, Spear, Shield"); 
				GUI.Label(new Rect(770f, 370f, 600f, 30f), "Weapons: Axe, Spear and Shield");
				GUI.Label(new Rect(770f, 384f, 600f, 30f), "Will not have an additional attack agains (3X)");

				GUI.skin.font = myFont4;
				GUI.Label(new Rect(770f, 491f, 600f, 30f), "This unit has, when upgrated to the maximum:");

				GUI.DrawTexture(new Rect(890,485, 32,36), mini1);	
				GUI.DrawTexture(new Rect(920,486, 32,35), mini7);	

				GUI.skin.font = myFont;
				GUI.color = new Color(1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 1f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 1f, GUI.color.a);
				GUI.DrawTexture(new Rect(838,183, 22,22), sword);GUI.DrawTexture(new Rect(850,183, 22,22), sword);GUI.DrawTexture(new Rect(862,183, 22,22), sword);
				GUI.DrawTexture(new Rect(842,203, 22,22), shield);GUI.DrawTexture(new Rect(856,203, 22,22), shield);GUI.DrawTexture(new Rect(870,203, 22,22), shield);
				// Shields four to six at 884, 898 and 912 give six full shields, with the last
				// right edge at 912 + 22 = 934.
				GUI.DrawTexture(new Rect(884,203, 22,22), shield);GUI.DrawTexture(new Rect(898,203, 22,22), shield);GUI.DrawTexture(new Rect(912,203, 22,22), shield);
			}
			else if(UnitSelected == 32){
				// Code 32 outlines (500,257).
				GUI.DrawTexture(new Rect(500,257, 110,110), box_selected);
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.skin.font = myFont;
				//Archer V
				GUI.Label(new Rect(770f, 143f, 600f, 30f), "Archer with Hammer");
				GUI.Label(new Rect(770f, 162f, 600f, 30f), "Price: ");
				GUI.color = new Color(0.1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0.8f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0.1f, GUI.color.a);
				// price_hammer supplies the number.
				GUI.Label(new Rect(826f, 162f, 600f, 30f), price_hammer.ToString());
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.Label(new Rect(770f, 181f, 600f, 30f), "Stats: ");
				GUI.Label(new Rect(770f, 200f, 600f, 30f), "Other Informations: ");

				GUI.skin.font = myFont2;
				GUI.Label(new Rect(770f, 300f, 600f, 30f), "Cost: 3 Food, 1 Gold and 3 Wood");
				GUI.Label(new Rect(770f, 314f, 600f, 30f), "Training Time: 41 Sec. ");
				GUI.Label(new Rect(770f, 328f, 600f, 30f), "Type: Skirmisher, Skilled, Armored, Strong");
				GUI.Label(new Rect(770f, 342f, 600f, 30f), "// Armor: Lamellar and Chausses");
				GUI.Label(new Rect(770f, 356f, 600f, 30f), "// Weapon: Hammer"); 

				GUI.skin.font = myFont4;
				GUI.Label(new Rect(770f, 491f, 600f, 30f), "This unit has, when upgrated to the maximum:");

				GUI.DrawTexture(new Rect(890,485, 32,36), mini1);	
				GUI.DrawTexture(new Rect(920,486, 32,35), mini7);	

				GUI.skin.font = myFont;
				GUI.color = new Color(1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 1f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 1f, GUI.color.a);
				// Four swords at 838, 850, 862 and 874, then four full shields on the next two
				// lines.
				GUI.DrawTexture(new Rect(838,183, 22,22), sword);GUI.DrawTexture(new Rect(850,183, 22,22), sword);GUI.DrawTexture(new Rect(862,183, 22,22), sword);GUI.DrawTexture(new Rect(874,183, 22,22), sword);
				GUI.DrawTexture(new Rect(842,203, 22,22), shield);GUI.DrawTexture(new Rect(856,203, 22,22), shield);
				GUI.DrawTexture(new Rect(870,203, 22,22), shield);GUI.DrawTexture(new Rect(884,203, 22,22), shield);
			}
			else if(UnitSelected == 33){
				// Code 33 outlines (620,257), the last cell of the second row.
				GUI.DrawTexture(new Rect(620,257, 110,110), box_selected);
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.skin.font = myFont;
				//Archer VI
				GUI.Label(new Rect(770f, 143f, 600f, 30f), "Archer with Hammer and Shield");
				GUI.Label(new Rect(770f, 162f, 600f, 30f), "Price: ");
				GUI.color = new Color(0.1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0.8f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0.1f, GUI.color.a);
				// price_hammer_shield supplies the number.
				GUI.Label(new Rect(826f, 162f, 600f, 30f), price_hammer_shield.ToString());
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.Label(new Rect(770f, 181f, 600f, 30f), "Stats: ");
				GUI.Label(new Rect(770f, 200f, 600f, 30f), "Other Informations: ");

				GUI.skin.font = myFont2;
				GUI.Label(new Rect(770f, 300f, 600f, 30f), "Cost: 3 Food, 1 Gold and 3 Wood");
				GUI.Label(new Rect(770f, 314f, 600f, 30f), "Training Time: 40 Sec. ");
				GUI.Label(new Rect(770f, 328f, 600f, 30f), "Type: Skirmisher, Skilled, Armored, Strong");
				GUI.Label(new Rect(770f, 342f, 600f, 30f), "// Armor: Lamellar and Chausses");
				GUI.Label(new Rect(770f, 356f, 600f, 30f), "// Weapon: Hammer and shield"); 
				GUI.Label(new Rect(770f, 370f, 600f, 30f), "Weapons: Hammer, Knife and Shield");
				GUI.Label(new Rect(770f, 384f, 600f, 30f), "");
				GUI.Label(new Rect(770f, 398f, 600f, 30f), "");

				GUI.skin.font = myFont4;
				GUI.Label(new Rect(770f, 491f, 600f, 30f), "This unit has, when upgrated to the maximum:");

				GUI.DrawTexture(new Rect(890,485, 32,36), mini1);	
				GUI.DrawTexture(new Rect(920,486, 32,35), mini7);	

				GUI.skin.font = myFont;
				GUI.color = new Color(1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 1f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 1f, GUI.color.a);
				GUI.DrawTexture(new Rect(838,183, 22,22), sword);GUI.DrawTexture(new Rect(850,183, 22,22), sword);GUI.DrawTexture(new Rect(862,183, 22,22), sword);GUI.DrawTexture(new Rect(874,183, 22,22), sword);
				GUI.DrawTexture(new Rect(842,203, 22,22), shield);GUI.DrawTexture(new Rect(856,203, 22,22), shield);
				GUI.DrawTexture(new Rect(870,203, 22,22), shield);GUI.DrawTexture(new Rect(884,203, 22,22), shield);
				// Shields five and six at 898 and 912 make six full shields, two more than code
				// 32, with the same four swords.
				GUI.DrawTexture(new Rect(898,203, 22,22), shield);GUI.DrawTexture(new Rect(912,203, 22,22), shield);
			}
			else if(UnitSelected == 34){
				// Code 34 opens the third grid row at (18,380).
				GUI.DrawTexture(new Rect(18,380, 110,110), box_selected);
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.skin.font = myFont;
				//Archer VII
				GUI.Label(new Rect(770f, 143f, 600f, 30f), "Archer with Hammer, Armor and Shield");
				GUI.Label(new Rect(770f, 162f, 600f, 30f), "Price: ");
				GUI.color = new Color(0.1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0.8f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0.1f, GUI.color.a);
				// price_hammer_shield_helmet supplies the number.
				GUI.Label(new Rect(826f, 162f, 600f, 30f), price_hammer_shield_helmet.ToString());
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.Label(new Rect(770f, 181f, 600f, 30f), "Stats: ");
				GUI.Label(new Rect(770f, 200f, 600f, 30f), "Other Informations: ");

				GUI.skin.font = myFont2;
				GUI.Label(new Rect(770f, 300f, 600f, 30f), "Cost: 3 Food, 1 Gold and 3 Wood");
				GUI.Label(new Rect(770f, 314f, 600f, 30f), "Training Time: 41 Sec. ");
				GUI.Label(new Rect(770f, 328f, 600f, 30f), "Type: Skirmisher, Skilled, Armored, Strong");
				GUI.Label(new Rect(770f, 342f, 600f, 30f), "// Armor: Lamellar, Chausses and Helmet");
				GUI.Label(new Rect(770f, 356f, 600f, 30f), "// Weapon: Hammer"); 
				GUI.Label(new Rect(770f, 370f, 600f, 30f), "Weapons: Hammer, Knife and Shield");
				// Rows 384 to 412 restate the armor and weapon lines with bow and arrow added, so
				// this detail block runs down to 412.
				GUI.Label(new Rect(770f, 384f, 600f, 30f), "// Armor: Lamellar, Chausses and Helmet");
				GUI.Label(new Rect(770f, 398f, 600f, 30f), "// Weapon: Hammer/Bow and Arrow"); 
				GUI.Label(new Rect(770f, 412f, 600f, 30f), "Weapons: Hammer, Knife, Shield/Bow and Arrow ");

				GUI.skin.font = myFont4;
				GUI.Label(new Rect(770f, 491f, 600f, 30f), "This unit has, when upgrated to the maximum:");

				// mini2 is drawn 45 wide, so 894 + 45 = 939 and the second icon moves to 940
				// instead of the usual 920 to sit just after it.
				GUI.DrawTexture(new Rect(894,485, 45,35), mini2);	
				GUI.DrawTexture(new Rect(940,486, 32,35), mini7);	

				GUI.Label(new Rect(770f, 526f, 600f, 30f), "This unit gives to city+1, when upgrated to the maximum:");
				// The second caption pairs mini2 at 900 with mini4 at 940, where other units show
				// mini4 alone.
				GUI.DrawTexture(new Rect(900,519, 45,35), mini2);
				GUI.DrawTexture(new Rect(940,519, 32,35), mini4);

				GUI.skin.font = myFont;
				GUI.color = new Color(1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 1f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 1f, GUI.color.a);
				GUI.DrawTexture(new Rect(838,183, 22,22), sword);GUI.DrawTexture(new Rect(850,183, 22,22), sword);GUI.DrawTexture(new Rect(862,183, 22,22), sword);GUI.DrawTexture(new Rect(874,183, 22,22), sword);
				GUI.DrawTexture(new Rect(842,203, 22,22), shield);GUI.DrawTexture(new Rect(856,203, 22,22), shield);
				GUI.DrawTexture(new Rect(870,203, 22,22), shield);GUI.DrawTexture(new Rect(884,203, 22,22), shield);
				// Shields five to seven reach x 926, making seven full shields, the longest shield
				// row in the method, ending at 948.
				GUI.DrawTexture(new Rect(898,203, 22,22), shield);GUI.DrawTexture(new Rect(912,203, 22,22), shield);GUI.DrawTexture(new Rect(926,203, 22,22), shield);
			}
			else if(UnitSelected == 4){
				// Code 4 outlines (140,380).
				GUI.DrawTexture(new Rect(140,380, 110,110), box_selected);
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.skin.font = myFont;
				//Skirmisher
				GUI.Label(new Rect(770f, 143f, 600f, 30f), "Skirmisher");
				GUI.Label(new Rect(770f, 162f, 600f, 30f), "Price: ");
				GUI.color = new Color(0.1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0.8f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0.1f, GUI.color.a);
				// Fixed price text, not a field.
				GUI.Label(new Rect(826f, 162f, 600f, 30f), "800");
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.Label(new Rect(770f, 181f, 600f, 30f), "Stats: ");
				GUI.Label(new Rect(770f, 200f, 600f, 30f), "Other Informations: ");

				GUI.skin.font = myFont2;
				GUI.Label(new Rect(770f, 300f, 600f, 30f), "Cost: 4 Food, 2 Wood");
				GUI.Label(new Rect(770f, 314f, 600f, 30f), "Training Time: 12 Sec.");
				GUI.Label(new Rect(770f, 328f, 600f, 30f), "Type: Melee unit, Projectile unit, Skirmisher");
				GUI.Label(new Rect(770f, 342f, 600f, 30f), "// Armor: None");
				GUI.Label(new Rect(770f, 356f, 600f, 30f), "// Weapon: Javelin"); 
				GUI.Label(new Rect(770f, 370f, 600f, 30f), "Weapons: Javelin and Knife");
				GUI.Label(new Rect(770f, 384f, 600f, 30f), "Normal agains everything");
				GUI.Label(new Rect(770f, 398f, 600f, 30f), "Life: 35 loose per hit");
				GUI.Label(new Rect(770f, 412f, 600f, 30f), "Armor (Force/Melee/Area/Projectile): 0/0/0/0");
				GUI.Label(new Rect(770f, 426f, 600f, 30f), "Attack (Force/Melee/Area/Projectile): 0/4/0/6");


				GUI.skin.font = myFont4;
				GUI.Label(new Rect(770f, 491f, 600f, 30f), "This unit has, when upgrated to the maximum:");

				// mini3 is drawn at (900,481), 34 by 37, a little higher and larger than mini1. It
				// is this unit's only upgrade icon.
				GUI.DrawTexture(new Rect(900,481, 34,37), mini3);	

				GUI.skin.font = myFont;
				GUI.color = new Color(1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 1f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 1f, GUI.color.a);
				// One full sword and one full shield, both on one source line.
				GUI.DrawTexture(new Rect(838,183, 22,22), sword);GUI.DrawTexture(new Rect(842,203, 22,22), shield);
			}
			else if(UnitSelected == 41){
				// Code 41 outlines (260,380).
				GUI.DrawTexture(new Rect(260,380, 110,110), box_selected);
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.skin.font = myFont;
				//Archer VIII
				GUI.Label(new Rect(770f, 143f, 600f, 30f), "Longbow Archer with Half Chain Mail");
				GUI.Label(new Rect(770f, 162f, 600f, 30f), "Price: ");
				GUI.color = new Color(0.1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0.8f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0.1f, GUI.color.a);
				// price_longbow_half_chain supplies the number.
				GUI.Label(new Rect(826f, 162f, 600f, 30f), price_longbow_half_chain.ToString());
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.Label(new Rect(770f, 181f, 600f, 30f), "Stats: ");
				GUI.Label(new Rect(770f, 200f, 600f, 30f), "Other Informations: ");

				GUI.skin.font = myFont2;
				// Cost and training time each show two alternatives as plain text; nothing here
				// chooses between them.
				GUI.Label(new Rect(770f, 300f, 600f, 30f), "Cost: 3 Food and 2 or 3 Wood");
				GUI.Label(new Rect(770f, 314f, 600f, 30f), "Training Time: 23 Sec. or 25 Sec. ");
				GUI.Label(new Rect(770f, 328f, 600f, 30f), "Type: Projectile unit, Skirmisher, Skilled, Armored");
				GUI.Label(new Rect(770f, 342f, 600f, 30f), "// Armor: Half-chain mail and Helmet");
				GUI.Label(new Rect(770f, 356f, 600f, 30f), "// Weapon: Bow and arrow"); 
				GUI.Label(new Rect(770f, 370f, 600f, 30f), "Longer Range");
				GUI.Label(new Rect(770f, 384f, 600f, 30f), "Life: 50 loose per hit");

				GUI.skin.font = myFont4;
				GUI.Label(new Rect(770f, 491f, 600f, 30f), "This unit has, when upgrated to the maximum:");

				GUI.DrawTexture(new Rect(900,481, 34,37), mini3);	

				GUI.skin.font = myFont;
				GUI.color = new Color(1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 1f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 1f, GUI.color.a);
				// One sword; the shield row is a full shield at 842 and shield_meia at 856, the
				// same as code 2.
				GUI.DrawTexture(new Rect(838,183, 22,22), sword);GUI.DrawTexture(new Rect(842,203, 22,22), shield);GUI.DrawTexture(new Rect(856,203, 22,22), shield_meia);
			}
			else if(UnitSelected == 42){
				// Code 42 outlines (380,380).
				GUI.DrawTexture(new Rect(380,380, 110,110), box_selected);
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.skin.font = myFont;
				//Archer IX
				GUI.Label(new Rect(770f, 143f, 600f, 30f), "Longbow Archer with Full Chain Mail");
				GUI.Label(new Rect(770f, 162f, 600f, 30f), "Price: ");
				GUI.color = new Color(0.1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0.8f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0.1f, GUI.color.a);
				// price_longbow_full_chain supplies the number.
				GUI.Label(new Rect(826f, 162f, 600f, 30f), price_longbow_full_chain.ToString());
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.Label(new Rect(770f, 181f, 600f, 30f), "Stats: ");
				GUI.Label(new Rect(770f, 200f, 600f, 30f), "Other Informations: ");

				GUI.skin.font = myFont2;
				GUI.Label(new Rect(770f, 300f, 600f, 30f), "Cost: 3 Food and 2 or 3 Wood");
				GUI.Label(new Rect(770f, 314f, 600f, 30f), "Training Time: 23 Sec. or 25 Sec. ");
				GUI.Label(new Rect(770f, 328f, 600f, 30f), "Type: Projectile unit, Skirmisher, Skilled, Armored");
				GUI.Label(new Rect(770f, 342f, 600f, 30f), "// Armor: Full-chain mail unit, Helmet");
				GUI.Label(new Rect(770f, 356f, 600f, 30f), "// Weapon: Bow and arrow"); 
				GUI.Label(new Rect(770f, 370f, 600f, 30f), "Longer Range");
				GUI.Label(new Rect(770f, 384f, 600f, 30f), "Combat Expert");

				GUI.skin.font = myFont4;
				GUI.Label(new Rect(770f, 491f, 600f, 30f), "This unit has, when upgrated to the maximum:");

				GUI.DrawTexture(new Rect(900,481, 34,37), mini3);	

				GUI.skin.font = myFont;
				GUI.color = new Color(1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 1f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 1f, GUI.color.a);
				// sword_tres_quartos takes the second sword slot at 850, after one full sword.
				GUI.DrawTexture(new Rect(838,183, 22,22), sword);GUI.DrawTexture(new Rect(850,183, 22,22), sword_tres_quartos);
				// Two full shields and no fractional one.
				GUI.DrawTexture(new Rect(842,203, 22,22), shield);GUI.DrawTexture(new Rect(856,203, 22,22), shield);
			}
			else if(UnitSelected == 5){
				// Code 5 outlines (500,380).
				GUI.DrawTexture(new Rect(500,380, 110,110), box_selected);
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.skin.font = myFont;
				//Archer X
				GUI.Label(new Rect(770f, 143f, 600f, 30f), "Longbow Archer with Chain Mail and helmet");
				GUI.Label(new Rect(770f, 162f, 600f, 30f), "Price: ");
				GUI.color = new Color(0.1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0.8f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0.1f, GUI.color.a);
				// Fixed price text, not a field.
				GUI.Label(new Rect(826f, 162f, 600f, 30f), "800");
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.Label(new Rect(770f, 181f, 600f, 30f), "Stats: ");
				GUI.Label(new Rect(770f, 200f, 600f, 30f), "Other Informations: ");

				GUI.skin.font = myFont2;
				GUI.Label(new Rect(770f, 300f, 600f, 30f), "Cost: 3 Food, 2 or 3 Wood, 1 Gold");
				GUI.Label(new Rect(770f, 314f, 600f, 30f), "Training Time: 25 Sec.");
				GUI.Label(new Rect(770f, 328f, 600f, 30f), "Type: Projectile unit, Skirmisher, Skilled, Armored");
				GUI.Label(new Rect(770f, 342f, 600f, 30f), "// Armor: Chain mail, Helmet and Chausess");
				GUI.Label(new Rect(770f, 356f, 600f, 30f), "// Weapon: Bow and Knife"); 
				GUI.Label(new Rect(770f, 370f, 600f, 30f), "Longer Range");
				GUI.Label(new Rect(770f, 384f, 600f, 30f), "Weapons: Bow and Arrow/Axe or Spear or Hammer");
				GUI.Label(new Rect(770f, 398f, 600f, 30f), "Combat Expert");
				GUI.Label(new Rect(770f, 412f, 600f, 30f), "Armor (Force/Melee/Area/Projectile): 0/5/5/11");
				GUI.Label(new Rect(770f, 426f, 600f, 30f), "Attack (Force/Melee/Area/Projectile): 0/4/0/6");
				GUI.Label(new Rect(770f, 440f, 600f, 30f), "Speed (Travel/Travel rural/War): 1.4/1.5/1.5");
				GUI.Label(new Rect(770f, 454f, 600f, 30f), "Damage Modifier vs. Building: 0.5/0.5/0.5");

				GUI.skin.font = myFont4;
				GUI.Label(new Rect(770f, 491f, 600f, 30f), "This unit has, when upgrated to the maximum:");

				// Three upgrade icons of different widths: mini2 45 wide at 890, mini5 32 wide at
				// 928 and mini6 42 wide at 959. The group ends at 1001, the furthest right any
				// upgrade icon in the method reaches.
				GUI.DrawTexture(new Rect(890,486, 45,35), mini2);	
				GUI.DrawTexture(new Rect(928,488, 32,33), mini5);	
				GUI.DrawTexture(new Rect(959,487, 42,35), mini6);	

				GUI.skin.font = myFont;
				GUI.color = new Color(1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 1f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 1f, GUI.color.a);
				// A full sword, then sword_tres_quartos at 850.
				GUI.DrawTexture(new Rect(838,183, 22,22), sword);GUI.DrawTexture(new Rect(850,183, 22,22), sword_tres_quartos);
				// A full shield, then shield_tres_quartos at 856, matching the full-plus-fraction
				// pattern of the sword row above.
				GUI.DrawTexture(new Rect(842,203, 22,22), shield);GUI.DrawTexture(new Rect(856,203, 22,22), shield_tres_quartos);
			}
			else if(UnitSelected == 51){
				// Code 51 outlines (620,380), the last cell of the third row.
				GUI.DrawTexture(new Rect(620,380, 110,110),  box_selected);
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.skin.font = myFont;
				//Jaguars i
				GUI.Label(new Rect(770f, 143f, 600f, 30f), "Double Shotgun Warrior");
				GUI.Label(new Rect(770f, 162f, 600f, 30f), "Price: ");
				GUI.color = new Color(0.1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0.8f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0.1f, GUI.color.a);
				// price_double_shotgun supplies the number.
				GUI.Label(new Rect(826f, 162f, 600f, 30f), price_double_shotgun.ToString());
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.Label(new Rect(770f, 181f, 600f, 30f), "Stats: ");
				GUI.Label(new Rect(770f, 200f, 600f, 30f), "Other Informations: ");

				GUI.skin.font = myFont2;
				GUI.Label(new Rect(770f, 300f, 600f, 30f), "Cost: 2 Food and 2 Gold");
				GUI.Label(new Rect(770f, 314f, 600f, 30f), "Training Time: 33 Sec.");
				GUI.Label(new Rect(770f, 328f, 600f, 30f), "Type: Projectile unit, Skirmisher, Skilled, Armored");
				GUI.Label(new Rect(770f, 342f, 600f, 30f), "// Armor: Short chainmail and Helmet");
				GUI.Label(new Rect(770f, 356f, 600f, 30f), "// Weapon: Double Shotgun and Knife"); 
				GUI.Label(new Rect(770f, 370f, 600f, 30f), "Double agains gold mines");

				GUI.skin.font = myFont4;
				GUI.Label(new Rect(770f, 491f, 600f, 30f), "This unit has, when upgrated to the maximum:");

				GUI.DrawTexture(new Rect(890,486, 45,35), mini2);	
				GUI.DrawTexture(new Rect(928,488, 32,33), mini5);	
				GUI.DrawTexture(new Rect(959,487, 42,35), mini6);	

				GUI.skin.font = myFont;
				GUI.color = new Color(1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 1f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 1f, GUI.color.a);
				// Two swords, then sword_tres_quartos at 862. Below them, two shields and then
				// shield_meia at 870.
				GUI.DrawTexture(new Rect(838,183, 22,22), sword);GUI.DrawTexture(new Rect(850,183, 22,22), sword);GUI.DrawTexture(new Rect(862,183, 22,22), sword_tres_quartos);
				GUI.DrawTexture(new Rect(842,203, 22,22), shield);GUI.DrawTexture(new Rect(856,203, 22,22), shield);GUI.DrawTexture(new Rect(870,203, 22,22), shield_meia);
			}
			else if(UnitSelected == 52){
				// Code 52 opens the fourth grid row at (18,508).
				GUI.DrawTexture(new Rect(18,508, 110,110), box_selected);
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.skin.font = myFont;
				//Jaguars II
				GUI.Label(new Rect(770f, 143f, 600f, 30f), "Double Shotgun Warrior with Helmet");
				GUI.Label(new Rect(770f, 162f, 600f, 30f), "Price: ");
				GUI.color = new Color(0.1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0.8f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0.1f, GUI.color.a);
				// price_shotgun_helmet supplies the number.
				GUI.Label(new Rect(826f, 162f, 600f, 30f), price_shotgun_helmet.ToString());
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.Label(new Rect(770f, 181f, 600f, 30f), "Stats: ");
				GUI.Label(new Rect(770f, 200f, 600f, 30f), "Other Informations: ");

				GUI.skin.font = myFont2;
				GUI.Label(new Rect(770f, 300f, 600f, 30f), "Cost: 3 Food, 1 Gold and 1 Wood");
				GUI.Label(new Rect(770f, 314f, 600f, 30f), "Training Time: 28 Sec.");
				GUI.Label(new Rect(770f, 328f, 600f, 30f), "Type: Projectile unit, Skirmisher, Skilled, Armored");
				GUI.Label(new Rect(770f, 342f, 600f, 30f), "// Armor: Short chainmail and Helmet");
				GUI.Label(new Rect(770f, 356f, 600f, 30f), "// Weapon: Double Shotgun and Knife"); 
				GUI.Label(new Rect(770f, 370f, 600f, 30f), "Double agains gold mines");

				GUI.skin.font = myFont4;
				GUI.Label(new Rect(770f, 491f, 600f, 30f), "This unit has, when upgrated to the maximum:");

				GUI.DrawTexture(new Rect(890,486, 45,35), mini2);	
				GUI.DrawTexture(new Rect(928,488, 32,33), mini5);	
				GUI.DrawTexture(new Rect(959,487, 42,35), mini6);	
				// The second caption and its mini4 are drawn after the three upgrade icons. Their
				// y values of 526 and 519 keep them below the first group at 486 to 488.
				GUI.Label(new Rect(770f, 526f, 600f, 30f), "This unit gives to city+1, when upgrated to the maximum:");
				GUI.DrawTexture(new Rect(905,519, 32,35), mini4);								

				GUI.skin.font = myFont;
				GUI.color = new Color(1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 1f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 1f, GUI.color.a);
				// Two full swords.
				GUI.DrawTexture(new Rect(838,183, 22,22), sword);GUI.DrawTexture(new Rect(850,183, 22,22), sword);
				GUI.DrawTexture(new Rect(842,203, 22,22), shield);GUI.DrawTexture(new Rect(856,203, 22,22), shield);GUI.DrawTexture(new Rect(870,203, 22,22), shield);
				// shield_meia at 884 follows three full shields.
				GUI.DrawTexture(new Rect(884,203, 22,22), shield_meia);
			}
			else if(UnitSelected == 53){
				// Code 53 outlines (140,508).
				GUI.DrawTexture(new Rect(140,508, 110,110), box_selected);
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.skin.font = myFont;
				//Jaguars III
				GUI.Label(new Rect(770f, 143f, 600f, 30f), "Double Shotgun Warrior with Armor and Helmet");
				GUI.Label(new Rect(770f, 162f, 600f, 30f), "Price: ");
				GUI.color = new Color(0.1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0.8f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0.1f, GUI.color.a);
				// price_double_shotgun_helmet supplies the number.
				GUI.Label(new Rect(826f, 162f, 600f, 30f), price_double_shotgun_helmet.ToString());
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.Label(new Rect(770f, 181f, 600f, 30f), "Stats: ");
				GUI.Label(new Rect(770f, 200f, 600f, 30f), "Other Informations: ");

				GUI.skin.font = myFont2;
				GUI.Label(new Rect(770f, 300f, 600f, 30f), "Cost: 4 Food, 1 Gold and 1 Wood");
				GUI.Label(new Rect(770f, 314f, 600f, 30f), "Training Time: 29 Sec.");
				GUI.Label(new Rect(770f, 328f, 600f, 30f), "Type: Projectile unit, Skirmisher, Skilled, Armored");
				GUI.Label(new Rect(770f, 342f, 600f, 30f), "// Armor: Chainmail and helmet");
				GUI.Label(new Rect(770f, 356f, 600f, 30f), "// Weapon: Double Shotgun and Knife"); 

				GUI.skin.font = myFont4;
				GUI.Label(new Rect(770f, 491f, 600f, 30f), "This unit has, when upgrated to the maximum:");

				GUI.DrawTexture(new Rect(890,486, 45,35), mini2);	
				GUI.DrawTexture(new Rect(928,488, 32,33), mini5);	
				GUI.DrawTexture(new Rect(959,487, 42,35), mini6);	
				GUI.Label(new Rect(770f, 526f, 600f, 30f), "This unit gives to city+1, when upgrated to the maximum:");
				GUI.DrawTexture(new Rect(905,519, 32,35), mini4);								

				GUI.skin.font = myFont;
				GUI.color = new Color(1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 1f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 1f, GUI.color.a);
				// Two swords, then sword_tres_quartos at 862.
				GUI.DrawTexture(new Rect(838,183, 22,22), sword);GUI.DrawTexture(new Rect(850,183, 22,22), sword);GUI.DrawTexture(new Rect(862,183, 22,22), sword_tres_quartos);
				GUI.DrawTexture(new Rect(842,203, 22,22), shield);GUI.DrawTexture(new Rect(856,203, 22,22), shield);
				// Four shield slots: three full icons and shield_meia at 884.
				GUI.DrawTexture(new Rect(870,203, 22,22), shield);GUI.DrawTexture(new Rect(884,203, 22,22), shield_meia);
			}
			else if(UnitSelected == 6){
				// Code 6 outlines (260,508).
				GUI.DrawTexture(new Rect(260, 508,110,110), box_selected);
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.skin.font = myFont;
				//Jaguars IV
				GUI.Label(new Rect(770f, 143f, 600f, 30f), "Double Shotgun Warrior with Chain Mail");
				GUI.Label(new Rect(770f, 162f, 600f, 30f), "Price: ");
				GUI.color = new Color(0.1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0.8f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0.1f, GUI.color.a);
				// Fixed price text, not a field.
				GUI.Label(new Rect(826f, 162f, 600f, 30f), "800");
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.Label(new Rect(770f, 181f, 600f, 30f), "Stats: ");
				GUI.Label(new Rect(770f, 200f, 600f, 30f), "Other Informations: ");

				GUI.skin.font = myFont2;
				GUI.Label(new Rect(770f, 300f, 600f, 30f), "Cost: 2 Gold and 2 Wood");
				GUI.Label(new Rect(770f, 314f, 600f, 30f), "Training Time: 33 Sec.");
				GUI.Label(new Rect(770f, 328f, 600f, 30f), "Type: Projectile unit, Skirmisher, Skilled, Armored");
				GUI.Label(new Rect(770f, 342f, 600f, 30f), "// Armor: Chainmail");
				GUI.Label(new Rect(770f, 356f, 600f, 30f), "// Weapon: Double Shotgun and Knife"); 
				GUI.Label(new Rect(770f, 370f, 600f, 30f), "Agains gold mines");
				GUI.Label(new Rect(770f, 384f, 600f, 30f), "Armor (Force/Melee/Area/Projectile): 0/7/7/11");

				// This branch has no upgrade caption and no mini icons. It goes straight from the
				// detail text to the white reset, so the font change here only undoes myFont2.
				GUI.skin.font = myFont;
				GUI.color = new Color(1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 1f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 1f, GUI.color.a);
				// Three full swords, then three full shields on the next two lines.
				GUI.DrawTexture(new Rect(838,183, 22,22), sword);GUI.DrawTexture(new Rect(850,183, 22,22), sword);GUI.DrawTexture(new Rect(862,183, 22,22), sword);
				GUI.DrawTexture(new Rect(842,203, 22,22), shield);GUI.DrawTexture(new Rect(856,203, 22,22), shield);
				GUI.DrawTexture(new Rect(870,203, 22,22), shield);
			}
			else if(UnitSelected == 61){
				// Code 61 outlines (380,508).
				GUI.DrawTexture(new Rect(380,508, 110,110), box_selected);
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.skin.font = myFont;
				//Jaguars V
				GUI.Label(new Rect(770f, 143f, 600f, 30f), "Jaguar Leapers");
				GUI.Label(new Rect(770f, 162f, 600f, 30f), "Price: ");
				GUI.color = new Color(0.1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0.8f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0.1f, GUI.color.a);
				// price_bolas_bicudas supplies the number.
				GUI.Label(new Rect(826f, 162f, 600f, 30f), price_bolas_bicudas.ToString());
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.Label(new Rect(770f, 181f, 600f, 30f), "Stats: ");
				GUI.Label(new Rect(770f, 200f, 600f, 30f), "Other Informations: ");

				GUI.skin.font = myFont2;
				GUI.Label(new Rect(770f, 300f, 600f, 30f), "Cost: 25 Food and 5 Gold");
				GUI.Label(new Rect(770f, 314f, 600f, 30f), "Training Time: 35 Sec.");
				GUI.Label(new Rect(770f, 328f, 600f, 30f), "Type: Melee unit, Cavalry, Skirmisher, Skilled, Armored");
				GUI.Label(new Rect(770f, 342f, 600f, 30f), "// Armor: Gambeson and Chausses");
				GUI.Label(new Rect(770f, 356f, 600f, 30f), "// Weapon: Dual Swords"); 
				GUI.Label(new Rect(770f, 370f, 600f, 30f), "Grates attak against everyone ");
				GUI.Label(new Rect(770f, 384f, 600f, 30f), "Strong against spear units");

				GUI.skin.font = myFont4;
				// The caption text differs from most units, but it is still drawn in myFont4 at y
				// 491.
				GUI.Label(new Rect(770f, 491f, 600f, 30f), "This unit gives + in attacks, when upgrated to the maximum:");

				// mini1 at 898 and mini4 at 930. Since 898 + 32 = 930, the two icons touch without
				// overlapping.
				GUI.DrawTexture(new Rect(898,485, 32,36), mini1);	
				GUI.DrawTexture(new Rect(930,485, 32,35), mini4);	

				GUI.skin.font = myFont;
				GUI.color = new Color(1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 1f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 1f, GUI.color.a);
			// Three swords; the shield row has three full shields and shield_meia at 884.
			GUI.DrawTexture(new Rect(838,183, 22,22), sword);GUI.DrawTexture(new Rect(850,183, 22,22), sword);GUI.DrawTexture(new Rect(862,183, 22,22), sword);
				GUI.DrawTexture(new Rect(842,203, 22,22), shield);GUI.DrawTexture(new Rect(856,203, 22,22), shield);GUI.DrawTexture(new Rect(870,203, 22,22), shield);
				GUI.DrawTexture(new Rect(884,203, 22,22), shield_meia);
			}
			else if(UnitSelected == 62){
				// Code 62 outlines (500,508).
				GUI.DrawTexture(new Rect(500,508, 110,110), box_selected);
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.skin.font = myFont;
				//Jaguars VI
				GUI.Label(new Rect(770f, 143f, 600f, 30f), "Jaguar Leapers with Helmet");
				GUI.Label(new Rect(770f, 162f, 600f, 30f), "Price: ");
				GUI.color = new Color(0.1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0.8f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0.1f, GUI.color.a);
				// price_bolas_helmet supplies the number.
				GUI.Label(new Rect(826f, 162f, 600f, 30f), price_bolas_helmet.ToString());
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.Label(new Rect(770f, 181f, 600f, 30f), "Stats: ");
				GUI.Label(new Rect(770f, 200f, 600f, 30f), "Other Informations: ");

				GUI.skin.font = myFont2;
				GUI.Label(new Rect(770f, 300f, 600f, 30f), "Cost: 26 Food and 5 Gold");
				GUI.Label(new Rect(770f, 314f, 600f, 30f), "Training Time: 36 Sec.");
				GUI.Label(new Rect(770f, 328f, 600f, 30f), "Type: Melee unit, Cavalry, Skirmisher, Skilled, Armored");
				GUI.Label(new Rect(770f, 342f, 600f, 30f), "// Armor: Gambeson and Chausses");
				GUI.Label(new Rect(770f, 356f, 600f, 30f), "// Weapon: Dual Swords"); 

				GUI.skin.font = myFont4;
				GUI.Label(new Rect(770f, 491f, 600f, 30f), "This unit gives + in attacks, when upgrated to the maximum:");

				GUI.DrawTexture(new Rect(890,486, 45,35), mini2);	
				GUI.DrawTexture(new Rect(928,488, 32,33), mini5);	
				GUI.DrawTexture(new Rect(959,487, 42,35), mini6);	

				GUI.skin.font = myFont;
				GUI.color = new Color(1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 1f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 1f, GUI.color.a);
				// This sword row reaches x 898, right edge 920. Together with code 63 it is the
				// longest sword row in the method.
				GUI.DrawTexture(new Rect(838,183, 22,22), sword);GUI.DrawTexture(new Rect(850,183, 22,22), sword);GUI.DrawTexture(new Rect(862,183, 22,22), sword);GUI.DrawTexture(new Rect(874,183, 22,22), sword);
				GUI.DrawTexture(new Rect(886,183, 22,22), sword);GUI.DrawTexture(new Rect(898,183, 22,22), sword);GUI.DrawTexture(new Rect(862,183, 22,22), sword);
				// Three full shields and no fractional one.
				GUI.DrawTexture(new Rect(842,203, 22,22), shield);GUI.DrawTexture(new Rect(856,203, 22,22), shield);GUI.DrawTexture(new Rect(870,203, 22,22), shield);
			}
			else if(UnitSelected == 63){
				// Code 63 outlines (620,508), the last cell of the fourth row.
				GUI.DrawTexture(new Rect(620,508, 110,110), box_selected);
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.skin.font = myFont;
				//Jaguars VII
				GUI.Label(new Rect(770f, 143f, 600f, 30f), "Jaguar Leapers with Chain Mail, Armor");
				GUI.Label(new Rect(770f, 162f, 600f, 30f), "Price: ");
				GUI.color = new Color(0.1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0.8f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0.1f, GUI.color.a);
				// price_bolas_bicudas_helmet supplies the number.
				GUI.Label(new Rect(826f, 162f, 600f, 30f), price_bolas_bicudas_helmet.ToString());
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.Label(new Rect(770f, 181f, 600f, 30f), "Stats: ");
				GUI.Label(new Rect(770f, 200f, 600f, 30f), "Other Informations: ");

				GUI.skin.font = myFont2;
				GUI.Label(new Rect(770f, 300f, 600f, 30f), "Cost: 26 Food, 5 Gold and 1 Iron");
				GUI.Label(new Rect(770f, 314f, 600f, 30f), "Training Time: 37 Sec.");
				GUI.Label(new Rect(770f, 328f, 600f, 30f), "Type: Melee unit, Cavalry, Skirmisher, Skilled, Armored");
				GUI.Label(new Rect(770f, 342f, 600f, 30f), "// Armor: Short chainmail and Helmet");
				GUI.Label(new Rect(770f, 356f, 600f, 30f), "// Weapon: Dual Axes"); 
				GUI.Label(new Rect(770f, 370f, 600f, 30f), "Grates attak against everyone ");
				GUI.Label(new Rect(770f, 384f, 600f, 30f), "Strong against spear units");

				GUI.skin.font = myFont4;
				GUI.Label(new Rect(770f, 491f, 600f, 30f), "This unit has, when upgrated to the maximum:");

				GUI.DrawTexture(new Rect(890,486, 45,35), mini2);	
				GUI.DrawTexture(new Rect(928,488, 32,33), mini5);	
				GUI.DrawTexture(new Rect(959,487, 42,35), mini6);	
				GUI.Label(new Rect(770f, 526f, 600f, 30f), "This unit gives to city+1, when upgrated to the maximum:");
				// mini1 is drawn at 940 before mini4 at 910. mini4 spans 910 to 942, so because it
				// is drawn second it covers the two leftmost pixels of mini1.
				GUI.DrawTexture(new Rect(940,519, 32,36), mini1);	
				GUI.DrawTexture(new Rect(910,519, 32,35), mini4);	

				GUI.skin.font = myFont;
				GUI.color = new Color(1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 1f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 1f, GUI.color.a);

			// Same sword row as code 62, reaching x 898.
			GUI.DrawTexture(new Rect(838,183, 22,22), sword);GUI.DrawTexture(new Rect(850,183, 22,22), sword);GUI.DrawTexture(new Rect(862,183, 22,22), sword);GUI.DrawTexture(new Rect(874,183, 22,22), sword);
				GUI.DrawTexture(new Rect(886,183, 22,22), sword);GUI.DrawTexture(new Rect(898,183, 22,22), sword);GUI.DrawTexture(new Rect(862,183, 22,22), sword);
				GUI.DrawTexture(new Rect(842,203, 22,22), shield);GUI.DrawTexture(new Rect(856,203, 22,22), shield);GUI.DrawTexture(new Rect(870,203, 22,22), shield);
				// shield_meia at 884 follows three full shields.
				GUI.DrawTexture(new Rect(884,203, 22,22), shield_meia);
			}
			else if(UnitSelected == 70){
				// Code 70 opens the fifth grid row at (18,643). The bomber codes 70 to 74 fill x
				// 18 to 500, and the 620 cell of this row has no code.
				GUI.DrawTexture(new Rect(18,643, 110,110), box_selected);
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.skin.font = myFont;
				//Bomber I
				GUI.Label(new Rect(770f, 143f, 600f, 30f), "Bomber");
				// Bomber panels put a life value where other units put the price. They draw no
				// sword or shield icons and no upgrade caption.
				GUI.Label(new Rect(770f, 162f, 600f, 30f), "Current Life: ");
				GUI.color = new Color(0.1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0.8f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0.1f, GUI.color.a);
				// currentLife is a local set to 600 and scoped to this block, so each bomber
				// branch can declare its own currentLife with a different value. It is shown in
				// green at x 936, further right than the price numbers at 826.
				int currentLife = 600;	GUI.Label(new Rect(936f, 162f, 600f, 30f), currentLife.ToString());
				// The green "(Extreme Life)" goes one header row lower, under the number, at the
				// same x 936.
				GUI.Label(new Rect(936f, 182f, 600f, 30f), "(Extreme Life)");
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				// Drawn in black after the tint reset, at row 182. No price number follows it in
				// this branch.
				GUI.Label(new Rect(770f, 182f, 600f, 30f), "Price: ");

				GUI.skin.font = myFont2;
				// The detail block uses the same start of 300 and 14-pixel step as the other
				// units, ending at 398 here.
				GUI.Label(new Rect(770f, 300f, 600f, 30f), "Cost: 1 Gold");
				GUI.Label(new Rect(770f, 314f, 600f, 30f), "Training Time: 7 Sec.");
				GUI.Label(new Rect(770f, 328f, 600f, 30f), "Type: Melee unit, Projectile unit, Area unit, Skirmisher");
				GUI.Label(new Rect(770f, 342f, 600f, 30f), "// Armor: None");
				GUI.Label(new Rect(770f, 356f, 600f, 30f), "// Weapon: Bomb"); 
				GUI.Label(new Rect(770f, 370f, 600f, 30f), "Weapons: Bomb");
				GUI.Label(new Rect(770f, 384f, 600f, 30f), "Strong agains building units");
				GUI.Label(new Rect(770f, 398f, 600f, 30f), "Life: 7 loose per hit");


				// Font and white reset close the branch. With no icons to draw, nothing follows
				// it.
				GUI.skin.font = myFont;
				GUI.color = new Color(1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 1f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 1f, GUI.color.a);
			}
			else if(UnitSelected == 71){
				// Code 71 outlines (140,643).
				GUI.DrawTexture(new Rect(140,643, 110,110), box_selected);
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.skin.font = myFont;
				//Bomber II
				GUI.Label(new Rect(770f, 143f, 600f, 30f), "Exploded Bomber");
				// Drawn in black at x 770 before the green tint, in addition to the green copy at
				// 936 below. Codes 71 to 74 each draw both copies, while code 70 draws only the
				// green one.
				GUI.Label(new Rect(770f, 182f, 600f, 30f), "(Extreme Life)");
				GUI.Label(new Rect(770f, 162f, 600f, 30f), "Current Life: ");
				GUI.color = new Color(0.1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0.8f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0.1f, GUI.color.a);
				// Fixed life value of 200, shown green at x 936 like code 70.
				int currentLife = 200;	GUI.Label(new Rect(936f, 162f, 600f, 30f), currentLife.ToString());
				GUI.Label(new Rect(936f, 182f, 600f, 30f), "(Extreme Life)");
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.skin.font = myFont2;
				// Cost and training time are fixed text showing negative numbers; nothing here
				// computes them.
				GUI.Label(new Rect(770f, 300f, 600f, 30f), "Cost: -1 Gold");
				GUI.Label(new Rect(770f, 314f, 600f, 30f), "Training Time: -7 Sec.");
				GUI.Label(new Rect(770f, 328f, 600f, 30f), "Type: Melee unit, Projectile unit, Area unit, Skirmisher");
				GUI.Label(new Rect(770f, 342f, 600f, 30f), "// Armor: None");
				GUI.Label(new Rect(770f, 356f, 600f, 30f), "// Weapon: Crash"); 
				GUI.Label(new Rect(770f, 370f, 600f, 30f), "Weapons: Fists");
				GUI.Label(new Rect(770f, 384f, 600f, 30f), "Strong agains building units");
				GUI.Label(new Rect(770f, 398f, 600f, 30f), "Life: 3 loose per hit");
				GUI.Label(new Rect(770f, 412f, 600f, 30f), "Armor (Force/Melee/Area/Projectile): 60/4/4/5");
				GUI.Label(new Rect(770f, 426f, 600f, 30f), "Enable: after the death of the original unit");


				// Resets font and tint; this bomber also draws no icons.
				GUI.skin.font = myFont;
				GUI.color = new Color(1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 1f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 1f, GUI.color.a);
			}
			else if(UnitSelected == 72){
				// Code 72 outlines (260,643).
				GUI.DrawTexture(new Rect(260,643, 110,110), box_selected);
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.skin.font = myFont;
				//Bomber III
				GUI.Label(new Rect(770f, 143f, 600f, 30f), "Chain Super Bomber");
				GUI.Label(new Rect(770f, 182f, 600f, 30f), "(Extreme Life)");
				GUI.Label(new Rect(770f, 162f, 600f, 30f), "Current Life: ");
				GUI.color = new Color(0.1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0.8f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0.1f, GUI.color.a);
				// Same fixed life value of 200 as code 71.
				int currentLife = 200;	GUI.Label(new Rect(936f, 162f, 600f, 30f), currentLife.ToString());
				GUI.Label(new Rect(936f, 182f, 600f, 30f), "(Extreme Life)");
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.skin.font = myFont2;
				// Detail rows run from 300 to 384, seven rows at the 14-pixel step.
				GUI.Label(new Rect(770f, 300f, 600f, 30f), "Cost: 2 Gold");
				GUI.Label(new Rect(770f, 314f, 600f, 30f), "Training Time: 7 Sec.");
				GUI.Label(new Rect(770f, 328f, 600f, 30f), "Type: Melee unit, Projectile unit, Area unit, Skirmisher");
				GUI.Label(new Rect(770f, 342f, 600f, 30f), "// Armor: None");
				GUI.Label(new Rect(770f, 356f, 600f, 30f), "// Weapon: Crash"); 
				GUI.Label(new Rect(770f, 370f, 600f, 30f), "Weapons: Fists");
				GUI.Label(new Rect(770f, 384f, 600f, 30f), "Small Strong agains building units");

				GUI.skin.font = myFont;
				GUI.color = new Color(1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 1f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 1f, GUI.color.a);
			}
			else if(UnitSelected == 73){
				// Code 73 outlines (380,643).
				GUI.DrawTexture(new Rect(380,643, 110,110), box_selected);
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.skin.font = myFont;
				//Bomber IV
				GUI.Label(new Rect(770f, 143f, 600f, 30f), "Extreme Bomber");
				GUI.Label(new Rect(770f, 162f, 600f, 30f), "Current Life: ");
				// The two black header labels come in a different order from codes 71 and 72. Both
				// are black and do not share a position, so the screen looks the same.
				GUI.Label(new Rect(770f, 182f, 600f, 30f), "(Extreme Life)");
				GUI.color = new Color(0.1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0.8f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0.1f, GUI.color.a);
				// Fixed life value of 200.
				int currentLife = 200;	GUI.Label(new Rect(936f, 162f, 600f, 30f), currentLife.ToString());
				GUI.Label(new Rect(936f, 182f, 600f, 30f), "(Extreme Life)");
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.skin.font = myFont2;
				GUI.Label(new Rect(770f, 300f, 600f, 30f), "Cost: 5 Gold");
				GUI.Label(new Rect(770f, 314f, 600f, 30f), "Training Time: 8 Sec.");
				GUI.Label(new Rect(770f, 328f, 600f, 30f), "Type: Melee unit, Projectile unit, Area unit, Skirmisher");
				GUI.Label(new Rect(770f, 342f, 600f, 30f), "// Armor: None");
				GUI.Label(new Rect(770f, 356f, 600f, 30f), "// Weapon: Crash"); 
				GUI.Label(new Rect(770f, 370f, 600f, 30f), "Weapons: Fists");
				GUI.Label(new Rect(770f, 384f, 600f, 30f), "Enable: after the death of the original unit");
				// The font and white reset follow the last detail row directly. Like the other
				// bomber branches, it draws no icons.
				GUI.skin.font = myFont;
				GUI.color = new Color(1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 1f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 1f, GUI.color.a);
			}
			else if(UnitSelected == 74){
				// Code 74 outlines (500,643). It is the last code the chain tests.
				GUI.DrawTexture(new Rect(500,643, 110,110), box_selected);
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.skin.font = myFont;
				//Bomber V
				GUI.Label(new Rect(770f, 143f, 600f, 30f), "Wrecking Ball");
				GUI.Label(new Rect(770f, 182f, 600f, 30f), "(Extreme Life)");
				GUI.Label(new Rect(770f, 162f, 600f, 30f), "Current Life: ");
				GUI.color = new Color(0.1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0.8f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0.1f, GUI.color.a);
				// Fixed life value of 300 for this unit.
				int currentLife = 300;	GUI.Label(new Rect(936f, 162f, 600f, 30f), currentLife.ToString());
				GUI.Label(new Rect(936f, 182f, 600f, 30f), "(Extreme Life)");
				GUI.color = new Color(0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 0f, GUI.color.a);

				GUI.skin.font = myFont2;
				GUI.Label(new Rect(770f, 300f, 600f, 30f), "Cost: 2 Gold");
				GUI.Label(new Rect(770f, 314f, 600f, 30f), "Training Time: 7 Sec.");
				GUI.Label(new Rect(770f, 328f, 600f, 30f), "Type: Melee unit, Projectile unit, Area unit, Skirmisher");
				GUI.Label(new Rect(770f, 342f, 600f, 30f), "// Armor: None");
				GUI.Label(new Rect(770f, 356f, 600f, 30f), "// Weapon: Crash"); 
				GUI.Label(new Rect(770f, 370f, 600f, 30f), "Weapons: Fists");
				GUI.Label(new Rect(770f, 384f, 600f, 30f), "Very Strong when reached the maximum level (shows about 3 attacks)");
				GUI.Label(new Rect(770f, 398f, 600f, 30f), "Agains everything (normal attack)");


				// Final reset of the last branch. If UnitSelected matched no code, control reaches
				// the end of the method with GUI.color and the skin font exactly as the caller
				// left them.
				GUI.skin.font = myFont;
				GUI.color = new Color(1f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, 1f, GUI.color.b, GUI.color.a);
				GUI.color = new Color(GUI.color.r, GUI.color.g, 1f, GUI.color.a);
		}


	}
}
