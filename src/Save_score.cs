/*
 * Keeps the player's progress as public fields on one component and copies it to and from Unity's
 * PlayerPrefs store. save_game writes every field it handles under its own string key and then
 * flushes the store, and load_game reads the same keys back into the fields. Because
 * PlayerPrefs.GetInt returns 0 for a key that was never written, load_game treats 0 as "not set":
 * it leaves flags unchanged and lifts upgrade and stage levels to 1. Awake and Start only handle
 * the death count and the score. load_game also depends on the list fields already having the
 * sizes the loops index into.
 */
using UnityEngine;
using AdmobAdLib;

/// <summary>
/// Other scripts reach this component to read and change the fields; the class only moves values
/// between them and PlayerPrefs, with no validation beyond mapping a stored 0 to 1 for upgrades and
/// stage levels.
/// </summary>
public class Save_score : MonoBehaviour {
		//variables
		public int loading_game=1;	
		public int car_num=1;	
		public int stage_num=1;
		
		public int current_wheel=1;
		public int current_skin=1;
		public int current_tail=1;
		/// <summary>
		/// Stored under "ads_free" as a plain int, so a fresh install loads it as 0.
		/// </summary>
		public int ads_free;
		public int unlocked_car=1;
		public int unlocked_stage=1;
        public int effect_num = 1;
		public int player_gender=1;
		public int player_skin=1;
		public int wheel_skin=1;
		public int head_num=1;
		public int shirt_num=1;
		public int arm_num=1;
		public int pants_num=1;
		public int shoes_num=1;
		
		public int ghead_num=1;
		public int gshirt_num=1;
		public int garm_num=1;
		public int gpants_num=1;
		public int gshoes_num=1;
				public Texture2D screenshot;
		
		public float ad_repeat;

		/// <summary>
		/// Set to 0 in Awake and then read from the "death" key in Start; neither save_game nor
		/// load_game touches it.
		/// </summary>
		public int deaths;
		
		/// <summary>
		/// Start reads this from "temp_score", while save_game and load_game use the "score" key,
		/// so after load_game the value comes from "score" instead.
		/// </summary>
		public int score;	
		public int best_distance;
		
		//boolean arrays for purchased cosmetics
		public System.Collections.Generic.List<bool> boys_heads;
       /// <summary>
       /// Each of these ten cosmetic lists is indexed 0 through 8 by save_game and load_game, so
       /// each must hold at least nine entries before either runs, or the indexer throws
       /// ArgumentOutOfRangeException. Entry i is stored under the list name plus i, for example
       /// "girls_heads4".
       /// </summary>
       public System.Collections.Generic.List<bool> girls_heads;
       public System.Collections.Generic.List<bool> boys_body;
              public System.Collections.Generic.List<bool> girls_body;
              public System.Collections.Generic.List<bool> boys_arms;
              public System.Collections.Generic.List<bool> girls_arms;
               public System.Collections.Generic.List<bool> boys_legs;
              public System.Collections.Generic.List<bool> girls_legs;
              public System.Collections.Generic.List<bool> boys_shoes;
              public System.Collections.Generic.List<bool> girls_shoes;
		
		
		//upgrades arrays
		public System.Collections.Generic.List<int> car1_upgrades; 
        /// <summary>
        /// Each of the fourteen upgrade lists is indexed 0 through 3, so it needs at least four
        /// entries. Entry i is stored under a key such as "car2_upgrades3", and a stored 0 loads as
        /// 1, so 1 is the lowest level a loaded list can hold.
        /// </summary>
        public System.Collections.Generic.List<int> car2_upgrades; 
		public System.Collections.Generic.List<int> car3_upgrades; 
		public System.Collections.Generic.List<int> car4_upgrades; 
		public System.Collections.Generic.List<int> car5_upgrades; 
		public System.Collections.Generic.List<int> car6_upgrades; 
		public System.Collections.Generic.List<int> car7_upgrades; 
		public System.Collections.Generic.List<int> car8_upgrades; 
		public System.Collections.Generic.List<int> car9_upgrades; 
		public System.Collections.Generic.List<int> car10_upgrades; 
		public System.Collections.Generic.List<int> car11_upgrades; 
		public System.Collections.Generic.List<int> car12_upgrades; 
		public System.Collections.Generic.List<int> car13_upgrades; 
		public System.Collections.Generic.List<int> car14_upgrades; 
		
		//boolean arrays for cars
		public bool car1=true;
		/// <summary>
		/// car1 starts true and the rest false. save_game writes "carN" as 1 only for true flags
		/// and never writes 0, and load_game sets a flag to true only when its key holds 1.
		/// </summary>
		public bool car2;
		public bool car3;
		public bool car4;
		public bool car5;
		public bool car6;
		public bool car7;
		public bool car8;
		public bool car9;
		public bool car10;
		public bool car11;
		public bool car12;
		public bool car13;
		public bool car14;
		
    /// <summary>
    /// land1 starts true, so save_game always writes "land1" as 1; the other lands follow the same
    /// one-way true-only rule as the cars.
    /// </summary>
    public bool land1 = true;
    public bool land2;
		public bool land3;
		public bool land4;
		public bool land5;
		public bool land6;
		public bool land7;
		public bool land8;
		public bool land9;
		public bool land10;
		public bool land11;
		public bool land12;
		public bool land13;
		public bool land14;
		
