/*
 * Holds the serialized state of an army selection menu: textures, fonts, audio and scene objects,
 * unit and tool prices, the player's cash, and per-unit unlock and selection flags.
 * CheckAvailableUnits rebuilds the unlock flags from GAME_LEVEL. It clears every flag, sets each
 * one whose level threshold GAME_LEVEL reaches, and then empties all selection slots. GiveCash
 * refunds a picked unit or tool: it maps a numeric ID to one price field, adds that price to
 * PlayerCash and empties the selection slot of that unit family. Both methods write the selection
 * slot fields, so calling CheckAvailableUnits empties every slot without refunding any cash.
 */
using UnityEngine;

[System.Serializable]
public partial class SelectArmy : MonoBehaviour
    {

	public Texture2D mini1;
	public Texture2D mini2;
	public Texture2D mini3;
	public Texture2D mini4;

	public Texture2D mini5;
	public Texture2D mini6;
	public Texture2D mini7;
	public Texture2D menu_button;
	public Texture2D menu_button_high;
	public AudioClip menus_music;
	public Texture2D tut_rock;
	public int AASS =100;
	public int AABB =100;
	public Font myFont;
	public Font  myFont2;
	public Font  myFont3;
	public Font  myFont4;
	public  Texture2D gameCursor;
	public Texture2D locked_soldier;
	public Texture2D locked_tool;
	public GameObject shield1;
	public GameObject shield2;
	public GameObject shield3;
	public GameObject shield4;
	public GameObject shield5;
	public GameObject shield6;
	public GameObject dragon_left;
	public GameObject dragon_right;
	public GameObject ScoreTable;
	public GameObject MenuTable;
	public GameObject TimeTable;
	public GameObject woodbar;
	public GameObject foreground;
	public int can_render_cursor;

		
	public int ECRAN_SETUP=1;
	public Texture2D gui_fundo;
	     	public int SelectedTab=2;
			public int miniGame;
			
	     	public Texture2D units_shadow;
			public 	Texture2D upgrades_shadow;
			public 	Texture2D tools_shadow;
			public Texture2D add;
			public Texture2D addover;
			public 	Texture2D addclick;
			public 	Texture2D go;
			public	int frame =1;
			public 	float timing;
			public 	int x_light;
			public 	int y_light;
			public  int num_Stuff_selected;
			public	Texture2D Archer_1;
			public	Texture2D Archer_2;
			public	Texture2D Archer_3;
			public	Texture2D Axe_0 ;
			public	Texture2D Axe_1 ;
			public	Texture2D Axe_2 ;
			public	Texture2D  Axe_3 ;
			public	Texture2D  Axe_4 ;
			public	Texture2D  Bacamarte_0 ;
			public	Texture2D  Bacamarte_1 ;
			public	Texture2D  Bacamarte_2 ;
			public	Texture2D   Bacamarte_3 ;
			public	Texture2D   Bolas_0 ;
			public	Texture2D   Bolas_1 ;
			public	Texture2D   Bolas_2 ;
			public	Texture2D   Bolas_3 ;
			public	Texture2D  Knight_0 ;
			public	Texture2D    Knight_1 ;
			public	Texture2D    Knight_2 ;
			public	Texture2D   Knight_3 ;
			public	Texture2D   Knight_4 ;
			public	Texture2D   Long_0 ;
			public	Texture2D    Long_1 ;
			public	Texture2D    Long_2 ;
			public	int UnitSelected=1;
			public	int UnitSelectedUpgrade=11;
			public	Texture2D portrait_k0;		// knight without armor
			public	Texture2D portrait_k2 ;		// knight with armor
			public	Texture2D portrait_k3 ;	// knight with sword
			public	Texture2D portrait_k4 ;	//knight with axe
			public	Texture2D portrait_k5 ;	//knight with hammer
			public	Texture2D portrait_archer0;
			public	Texture2D   portrait_archer1;
			public	Texture2D   portrait_archer2;
			public	Texture2D   portrait_axe_k0 ;		// axe guy without armor
			public	Texture2D   portrait_axe_k2 ;		// axe guy with armor
			public	Texture2D  portrait_axe_k3 ;	// axe guy with shield
			public	Texture2D  portrait_axe_k4 ;	//axe guy with hammer
			public	Texture2D   portrait_axe_k5 ;	//axe guy with test_hammer_shield
			public	Texture2D  portrait_long0;
			public	Texture2D   portrait_long1;
			public	Texture2D   portrait_long2;
			public	Texture2D portrait_bac0;
			public	Texture2D   portrait_bac1;
			public	Texture2D   portrait_bac2;
			public	Texture2D   portrait_bac3;
			public	Texture2D    portrait_bolas0;
			public	Texture2D    portrait_bolas1;
			public	Texture2D    portrait_bolas2;
			public	Texture2D  portrait_bolas3;
			public	Texture2D knight_txt; 
			public	Texture2D axe_txt;
			public	Texture2D  bolas_txt;
			public	Texture2D archer_txt; 
			public	Texture2D   long_txt ;
			public	Texture2D bacamarte_txt ;
			public	Texture2D defense;
			public	Texture2D long_range;
			public	Texture2D close_range;
			public	Texture2D   refill;
			public	Texture2D clock;
			public	Texture2D  shield;
			public	Texture2D shield_tres_quartos;
			public	Texture2D  shield_meia ;
			public	Texture2D shield_um_quarto;
			public	Texture2D  sword;
			public	Texture2D sword_tres_quartos;    
			public	Texture2D sword_meia;
   			public	Texture2D sword_um_quarto;    
			public 	Texture2D box_selected;
			public	Texture2D letsPlay;
			public	Texture2D letsPlayClick;
			public	Texture2D letsPlayOver;
			public Texture2D portrait_hand;
			public Texture2D portrait_rock;
			public Texture2D portrait_torno;
			public Texture2D portrait_water;
			public Texture2D portrait_bomb;
		    public	int GAME_LEVEL=1;
			
			/// <summary>
			/// Prices are public serialized fields, so values set on the component in the Unity
			/// Inspector override these initializers. This one has no initializer and starts at 0
			/// unless set there. GiveCash reads the prices at refund time, so changing one changes
			/// later refunds.
			/// </summary>
			public int price_knight_sword;
			public int price_knight_axe = 300;
			public int price_knight_armor_axe = 400;
			public int price_knight_armor_sword = 350;
			public int price_knight_armor_hammer =600;
			public int price_archer =300;
			public int price_archer_armor =500;
			public int price_archer_armor_helmet = 700;
		
			/// <summary>
			/// Shotgun prices are refunded through IDs 5, 19, 20 and 21 in GiveCash, and all four
			/// of those IDs clear the same shotgun_can_select slot.
			/// </summary>
			public int price_shotgun = 600;
			public int price_double_shotgun = 700;
			public int price_shotgun_helmet= 900;
			public int price_double_shotgun_helmet = 1100;
			
			public int price_bolas =1500;
			public int price_bolas_helmet = 1800;
			public int price_bolas_bicudas = 1700;
			public int price_bolas_bicudas_helmet = 2200;
			
			public int price_axe = 1200;
			public int price_axe_shield = 1400;
			
			public int price_hammer_shield_helmet = 1800;
			public int price_hammer = 1500;
			public int price_hammer_shield = 1600;
		
			public int price_longbow= 500;
			public int price_longbow_half_chain = 700;
			public int price_longbow_full_chain = 900;
			
			/// <summary>
			/// Tool prices are paired with GiveCash IDs 70 to 74, one ID per tool, in the order
			/// hand, rock, torno, grass, bomb.
			/// </summary>
			public int price_hand=800;
			public int price_rock=150;
			public int price_torno = 200;
			    
			public int price_grass = 150;
			public int price_bomb = 300;
			
			public GameObject  menuCASH;
			public Texture2D font0;
			public Texture2D font1;
			public Texture2D font2;
			public Texture2D font3;
			public Texture2D font4;
			public Texture2D font5;
			public Texture2D font6;
			public Texture2D font7;
			public Texture2D font8;
			public Texture2D font9;
			
		 


		public Texture2D gameMAP;
		 public Texture2D Advisor;

		public GameObject menu_fundo;
		public AudioClip musica;
		public AudioClip talk;

	 
		
		/// <summary>
		/// Unlock flags hold 0 or 1. In the code shown, only CheckAvailableUnits writes them, and
		/// each is set purely from GAME_LEVEL.
		/// </summary>
		public  int  knight_simple_available=0;
		public 	int archer_simple=0;
		public	int knight_simple_with_axe=0;
		public	int knight_armor_with_sword=0;
		public	int knight_armor_with_axe=0;
		public	int knight_armor_with_hammer=0;
		public	int Rock_is_available=0;
		 
		public	int Bacamarte_simple_available=0;
		public	int Axe_guy_Simple=0;
		public 	int Axe_guy_Shield = 0;
		public int archer_half_Armor = 0;
		public int Axe_guy_hammer = 0;
		public	int archer_full_Armor=0;
		public int Axe_guy_hammer_shield = 0;
		public int Grass_is_available=0;
		public int Bombs_is_available=0;
		public int longbow_guy_is_available = 0;
		public int Bacamarte_double_shotgun = 0;
		public int Axe_guy_full=0;
		public int Bacamarte_shotgun_helmet  = 0;
		public int Torno_is_Available = 0;
		public int Bolas_guy = 0;
		public int longbow_half_armor = 0;
		public int Bacamarte_double_shotgun_helmet  = 0;
		public int PickTool =0;
		public int Bolas_guy_helmet = 0;
		public int longbow_full_armor=0;
		public int Bolas_guy_picos = 0;
		public int Bolas_guy_full=0;
		
		public Texture2D backG;
		public GameObject oFundo;
		public int show_knight;
		 public int pg=1;
		 public Texture2D seta_tutorial;
		 public Texture2D seta_tutorial2;
		public float time_to_boing;
		public int show_seta =0;
		public int cannot_click=1;
		public int play_the_tutorial =0;
		public int NoRender;
		
		
		//populations avaiable
		public int archers_can_select=0;
		/// <summary>
		/// Selection slots for each unit family and tool. GiveCash sets a slot back to 0 when its
		/// unit or tool is refunded, and CheckAvailableUnits sets every slot to 0. Several refund
		/// IDs can share one slot, for example every archer variant clears archers_can_select.
		/// </summary>
		public int bolas_can_select=0;
		public int longbow_can_select=0;
		public int shotgun_can_select=0;
		public int knight1_select=0;
		public int knight2_select=0;
		public int knight3_select=0;
		public int knight4_select=0;
		public int knight5_select=0;
		
		public int machado1_select=0;
		public int machado2_select=0;
		public int machado3_select=0;
		public int machado4_select=0;
		public int machado5_select=0;
		
		public int tool1_select=0;
		public int tool2_select=0;
		public int tool3_select=0;
		public int tool4_select=0;
		public int tool5_select=0;
			
		public int minusY=10;
			
 		public int torch_frame =1;
		public int count_units_selected;
		
		// quantas unidades foram selecionaveis 
			public int count_1=-1;
			/// <summary>
			/// The counters count_1 to count_6 start at -1 rather than 0.
			/// </summary>
			public int count_2=-1;
			public int count_3=-1;
			public int count_4=-1;
			public int count_5=-1;
			public int count_6=-1;
			public Texture2D knight_b1;
			public Texture2D knight_b2;
			public Texture2D knight_b3;
			public Texture2D knight_b4;
			public Texture2D knight_b5;
			public Texture2D archer_b1;
			public Texture2D archer_b2;
			public Texture2D archer_b3;
			public Texture2D axe_b1;
			public Texture2D axe_b2;
			public Texture2D axe_b3;
			public Texture2D axe_b4;
			public Texture2D axe_b5;
			public Texture2D long_b1;
			public Texture2D long_b2;
			public Texture2D long_b3;
			public Texture2D bacamarte_b1;
			public Texture2D bacamarte_b2;
			public Texture2D bacamarte_b3;
			public Texture2D bacamarte_b4;
			public Texture2D bolas_b1;
			public Texture2D bolas_b2;
			public Texture2D bolas_b3;
			public Texture2D bolas_b4;
		 
		 
		 
		 	public Texture2D hand_pick_portrait;
		 	public Texture2D bomb_portrait;
		 	public Texture2D torno_portrait;
			public Texture2D water_portrait;
		 	public Texture2D Rock_portrait;
		 
		 	public 	int scaleX1;
			public 	int scaleX2;
			public 	int scaleX3;
			public 	int scaleX4;
			public 	int scaleX5;
			public 	int scaleX6;
			public 	float addunit;
			/// <summary>
			/// Starting cash. In the code shown, GiveCash only adds to this value and never
			/// subtracts from it.
			/// </summary>
			public int PlayerCash=200;
			 public int Knight_FSM;
			public  float talk_count;
			
			public Texture2D SelectTroops;
			public int render_troops;
			
			 public int profundidade;
			 public int ASAX;
			 public int ASAY;
	
/// <summary>
/// Call this after GAME_LEVEL changes so the unlock flags match the new level. Any selection state
/// is discarded at the end of the call.
/// </summary>
public virtual void CheckAvailableUnits()
	{
			
		
		 // Every flag is zeroed before any threshold is checked. Without this step, calling again
		 // after GAME_LEVEL is lowered would leave flags from the higher level set.
		 knight_simple_available=0;
		 archer_simple=0;
		 knight_simple_with_axe=0;
		 knight_armor_with_sword=0;
		 knight_armor_with_axe=0;
		 knight_armor_with_hammer=0;
		Rock_is_available=0;
		 
		Bacamarte_simple_available=0;
		 Axe_guy_Simple=0;
		 Axe_guy_Shield = 0;
		archer_half_Armor = 0;
		 Axe_guy_hammer = 0;
		 archer_full_Armor=0;
		 Axe_guy_hammer_shield = 0;
		 Grass_is_available=0;
		 Bombs_is_available=0;
		 longbow_guy_is_available = 0;
		 Bacamarte_double_shotgun = 0;
		Axe_guy_full=0;
		Bacamarte_shotgun_helmet  = 0;
		Torno_is_Available = 0;
		 Bolas_guy = 0;
		longbow_half_armor = 0;
		Bacamarte_double_shotgun_helmet  = 0;
		PickTool =0;
		Bolas_guy_helmet = 0;
		longbow_full_armor=0;
		Bolas_guy_picos = 0;
		 Bolas_guy_full=0;


	
	// The checks are independent ifs with rising thresholds, so unlocks add up. At GAME_LEVEL 9,
	// levels 1 to 9 each unlock one entry and nine flags end up 1. At GAME_LEVEL 0 or below, every
	// flag stays 0.
	if (GAME_LEVEL >= 1)
	{
		knight_simple_available=1;
	}
	if (GAME_LEVEL >= 2)
	{
		 archer_simple=1;
	}
	if (GAME_LEVEL >= 3)
	{
		 knight_simple_with_axe=1;
	}
	if (GAME_LEVEL >=4)
	{
		 knight_armor_with_sword=1;
	}
	
	// Levels 1 to 9 each unlock exactly one entry. After level 9 the thresholds skip 10 and 11, so
	// those levels unlock nothing new.
	if (GAME_LEVEL >= 5)
	{
		 knight_armor_with_axe=1;
	}
	
	if (GAME_LEVEL >= 6)
	{
		 knight_armor_with_hammer=1;
	}
	
	if (GAME_LEVEL >= 7)
	{
		Bombs_is_available=1;
	}
	
	if (GAME_LEVEL >= 8)
	{
		Bacamarte_simple_available=1;
	}
	
	if (GAME_LEVEL >= 9)
	{
		Axe_guy_Simple=1;
		
	}
	// The next threshold after 9 is 12. Levels 10 and 11 leave the same flags as level 9.
	if (GAME_LEVEL >= 12)
	{
		 Axe_guy_Shield =1;
		
	}
	if (GAME_LEVEL >= 13)
	{
		archer_half_Armor =1;
		
	}
	
	if (GAME_LEVEL >= 14)
	{
		Grass_is_available=1;
	}
	
	
	if (GAME_LEVEL >= 15)
	{
		 archer_full_Armor=1;
	}
	if (GAME_LEVEL >= 16)
	{
		 Axe_guy_hammer = 1;
		
	}
	if (GAME_LEVEL >= 17)
	{
		Axe_guy_hammer_shield = 1;
		
	}
	// Level 18 unlocks PickTool. There is no threshold at 19, so level 19 changes nothing.
	if (GAME_LEVEL >= 18)
	{
		PickTool =1;
	}
	
	if (GAME_LEVEL >= 20)
	{
		longbow_guy_is_available = 1;
		
	}
	if (GAME_LEVEL >= 21)
	{
		Bacamarte_double_shotgun = 1;
	}
	
	if (GAME_LEVEL >= 22)
	{
		Axe_guy_full=1;
	}
	
	if (GAME_LEVEL >= 23)
	{
		Bacamarte_shotgun_helmet = 1;
	}
	
	// After 24 the next threshold is 26. Level 25 adds nothing, and 33 is the highest threshold,
	// so any level from 33 up sets every flag.
	if (GAME_LEVEL >= 24)
	{
		Torno_is_Available =1;
	}
	if (GAME_LEVEL >= 26)
	{
		Bolas_guy=1;
		
	}
	if (GAME_LEVEL >= 27)
	{
		longbow_half_armor=1;
	}
	
	if (GAME_LEVEL >= 28)
	{
		 Bacamarte_double_shotgun_helmet  = 1;
	}
	
	if (GAME_LEVEL >= 29)
	{
		 // The rock tool unlocks late, at level 29, even though price_rock is one of the lowest
		 // prices.
		 Rock_is_available=1;
	}
	
	if (GAME_LEVEL >= 30)
	{
		Bolas_guy_helmet=1;
	}
	
	if (GAME_LEVEL >= 31)
	{
	     longbow_full_armor=1;
	}
	if (GAME_LEVEL >= 32)
	{
		Bolas_guy_picos=1;
		
	}
	if (GAME_LEVEL >= 33)
	{
		Bolas_guy_full=1;
		
	}
		
		
			// Selection slots are cleared after the unlock pass, and no cash is refunded for them
			// here. If a caller relies on GiveCash to refund a pick, it must call GiveCash before
			// this method.
			archers_can_select=0;
		 bolas_can_select=0;
		 longbow_can_select=0;
		 shotgun_can_select=0;
		 knight1_select=0;
		 knight2_select=0;
		 knight3_select=0;
		 knight4_select=0;
		 knight5_select=0;
		
		 machado1_select=0;
		 machado2_select=0;
		 machado3_select=0;
		 machado4_select=0;
		 machado5_select=0;
		
		 tool1_select=0;
		 tool2_select=0;
		 tool3_select=0;
		 tool4_select=0;
		 tool5_select=0;
		
	}



	
	/// <summary>
	/// Refunds the price for the given ID and empties that unit's selection slot. IDs 1 to 24 are
	/// troops and IDs 70 to 74 are tools. Any other ID, such as 0, 25 or 75, matches no branch and
	/// leaves cash and slots unchanged. The method does not check whether the slot was filled, so
	/// calling it twice with the same ID refunds twice.
	/// </summary>
	public virtual void GiveCash(int ID) // free the slot ocupied
	{
		// Each branch is a separate if on an exact value. Only one branch can match, so each call
		// makes at most one refund.
		if (ID == 1)
		{
			 PlayerCash = PlayerCash + price_knight_sword;
			 knight1_select =0;
			
		}
		
		if (ID == 2)
		{
			// The archer slot is shared by IDs 2, 11 and 12, and each of those IDs refunds a
			// different price. For example, ID 2 with PlayerCash 200 gives 200 + 300 = 500, while
			// ID 12 gives 200 + 700 = 900. The caller must pass the ID of the variant that was
			// actually bought.
			PlayerCash = PlayerCash + price_archer;
			  archers_can_select= 0;
		}
		
		if (ID == 3)
		{
			// The axe guy variants use IDs 3, 13, 14, 15 and 16, which clear machado1_select to
			// machado5_select in that order.
			PlayerCash = PlayerCash + price_axe;
			  machado1_select = 0;
		}
		if (ID == 4)
		{
			PlayerCash = PlayerCash + price_longbow;
			  longbow_can_select =0;
		}
		
		if (ID == 5)
		{
			PlayerCash = PlayerCash + price_shotgun;
			 shotgun_can_select=0;
			
		}
		
		if (ID == 6)
		{
			PlayerCash = PlayerCash + price_bolas;
			  bolas_can_select=0;
		}
			
		
		
		if (ID == 7)
		{
			// The knight variants are split across IDs 1 and 7 to 10, which clear knight1_select
			// to knight5_select in that order.
			PlayerCash = PlayerCash + price_knight_axe;
			 knight2_select = 0;
		}
		
		if (ID == 8)
		{
			PlayerCash = PlayerCash + price_knight_armor_sword;
			 knight3_select = 0;
		}
		
		if (ID == 9)
		{
			PlayerCash = PlayerCash + price_knight_armor_axe;
			 knight4_select = 0;
		}
		
		if (ID == 10)
		{
			PlayerCash = PlayerCash + price_knight_armor_hammer;
			 knight5_select = 0;
		}
		
		if (ID == 11)
		{
			PlayerCash = PlayerCash + price_archer_armor;
			  archers_can_select = 0;
		}
		
		if (ID == 12)
		{
			PlayerCash = PlayerCash + price_archer_armor_helmet;
			  archers_can_select = 0;
		}
		
		if (ID == 13)
		{
			PlayerCash = PlayerCash + price_axe_shield;
			  machado2_select = 0;
		}
		
		if (ID == 14)
		{
			PlayerCash = PlayerCash + price_hammer;
			  machado3_select = 0;
		}
		
		if (ID == 15)
		{
			PlayerCash = PlayerCash + price_hammer_shield;
			  machado4_select = 0;
		}
		
		if (ID == 16)
		{
			PlayerCash = PlayerCash + price_hammer_shield_helmet;
			  machado5_select = 0;
		}
		
		if (ID == 17)
		{
			// The longbow variants use IDs 4, 17 and 18, and all three clear the single
			// longbow_can_select slot.
			PlayerCash = PlayerCash + price_longbow_half_chain;
			  longbow_can_select = 0;
		}
		
		if (ID == 18)
		{
			PlayerCash = PlayerCash + price_longbow_full_chain;
			  longbow_can_select = 0;
		}
		
		if (ID == 19)
		{
			PlayerCash = PlayerCash + price_double_shotgun;
			  shotgun_can_select = 0;
		}
		
		if (ID == 20)
		{
			PlayerCash = PlayerCash + price_shotgun_helmet;
			  shotgun_can_select = 0;
		}
		
		if (ID == 21)
		{
			PlayerCash = PlayerCash + price_double_shotgun_helmet;
			  shotgun_can_select = 0;
		}
		
		if (ID == 22)
		{
			// The bolas variants use IDs 6, 22, 23 and 24, and all four share bolas_can_select. ID
			// 22 refunds price_bolas_bicudas, while ID 23 refunds the helmet price.
			PlayerCash = PlayerCash + price_bolas_bicudas;
			  bolas_can_select = 0;
		}
		
		if (ID == 23)
		{
			PlayerCash = PlayerCash + price_bolas_helmet;
			  bolas_can_select = 0;
		}
		
		if (ID == 24)
		{
			PlayerCash = PlayerCash + price_bolas_bicudas_helmet;
			  bolas_can_select = 0;
		}
		
		
				// Tool IDs start at 70, which leaves room above the troop IDs. Each tool has its
				// own slot, tool1_select to tool5_select.
				if (ID == 70)
		{
			PlayerCash = PlayerCash + price_hand;
			  tool1_select = 0;
		}
		
			if (ID == 71)
		{
			PlayerCash = PlayerCash + price_rock;
			  tool2_select = 0;
		}
		
				if (ID == 72)
		{
			PlayerCash = PlayerCash + price_torno;
			  tool3_select = 0;
		}
		
			if (ID == 73)
		{
			PlayerCash = PlayerCash + price_grass;
			  tool4_select = 0;
		}
		
		if (ID == 74)
		{
			PlayerCash = PlayerCash + price_bomb;
			  tool5_select = 0;
		}
		
	}
		
}