    /// <summary>
    /// The twenty wheel flags are stored as "wheel1" through "wheel20", with wheel1 owned from the
    /// start.
    /// </summary>
    public bool wheel1 = true;
		public bool wheel2;
		public bool wheel3;
		public bool wheel4;
		public bool wheel5;
		public bool wheel6;
		public bool wheel7;
		public bool wheel8;
		public bool wheel9;
		public bool wheel10;
		public bool wheel11;
		public bool wheel12;
		public bool wheel13;
		public bool wheel14;
		public bool wheel15;
		public bool wheel16;
		public bool wheel17;
		public bool wheel18;
		public bool wheel19;
		public bool wheel20;
		
    /// <summary>
    /// The twenty character flags are stored as "char1" through "char20", and char1 is true by
    /// default.
    /// </summary>
    public bool char1 = true;
		public bool char2;
		public bool char3;
		public bool char4;
		public bool char5;
		public bool char6;
		public bool char7;
		public bool char8;
		public bool char9;
		public bool char10;
		public bool char11;
		public bool char12;
		public bool char13;
		public bool char14;
		public bool char15;
		public bool char16;
		public bool char17;
		public bool char18;
		public bool char19;
		public bool char20;
		
    /// <summary>
    /// The twenty effect flags are stored as "eff1" through "eff20", and eff1 is true by default.
    /// </summary>
    public bool eff1 = true;
		public bool eff2;
		public bool eff3;
		public bool eff4;
		public bool eff5;
		public bool eff6;
		public bool eff7;
		public bool eff8;
		public bool eff9;
		public bool eff10;
		public bool eff11;
		public bool eff12;
		public bool eff13;
		public bool eff14;
		public bool eff15;
		public bool eff16;
		public bool eff17;
		public bool eff18;
		public bool eff19;
		public bool eff20;
		
		//BEST DISTANCES IN STAGES
		public int best1;
		/// <summary>
		/// The per-stage best distances are stored under "best1" through "best14"; a stage with no
		/// saved key loads as 0.
		/// </summary>
		public int best2;
		public int best3;
		public int best4;
		public int best5;
		public int best6;
		public int best7;
		public int best8;
		public int best9;
		public int best10;
		public int best11;
		public int best12;
		public int best13;
		public int best14;
		
    //LEVELS
    public System.Collections.Generic.List<int> stage1_levels;
    /// <summary>
    /// These fourteen level lists are not read or written by save_game or load_game.
    /// </summary>
    public System.Collections.Generic.List<int> stage2_levels;
    public System.Collections.Generic.List<int> stage3_levels;
    public System.Collections.Generic.List<int> stage4_levels;
    public System.Collections.Generic.List<int> stage5_levels;
    public System.Collections.Generic.List<int> stage6_levels;
    public System.Collections.Generic.List<int> stage7_levels;
    public System.Collections.Generic.List<int> stage8_levels;
    public System.Collections.Generic.List<int> stage9_levels;
    public System.Collections.Generic.List<int> stage10_levels;
    public System.Collections.Generic.List<int> stage11_levels;
    public System.Collections.Generic.List<int> stage12_levels;
    public System.Collections.Generic.List<int> stage13_levels;
    public System.Collections.Generic.List<int> stage14_levels;
		
    /// <summary>
    /// Starts at 100 and is not stored in PlayerPrefs by this class.
    /// </summary>
    public float fuel_count=100f;
		
		/// <summary>
		/// Each stage level starts at 1. load_game turns a stored 0, which is also what a missing
		/// key returns, back into 1.
		/// </summary>
		public int stage1_lvl = 1;
		public int stage2_lvl = 1;
		public int stage3_lvl = 1;
		public int stage4_lvl = 1;
		public int stage5_lvl = 1;
		public int stage6_lvl = 1;
		public int stage7_lvl = 1;
		public int stage8_lvl = 1;
		public int stage9_lvl = 1;
		public int stage10_lvl = 1;
		public int stage11_lvl = 1;
		public int stage12_lvl = 1;
		public int stage13_lvl = 1;
		public int stage14_lvl = 1;
		
		/// <summary>
		/// failed_level, game_over, head_crash and diamonds live only in memory here, while money
		/// is saved and loaded under "money".
		/// </summary>
		public bool failed_level;
		public bool game_over;
		public bool head_crash;
		public int money;
		public int diamonds;
		
       
		// Use this for initialization
		void Awake () {
				// Unity runs Awake before Start, so these zeros only hold until Start overwrites
				// them.
				deaths = 0;
            score = 0;
		}
		void Start()
		{
                // A missing "death" or "temp_score" key returns 0, which gives the same result as
                // Awake.
                deaths = PlayerPrefs.GetInt("death");
                score = PlayerPrefs.GetInt("temp_score");
		}
		//save game
		public void save_game(){
            // Writes every field this class persists and then calls PlayerPrefs.Save. Calling it
            // before load_game writes the in-memory defaults, for example best1 = 0, over whatever
            // was stored.
            PlayerPrefs.SetInt("ads_free", ads_free);
           PlayerPrefs.SetInt("best1", best1);
            PlayerPrefs.SetInt("best2", best2);
            PlayerPrefs.SetInt("best3", best3);
            PlayerPrefs.SetInt("best4", best4);
            PlayerPrefs.SetInt("best5", best5);
            PlayerPrefs.SetInt("best6", best6);
            PlayerPrefs.SetInt("best7", best7);
            PlayerPrefs.SetInt("best8", best8);
            PlayerPrefs.SetInt("best9", best9);
            PlayerPrefs.SetInt("best10", best10);
            PlayerPrefs.SetInt("best11", best11);
            PlayerPrefs.SetInt("best12", best12);
            PlayerPrefs.SetInt("best13", best13);
            PlayerPrefs.SetInt("best14", best14);
			
			// The loop runs for i = 0 to 8 and writes ten keys per pass, so it writes 90 cosmetic
			// keys in all.
			for (var i=0;i<9;i++){
				// Cosmetics are written as 1 or 0 on every save, so a stored entry can go back to
				// 0, unlike the car, land, wheel, character and effect flags further down.
				if(boys_heads[i]==true){
				PlayerPrefs.SetInt("boys_heads"+i, 1);
				}
				else{
					PlayerPrefs.SetInt("boys_heads"+i, 0);
				}
				if(girls_heads[i]==true){
				PlayerPrefs.SetInt("girls_heads"+i, 1);
				}
				else{
					PlayerPrefs.SetInt("girls_heads"+i, 0);
				}
				if(boys_body[i]==true){
				PlayerPrefs.SetInt("boys_body"+i, 1);
				}
				else{
					PlayerPrefs.SetInt("boys_body"+i, 0);
				}
				if(girls_body[i]==true){
				PlayerPrefs.SetInt("girls_body"+i, 1);
				}
				else{
					PlayerPrefs.SetInt("girls_body"+i, 0);
				}
				if(boys_arms[i]==true){
				PlayerPrefs.SetInt("boys_arms"+i, 1);
				}
				else{
					PlayerPrefs.SetInt("boys_arms"+i, 0);
				}
				if(girls_arms[i]==true){
				PlayerPrefs.SetInt("girls_arms"+i, 1);
				}
				else{
					PlayerPrefs.SetInt("girls_arms"+i, 0);
				}
				if(boys_legs[i]==true){
				PlayerPrefs.SetInt("boys_legs"+i, 1);
				}
				else{
					PlayerPrefs.SetInt("boys_legs"+i, 0);
				}
				if(girls_legs[i]==true){
				PlayerPrefs.SetInt("girls_legs"+i, 1);
				}
				else{
					PlayerPrefs.SetInt("girls_legs"+i, 0);
				}
				if(boys_shoes[i]==true){
				PlayerPrefs.SetInt("boys_shoes"+i, 1);
				}
				else{
					PlayerPrefs.SetInt("boys_shoes"+i, 0);
				}if(girls_shoes[i]==true){
				PlayerPrefs.SetInt("girls_shoes"+i, 1);
				}
				else{
					PlayerPrefs.SetInt("girls_shoes"+i, 0);
				}
			}
			
			// The loop runs for i = 0 to 3 and writes four values for each of the 14 cars, storing
			// the raw int, including any 0 held in memory.
			for (var i=0;i<=3;i++){
				PlayerPrefs.SetInt("car1_upgrades"+i, car1_upgrades[i]);
				PlayerPrefs.SetInt("car2_upgrades"+i, car2_upgrades[i]);
				PlayerPrefs.SetInt("car3_upgrades"+i, car3_upgrades[i]);
				PlayerPrefs.SetInt("car4_upgrades"+i, car4_upgrades[i]);
				PlayerPrefs.SetInt("car5_upgrades"+i, car5_upgrades[i]);
				PlayerPrefs.SetInt("car6_upgrades"+i, car6_upgrades[i]);
				PlayerPrefs.SetInt("car7_upgrades"+i, car7_upgrades[i]);
				PlayerPrefs.SetInt("car8_upgrades"+i, car8_upgrades[i]);
				PlayerPrefs.SetInt("car9_upgrades"+i, car9_upgrades[i]);
				PlayerPrefs.SetInt("car10_upgrades"+i, car10_upgrades[i]);
				PlayerPrefs.SetInt("car11_upgrades"+i, car11_upgrades[i]);
				PlayerPrefs.SetInt("car12_upgrades"+i, car12_upgrades[i]);
				PlayerPrefs.SetInt("car13_upgrades"+i, car13_upgrades[i]);
				PlayerPrefs.SetInt("car14_upgrades"+i, car14_upgrades[i]);
				
			}
				// Only true flags are written, so a key that once held 1 keeps 1 even after the
				// field turns false in memory.
				if(car1==true){
				PlayerPrefs.SetInt("car1", 1);
				}
				if(car2==true){
				PlayerPrefs.SetInt("car2", 1);
				}
				if(car3==true){
				PlayerPrefs.SetInt("car3", 1);
				}
				if(car4==true){
				PlayerPrefs.SetInt("car4", 1);
				}
				if(car5==true){
				PlayerPrefs.SetInt("car5", 1);
				}
				if(car6==true){
				PlayerPrefs.SetInt("car6", 1);
				}
				if(car7==true){
				PlayerPrefs.SetInt("car7", 1);
				}
				if(car8==true){
				PlayerPrefs.SetInt("car8", 1);
				}
				if(car9==true){
				PlayerPrefs.SetInt("car9", 1);
				}
				if(car10==true){
				PlayerPrefs.SetInt("car10", 1);
				}
				if(car11==true){
				PlayerPrefs.SetInt("car11", 1);
				}
				if(car12==true){
				PlayerPrefs.SetInt("car12", 1);
				}
				if(car13==true){
				PlayerPrefs.SetInt("car13", 1);
				}
				if(car14==true){
				PlayerPrefs.SetInt("car14", 1);
				}
				
			//save land
			if(land1==true){
				// Same true-only rule for the fourteen land flags.
				PlayerPrefs.SetInt("land1", 1);
				}
				if(land2==true){
				PlayerPrefs.SetInt("land2", 1);
				}
				if(land3==true){
				PlayerPrefs.SetInt("land3", 1);
				}
				if(land4==true){
				PlayerPrefs.SetInt("land4", 1);
				}
				if(land5==true){
				PlayerPrefs.SetInt("land5", 1);
				}
				if(land6==true){
				PlayerPrefs.SetInt("land6", 1);
				}
				if(land7==true){
				PlayerPrefs.SetInt("land7", 1);
				}
				if(land8==true){
				PlayerPrefs.SetInt("land8", 1);
				}
				if(land9==true){
				PlayerPrefs.SetInt("land9", 1);
				}
				if(land10==true){
				PlayerPrefs.SetInt("land10", 1);
				}
				if(land11==true){
				PlayerPrefs.SetInt("land11", 1);
				}
				if(land12==true){
				PlayerPrefs.SetInt("land12", 1);
				}
				if(land13==true){
				PlayerPrefs.SetInt("land13", 1);
				}
				if(land14==true){
				PlayerPrefs.SetInt("land14", 1);
				}
				//save wheel
				if(wheel1==true){
				// Same true-only rule for wheels, followed by characters and effects in the blocks
				// below.
				PlayerPrefs.SetInt("wheel1", 1);
				}
				if(wheel2==true){
				PlayerPrefs.SetInt("wheel2", 1);
				}
				if(wheel3==true){
				PlayerPrefs.SetInt("wheel3", 1);
				}
				if(wheel4==true){
				PlayerPrefs.SetInt("wheel4", 1);
				}
				if(wheel5==true){
				PlayerPrefs.SetInt("wheel5", 1);
				}
				if(wheel6==true){
				PlayerPrefs.SetInt("wheel6", 1);
				}
				if(wheel7==true){
				PlayerPrefs.SetInt("wheel7", 1);
				}
				if(wheel8==true){
				PlayerPrefs.SetInt("wheel8", 1);
				}
				if(wheel9==true){
				PlayerPrefs.SetInt("wheel9", 1);
				}
				if(wheel10==true){
				PlayerPrefs.SetInt("wheel10", 1);
				}
				if(wheel11==true){
				PlayerPrefs.SetInt("wheel11", 1);
				}
				if(wheel12==true){
				PlayerPrefs.SetInt("wheel12", 1);
				}
				if(wheel13==true){
				PlayerPrefs.SetInt("wheel13", 1);
				}
				if(wheel14==true){
				PlayerPrefs.SetInt("wheel14", 1);
				}
				if(wheel15==true){
				PlayerPrefs.SetInt("wheel15", 1);
				}
				if(wheel16==true){
				PlayerPrefs.SetInt("wheel16", 1);
				}
				if(wheel17==true){
				PlayerPrefs.SetInt("wheel17", 1);
				}
				if(wheel18==true){
				PlayerPrefs.SetInt("wheel18", 1);
				}
				if(wheel19==true){
				PlayerPrefs.SetInt("wheel19", 1);
				}
				if(wheel20==true){
				PlayerPrefs.SetInt("wheel20", 1);
				}
				//save characters
				if(char1==true){
				PlayerPrefs.SetInt("char1", 1);
				}
				if(char2==true){
				PlayerPrefs.SetInt("char2", 1);
				}
				if(char3==true){
				PlayerPrefs.SetInt("char3", 1);
				}
				if(char4==true){
				PlayerPrefs.SetInt("char4", 1);
				}
				if(char5==true){
				PlayerPrefs.SetInt("char5", 1);
				}
				if(char6==true){
				PlayerPrefs.SetInt("char6", 1);
				}
				if(char7==true){
				PlayerPrefs.SetInt("char7", 1);
				}
				if(char8==true){
				PlayerPrefs.SetInt("char8", 1);
				}
				if(char9==true){
				PlayerPrefs.SetInt("char9", 1);
				}
				if(char10==true){
				PlayerPrefs.SetInt("char10", 1);
				}
				if(char11==true){
				PlayerPrefs.SetInt("char11", 1);
				}
				if(char12==true){
				PlayerPrefs.SetInt("char12", 1);
				}
				if(char13==true){
				PlayerPrefs.SetInt("char13", 1);
				}
				if(char14==true){
				PlayerPrefs.SetInt("char14", 1);
				}
				if(char15==true){
				PlayerPrefs.SetInt("char15", 1);
				}
				if(char16==true){
				PlayerPrefs.SetInt("char16", 1);
				}
				if(char17==true){
				PlayerPrefs.SetInt("char17", 1);
				}
				if(char18==true){
				PlayerPrefs.SetInt("char18", 1);
				}
				if(char19==true){
				PlayerPrefs.SetInt("char19", 1);
				}
				if(char20==true){
				PlayerPrefs.SetInt("char20", 1);
				}
				//save effects
				if(eff1==true){
				PlayerPrefs.SetInt("eff1", 1);
				}
				if(eff2==true){
				PlayerPrefs.SetInt("eff2", 1);
				}
				if(eff3==true){
				PlayerPrefs.SetInt("eff3", 1);
				}
				if(eff4==true){
				PlayerPrefs.SetInt("eff4", 1);
				}
				if(eff5==true){
				PlayerPrefs.SetInt("eff5", 1);
				}
				if(eff6==true){
				PlayerPrefs.SetInt("eff6", 1);
				}
				if(eff7==true){
				PlayerPrefs.SetInt("eff7", 1);
				}
				if(eff8==true){
				PlayerPrefs.SetInt("eff8", 1);
				}
				if(eff9==true){
				PlayerPrefs.SetInt("eff9", 1);
				}
				if(eff10==true){
				PlayerPrefs.SetInt("eff10", 1);
				}
				if(eff11==true){
				PlayerPrefs.SetInt("eff11", 1);
				}
				if(eff12==true){
				PlayerPrefs.SetInt("eff12", 1);
				}
				if(eff13==true){
				PlayerPrefs.SetInt("eff13", 1);
				}
				if(eff14==true){
				PlayerPrefs.SetInt("eff14", 1);
				}
				if(eff15==true){
				PlayerPrefs.SetInt("eff15", 1);
				}
				if(eff16==true){
				PlayerPrefs.SetInt("eff16", 1);
				}
				if(eff17==true){
				PlayerPrefs.SetInt("eff17", 1);
				}
				if(eff18==true){
				PlayerPrefs.SetInt("eff18", 1);
				}
				if(eff19==true){
				PlayerPrefs.SetInt("eff19", 1);
				}
				if(eff20==true){
				PlayerPrefs.SetInt("eff20", 1);
				}
				// The score is saved under "score", not the "temp_score" key that Start reads.
				PlayerPrefs.SetInt("score", score);
				PlayerPrefs.SetInt("money", money);
				
				
				// Stage levels are written as they are; a level of 0 held in memory is stored as 0
				// and loads back as 1.
				PlayerPrefs.SetInt("stage1_lvl", stage1_lvl);
				PlayerPrefs.SetInt("stage2_lvl", stage2_lvl);
				PlayerPrefs.SetInt("stage3_lvl", stage3_lvl);
				PlayerPrefs.SetInt("stage4_lvl", stage4_lvl);
				PlayerPrefs.SetInt("stage5_lvl", stage5_lvl);
				PlayerPrefs.SetInt("stage6_lvl", stage6_lvl);
				PlayerPrefs.SetInt("stage7_lvl", stage7_lvl);
				PlayerPrefs.SetInt("stage8_lvl", stage8_lvl);
				PlayerPrefs.SetInt("stage9_lvl", stage9_lvl);
				PlayerPrefs.SetInt("stage10_lvl", stage10_lvl);
				PlayerPrefs.SetInt("stage11_lvl", stage11_lvl);
				PlayerPrefs.SetInt("stage12_lvl", stage12_lvl);
				PlayerPrefs.SetInt("stage13_lvl", stage13_lvl);
				PlayerPrefs.SetInt("stage14_lvl", stage14_lvl);
				// Flushes the pending PlayerPrefs writes to persistent storage, so the values
				// above survive a crash or a forced quit of the app.
				PlayerPrefs.Save();
		}
		
		//loads the game
		public void load_game(){
			// Reads the keys written by save_game back into the fields. Plain ints are copied
			// directly, flags can only be raised to true, and levels are lifted to at least 1.
			score = PlayerPrefs.GetInt("score");
            money = PlayerPrefs.GetInt("money");
            // A missing key gives 0, so ads_free is 0 until some save writes another value.
            ads_free = PlayerPrefs.GetInt("ads_free");

            // The best distances are copied directly; a stage never saved loads as 0.
            best1 = PlayerPrefs.GetInt("best1");
            best2 = PlayerPrefs.GetInt("best2");

            best3 = PlayerPrefs.GetInt("best3");

            best4 = PlayerPrefs.GetInt("best4");

            best5 = PlayerPrefs.GetInt("best5");

            best6 = PlayerPrefs.GetInt("best6");

            best7 = PlayerPrefs.GetInt("best7");

            best8 = PlayerPrefs.GetInt("best8");

            best9 = PlayerPrefs.GetInt("best9");

            best10 = PlayerPrefs.GetInt("best10");

            best11 = PlayerPrefs.GetInt("best11");

           best12 = PlayerPrefs.GetInt("best12");

            best13 = PlayerPrefs.GetInt("best13");

            best14 = PlayerPrefs.GetInt("best14");
			
			// Needs every cosmetic list to have nine or more entries, as in save_game.
			for (var i=0;i<9;i++){
				// A stored 1 sets the entry true. A stored 0 or a missing key leaves the current
				// value, so an entry already true in memory stays true.
				if(PlayerPrefs.GetInt("boys_heads"+i)==1){
				boys_heads[i]=true;
				}
				if(PlayerPrefs.GetInt("girls_heads"+i)==1){
				girls_heads[i]=true;
				}
				if(PlayerPrefs.GetInt("boys_body"+i)==1){
				boys_body[i]=true;
				}
				if(PlayerPrefs.GetInt("girls_body"+i)==1){
				girls_body[i]=true;
				}
				if(PlayerPrefs.GetInt("boys_arms"+i)==1){
				boys_arms[i]=true;
				}
				if(PlayerPrefs.GetInt("girls_arms"+i)==1){
				girls_arms[i]=true;
				}
				if(PlayerPrefs.GetInt("boys_legs"+i)==1){
				boys_legs[i]=true;
				}
				if(PlayerPrefs.GetInt("girls_legs"+i)==1){
				girls_legs[i]=true;
				}
				if(PlayerPrefs.GetInt("boys_shoes"+i)==1){
				boys_shoes[i]=true;
				}
				if(PlayerPrefs.GetInt("girls_shoes"+i)==1){
				girls_shoes[i]=true;
				}
			}
			
			for (var i=0;i<=3;i++){
				// Each car reads four entries, one per index i from 0 to 3.
				car1_upgrades[i]=PlayerPrefs.GetInt("car1_upgrades"+i);
				 car2_upgrades[i]=PlayerPrefs.GetInt("car2_upgrades"+i);
				car3_upgrades[i]=PlayerPrefs.GetInt("car3_upgrades"+i);
				car4_upgrades[i]=PlayerPrefs.GetInt("car4_upgrades"+i);
				car5_upgrades[i]=PlayerPrefs.GetInt("car5_upgrades"+i);
				car6_upgrades[i]=PlayerPrefs.GetInt("car6_upgrades"+i);
				car7_upgrades[i]=PlayerPrefs.GetInt("car7_upgrades"+i);
				car8_upgrades[i]=PlayerPrefs.GetInt("car8_upgrades"+i);
				car9_upgrades[i]=PlayerPrefs.GetInt("car9_upgrades"+i);
				car10_upgrades[i]=PlayerPrefs.GetInt("car10_upgrades"+i);
				car11_upgrades[i]=PlayerPrefs.GetInt("car11_upgrades"+i);
				car12_upgrades[i]=PlayerPrefs.GetInt("car12_upgrades"+i);
				car13_upgrades[i]=PlayerPrefs.GetInt("car13_upgrades"+i);
				car14_upgrades[i]=PlayerPrefs.GetInt("car14_upgrades"+i);
				// A 0 from PlayerPrefs, which also means the key was missing, becomes level 1. For
				// example, on a fresh install "car1_upgrades0" is absent, GetInt returns 0, and
				// car1_upgrades[0] is set to 1, while a stored 3 stays 3.
				if(car1_upgrades[i]==0)
				{
					car1_upgrades[i]=1;
				}
				if(car2_upgrades[i]==0)
				{
					car2_upgrades[i]=1;
				}
				if(car3_upgrades[i]==0)
				{
					car3_upgrades[i]=1;
				}
				if(car4_upgrades[i]==0)
				{
					car4_upgrades[i]=1;
				}
				if(car5_upgrades[i]==0)
				{
					car5_upgrades[i]=1;
				}
				if(car6_upgrades[i]==0)
				{
					car6_upgrades[i]=1;
				}
				if(car7_upgrades[i]==0)
				{
					car7_upgrades[i]=1;
				}
				if(car8_upgrades[i]==0)
				{
					car8_upgrades[i]=1;
				}
				if(car9_upgrades[i]==0)
				{
					car9_upgrades[i]=1;
				}
				if(car10_upgrades[i]==0)
				{
					car10_upgrades[i]=1;
				}
				if(car11_upgrades[i]==0)
				{
					car11_upgrades[i]=1;
				}
				if(car12_upgrades[i]==0)
				{
					car12_upgrades[i]=1;
				}
				if(car13_upgrades[i]==0)
				{
					car13_upgrades[i]=1;
				}
				if(car14_upgrades[i]==0)
				{
					car14_upgrades[i]=1;
				}
				
			}
			//load boolean arrays for cars
				if(PlayerPrefs.GetInt("car1")==1)
				{
				// Car flags only ever turn on here; a key holding 0 or missing leaves the field as
				// it was, so car1 stays true through its initializer.
				car1=true;
				}
				if(PlayerPrefs.GetInt("car2")==1)
				{
				car2=true;
				}
				if(PlayerPrefs.GetInt("car3")==1)
				{
				car3=true;
				}
				if(PlayerPrefs.GetInt("car4")==1)
				{
				car4=true;
				}
				if(PlayerPrefs.GetInt("car5")==1)
				{
				car5=true;
				}
				if(PlayerPrefs.GetInt("car6")==1)
				{
				car6=true;
				}
				if(PlayerPrefs.GetInt("car7")==1)
				{
				car7=true;
				}
				if(PlayerPrefs.GetInt("car8")==1)
				{
				car8=true;
				}
				if(PlayerPrefs.GetInt("car9")==1)
				{
				car9=true;
				}
				if(PlayerPrefs.GetInt("car10")==1)
				{
				car10=true;
				}
				if(PlayerPrefs.GetInt("car11")==1)
				{
				car11=true;
				}
				if(PlayerPrefs.GetInt("car12")==1)
				{
				car12=true;
				}
				if(PlayerPrefs.GetInt("car13")==1)
				{
				car13=true;
				}
				if(PlayerPrefs.GetInt("car14")==1)
				{
				car14=true;
				}
				//load boolean arrays for lands
				if(PlayerPrefs.GetInt("land1")==1)
				{
				// Lands are loaded with the same 1-means-true rule, and land1 is already true by
				// default.
				land1=true;
				}
				if(PlayerPrefs.GetInt("land2")==1)
				{
				land2=true;
				}
				if(PlayerPrefs.GetInt("land3")==1)
				{
				land3=true;
				}
				if(PlayerPrefs.GetInt("land4")==1)
				{
				land4=true;
				}
				if(PlayerPrefs.GetInt("land5")==1)
				{
				land5=true;
				}
				if(PlayerPrefs.GetInt("land6")==1)
				{
				land6=true;
				}
				if(PlayerPrefs.GetInt("land7")==1)
				{
				land7=true;
				}
				if(PlayerPrefs.GetInt("land8")==1)
				{
				land8=true;
				}
				if(PlayerPrefs.GetInt("land9")==1)
				{
				land9=true;
				}
				if(PlayerPrefs.GetInt("land10")==1)
				{
				land10=true;
				}
				if(PlayerPrefs.GetInt("land11")==1)
				{
				land11=true;
				}
				if(PlayerPrefs.GetInt("land12")==1)
				{
				land12=true;
				}
				if(PlayerPrefs.GetInt("land13")==1)
				{
				land13=true;
				}
				if(PlayerPrefs.GetInt("land14")==1)
				{
				land14=true;
				}
				//load boolean arrays for wheels
				if(PlayerPrefs.GetInt("wheel1")==1)
				{
				// Wheels 1 through 20 are loaded with the same one-way rule.
				wheel1=true;
				}
				if(PlayerPrefs.GetInt("wheel2")==1)
				{
				wheel2=true;
				}
				if(PlayerPrefs.GetInt("wheel3")==1)
				{
				wheel3=true;
				}
				if(PlayerPrefs.GetInt("wheel4")==1)
				{
				wheel4=true;
				}
				if(PlayerPrefs.GetInt("wheel5")==1)
				{
				wheel5=true;
				}
				if(PlayerPrefs.GetInt("wheel6")==1)
				{
				wheel6=true;
				}
				if(PlayerPrefs.GetInt("wheel7")==1)
				{
				wheel7=true;
				}
				if(PlayerPrefs.GetInt("wheel8")==1)
				{
				wheel8=true;
				}
				if(PlayerPrefs.GetInt("wheel9")==1)
				{
				wheel9=true;
				}
				if(PlayerPrefs.GetInt("wheel10")==1)
				{
				wheel10=true;
				}
				if(PlayerPrefs.GetInt("wheel11")==1)
				{
				wheel11=true;
				}
				if(PlayerPrefs.GetInt("wheel12")==1)
				{
				wheel12=true;
				}
				if(PlayerPrefs.GetInt("wheel13")==1)
				{
				wheel13=true;
				}
				if(PlayerPrefs.GetInt("wheel14")==1)
				{
				wheel14=true;
				}
				if(PlayerPrefs.GetInt("wheel15")==1)
				{
				wheel15=true;
				}
				if(PlayerPrefs.GetInt("wheel16")==1)
				{
				wheel16=true;
				}
				if(PlayerPrefs.GetInt("wheel17")==1)
				{
				wheel17=true;
				}
				if(PlayerPrefs.GetInt("wheel18")==1)
				{
				wheel18=true;
				}
				if(PlayerPrefs.GetInt("wheel19")==1)
				{
				wheel19=true;
				}
				if(PlayerPrefs.GetInt("wheel20")==1)
				{
				wheel20=true;
				}
				//load boolean arrays for characters
				if(PlayerPrefs.GetInt("char1")==1)
				{
				// Characters 1 through 20 are loaded with the same one-way rule.
				char1=true;
				}
				
				if(PlayerPrefs.GetInt("char2")==1)
				{
				char2=true;
				}
				if(PlayerPrefs.GetInt("char3")==1)
				{
				char3=true;
				}
				if(PlayerPrefs.GetInt("char4")==1)
				{
				char4=true;
				}
				if(PlayerPrefs.GetInt("char5")==1)
				{
				char5=true;
				}
				if(PlayerPrefs.GetInt("char6")==1)
				{
				char6=true;
				}
				if(PlayerPrefs.GetInt("char7")==1)
				{
				char7=true;
				}
				if(PlayerPrefs.GetInt("char8")==1)
				{
				char8=true;
				}
				if(PlayerPrefs.GetInt("char9")==1)
				{
				char9=true;
				}
				if(PlayerPrefs.GetInt("char10")==1)
				{
				char10=true;
				}
				if(PlayerPrefs.GetInt("char11")==1)
				{
				char11=true;
				}
				if(PlayerPrefs.GetInt("char12")==1)
				{
				char12=true;
				}
				if(PlayerPrefs.GetInt("char13")==1)
				{
				char13=true;
				}
				if(PlayerPrefs.GetInt("char14")==1)
				{
				char14=true;
				}
				if(PlayerPrefs.GetInt("char15")==1)
				{
				char15=true;
				}
				if(PlayerPrefs.GetInt("char16")==1)
				{
				char16=true;
				}
				if(PlayerPrefs.GetInt("char17")==1)
				{
				char17=true;
				}
				if(PlayerPrefs.GetInt("char18")==1)
				{
				char18=true;
				}
				if(PlayerPrefs.GetInt("char19")==1)
				{
				char19=true;
				}
				if(PlayerPrefs.GetInt("char20")==1)
				{
				char20=true;
				}
				//load boolean arrays for effects
				if(PlayerPrefs.GetInt("eff1")==1)
				{
				// Effects 1 through 20 are loaded with the same one-way rule.
				eff1=true;
				}
				if(PlayerPrefs.GetInt("eff2")==1)
				{
				eff2=true;
				}
				if(PlayerPrefs.GetInt("eff3")==1)
				{
				eff3=true;
				}
				if(PlayerPrefs.GetInt("eff4")==1)
				{
				eff4=true;
				}
				if(PlayerPrefs.GetInt("eff5")==1)
				{
				eff5=true;
				}
				if(PlayerPrefs.GetInt("eff6")==1)
				{
				eff6=true;
				}
				if(PlayerPrefs.GetInt("eff7")==1)
				{
				eff7=true;
				}
				if(PlayerPrefs.GetInt("eff8")==1)
				{
				eff8=true;
				}
				if(PlayerPrefs.GetInt("eff9")==1)
				{
				eff9=true;
				}
				if(PlayerPrefs.GetInt("eff10")==1)
				{
				eff10=true;
				}
				if(PlayerPrefs.GetInt("eff11")==1)
				{
				eff11=true;
				}
				if(PlayerPrefs.GetInt("eff12")==1)
				{
				eff12=true;
				}
				if(PlayerPrefs.GetInt("eff13")==1)
				{
				eff13=true;
				}
				if(PlayerPrefs.GetInt("eff14")==1)
				{
				eff14=true;
				}
				if(PlayerPrefs.GetInt("eff15")==1)
				{
				eff15=true;
				}
				if(PlayerPrefs.GetInt("eff16")==1)
				{
				eff16=true;
				}
				if(PlayerPrefs.GetInt("eff17")==1)
				{
				eff17=true;
				}
				if(PlayerPrefs.GetInt("eff18")==1)
				{
				eff18=true;
				}
				if(PlayerPrefs.GetInt("eff19")==1)
				{
				eff19=true;
				}
				if(PlayerPrefs.GetInt("eff20")==1)
				{
				eff20=true;
				}
				
				//load levels
				if(PlayerPrefs.GetInt("stage1_lvl")==0)
				{
					// A missing key returns 0, so a stage never saved starts at level 1.
					stage1_lvl=1;
				}
				else{
					// The key is read a second time here; any nonzero value is copied as stored,
					// including negatives.
					stage1_lvl=PlayerPrefs.GetInt("stage1_lvl");
				}
				if(PlayerPrefs.GetInt("stage2_lvl")==0)
				{
					stage2_lvl=1;
				}
				else{
					stage2_lvl=PlayerPrefs.GetInt("stage2_lvl");
				}
				if(PlayerPrefs.GetInt("stage3_lvl")==0)
				{
					stage3_lvl=1;
				}
				else{
					stage3_lvl=PlayerPrefs.GetInt("stage3_lvl");
				}
				if(PlayerPrefs.GetInt("stage4_lvl")==0)
				{
					stage4_lvl=1;
				}
				else{
					stage4_lvl=PlayerPrefs.GetInt("stage4_lvl");
				}
				if(PlayerPrefs.GetInt("stage5_lvl")==0)
				{
					stage5_lvl=1;
				}
				else{
					stage5_lvl=PlayerPrefs.GetInt("stage5_lvl");
				}
				if(PlayerPrefs.GetInt("stage6_lvl")==0)
				{
					stage6_lvl=1;
				}
				else{
					stage6_lvl=PlayerPrefs.GetInt("stage6_lvl");
				}
				if(PlayerPrefs.GetInt("stage7_lvl")==0)
				{
					stage7_lvl=1;
				}
				else{
					stage7_lvl=PlayerPrefs.GetInt("stage7_lvl");
				}
				if(PlayerPrefs.GetInt("stage8_lvl")==0)
				{
					stage8_lvl=1;
				}
				else{
					stage8_lvl=PlayerPrefs.GetInt("stage8_lvl");
				}
				if(PlayerPrefs.GetInt("stage9_lvl")==0)
				{
					stage9_lvl=1;
				}
				else{
					stage9_lvl=PlayerPrefs.GetInt("stage9_lvl");
				}
				if(PlayerPrefs.GetInt("stage10_lvl")==0)
				{
					stage10_lvl=1;
				}
				else{
					stage10_lvl=PlayerPrefs.GetInt("stage10_lvl");
				}
				if(PlayerPrefs.GetInt("stage11_lvl")==0)
				{
					stage11_lvl=1;
				}
				else{
					stage11_lvl=PlayerPrefs.GetInt("stage11_lvl");
				}
				if(PlayerPrefs.GetInt("stage12_lvl")==0)
				{
					stage12_lvl=1;
				}
				else{
					stage12_lvl=PlayerPrefs.GetInt("stage12_lvl");
				}
				if(PlayerPrefs.GetInt("stage13_lvl")==0)
				{
					stage13_lvl=1;
				}
				else{
					stage13_lvl=PlayerPrefs.GetInt("stage13_lvl");
				}
				if(PlayerPrefs.GetInt("stage14_lvl")==0)
				{
					stage14_lvl=1;
				}
				else{
					stage14_lvl=PlayerPrefs.GetInt("stage14_lvl");
				}
	}
		
		// Update is called once per frame
		void Update () {
		}
}
