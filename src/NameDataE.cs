/*
 * Holds the game's English display text as public static strings and string arrays: titles,
 * labels, dialogue and help pages, grouped by screen under the Japanese section comments. Nothing
 * here runs logic, and the arrays carry no keys, so an entry is known only by its position and
 * inserting or reordering entries changes what every later index holds. Jagged arrays use the
 * first index for a topic or situation and the second for one of several lines in it. Many entries
 * are fragments meant to be joined with numbers or names, and the dialogue tables near the end
 * build their text from TENIOHA[17] while the class initializes. HELP_TITLE and HELP_TEXT both
 * have seven groups of 5, 4, 1, 6, 3, 1 and 1 entries, so HELP_TITLE[i][j] heads the page
 * HELP_TEXT[i][j].
 */
using UnityEngine;

/// <summary>
/// Every member is a static field with an initializer and there is no static constructor, so C#
/// runs the initializers in textual order the first time the class is touched. None is const or
/// readonly, so any code may reassign a field or overwrite an array element at runtime, and every
/// later read sees the new value.
/// </summary>
public static class NameDataE {

	/// <summary>
	/// TITLE2 and the two TITLE_TAG strings are separate fields, so any text that shows them with
	/// the title has to join them itself.
	/// </summary>
	public static string TITLE = "Space Battleship Story R.P.G.";
	public static string EARTH = "EARTH";
	public static string TITLE2 = "[Under translation version]";
	/// <summary>
	/// The leading '#' is part of the stored value, and TITLE_TAG2 is a separate word held on its
	/// own.
	/// </summary>
	public static string TITLE_TAG = "#SpaceBattleShipStoryRPG";
	public static string TITLE_TAG2 = "Report";
	public static string CITY = "Earth City";
	/// <summary>
	/// Labels that end in ':' carry no trailing space, so a value joined directly reads
	/// 'Population:120'. POP_S below holds the same text in a separate field.
	/// </summary>
	public static string POPULASION = "Population:";
	/// <summary>
	/// Same text as GOLD_S, but the two are separate fields, so changing one leaves the other as it
	/// is.
	/// </summary>
	public static string GOLD_E = "Gold:";
	public static string POP_NUM = "";
	/// <summary>
	/// Date fragments. REKI, a year, REKI_Y, a month, REKI_M, a day and REKI_D, joined in that
	/// order, read 'UC：2Y/3M/4D'. The colon here is the full-width '：' (U+FF1A), the same character
	/// as POCHI, not the ASCII ':' used by most labels.
	/// </summary>
	public static string REKI = "UC：";
	public static string REKI_Y = "Y/";
	public static string REKI_M = "M/";
	/// <summary>
	/// Unlike REKI_Y and REKI_M, this fragment has no trailing '/', because it closes the date.
	/// </summary>
	public static string REKI_D = "D";

	/// <summary>
	/// Single-entry arrays like this one keep the same array shape as the larger title tables, so
	/// the heading sits at index 0.
	/// </summary>
	public static string[] PRO_TITLE = {
		"Prologue"
	};
	/// <summary>
	/// Nine entries: index 0 is the heading of the Earth screen and 1 to 8 name its facilities.
	/// EARTH_COMMENT[1] describes the facilities in a different order (bar, home, library, HQ,
	/// culture, factory, cloud, elevator), so subtracting 1 from an index here finds the matching
	/// guide line only for the first three facilities.
	/// </summary>
	public static string[] EARTH_TITLE = {
		"Earth City",
		"Bar",
		"Home",
		"Library",
		"Cloud",
		"HQ",
		"Elevator",
		"Cultural Affairs",
		"Factory"
	};
	/// <summary>
	/// Seventeen entries. Index 0 is the map heading, 1 to 12 run from Earth out to Pluto (the
	/// dock, the station and the training ground are included), and 13 to 16 are the generic
	/// planet, warp gate, immigration fleet and warp point names.
	/// </summary>
	public static string[] MAP_TITLE = {
//惑星マップ
		"Solar system",
		"Earth",
		"Space dock",
		"Space station",
		"Training ground",
		"Moon",
		"Mars",
		"Asteroid",
		"Jupiter",
		"Saturn",
		"Uranus",
		"Neptune",
		"Pluto",
		"Solar system planet",
		"Warp gate",
		"Immigration fleet",
		"Warp point"
	};
	/// <summary>
	/// Six entries with the system heading at index 0. 'Warp Gate' here is capitalized differently
	/// from MAP_TITLE[14] 'Warp gate', so the two strings are not equal under an ordinal
	/// comparison.
	/// </summary>
	public static string[] MAP_TITLE2 = {
//惑星マップ
		"Aurelius star system",
		"Warp Gate",
		"Galaranto",
		"Frontier9",
		"Hypnos",
		"Musa"
	};

	/// <summary>
	/// One heading only; index 0 is the whole table.
	/// </summary>
	public static string[] GAMESTART_TITLE = {
//発進準備
		"Attack preparation"
	};

	/// <summary>
	/// Six entries: 0 is the bar heading and 1 to 5 are the board and the four patrons.
	/// OSACOLE_COMMENT orders its groups as master, master, board, apple, milk, festival and
	/// diagonal, so no single offset maps a title here to its dialogue group: the board is title 1
	/// and group 2, while the milk drinker is title 2 and group 4.
	/// </summary>
	public static string[] OSACORE_TITLE = {
//おさコレ
		"Bar:Osakore",
		"Bulletin Board",
		"Man drinking milk",
		"Festival man",
		"Man with apple",
		"Man watching diagonally"
	};
	/// <summary>
	/// Eight entries: 0 is the heading and 1 to 7 are the home actions, from Rest to Formation.
	/// </summary>
	public static string[] HOME_TITLE = {
//ホームタイトル
		"Home",
		"Rest",
		"Chip Enhancement",
		"AUTO",
		"Setting",
		"Screen magnification",
		"Damage",
		"Formation"
	};
	/// <summary>
	/// Five entries. Index 3 has the same text as HOME_TITLE3[0], the heading of the second
	/// settings list, so it acts as the entry into that list.
	/// </summary>
	public static string[] HOME_TITLE2 = {	
//ホーム設定項目
		"Setting",
		"Rename",
		"静音",
		"Setting2",
		"Return to the title"	
	};
	/// <summary>
	/// The '\n' in entry 2 breaks the label over two lines, and the space before it stays at the
	/// end of the first line. The reset that this entry names is described by the last two
	/// HOME_COMMENT groups: negative funds, resources and population are set to 0.
	/// </summary>
	public static string[] HOME_TITLE3 = {	
//ホーム設定項目
		"Setting2",
		"Delete record",
		"Funds, resources, population \n minus clear"	
	};

	/// <summary>
	/// Nine entries: index 0 is the library heading and 1 to 8 are its sections. LIB_COMMENT[1]
	/// holds six remarks, not eight, so the two tables are not indexed in step.
	/// </summary>
	public static string[] LIB_TITLE = {
//エリス書
		"Electronic library",
		"History book",
		"Battleship book",
		"Weapon list",
		"Enemy ship data",
		"Area information",
		"Battleship type book",
		"Generator list",
		"Earth level"
	};
	/// <summary>
	/// Two entries: the headquarters heading and the promotion action.
	/// </summary>
	public static string[] HQ_TITLE = {
//司令室
		"Earth Integration Army Headquarters: Underground 99F",
		"Promotion Application"
	};

	/// <summary>
	/// Three entries: heading, registration action, ranking view. The failures of registration are
	/// worded in CLOUD_COMMENT[1].
	/// </summary>
	public static string[] CLOUD_TITLE = {
//雲
		"Cloud world",
		"Ranking registration",
		"Ranking"
	};

	/// <summary>
	/// Entry 2 has the same text as MUSIC_HOUSE, but the two are separate fields.
	/// </summary>
	public static string[] CULTURE_TITLE = {
//文化庁
		"Earth Cultural Agency",
		"Invest",
		"Music Hall"
	};

	/// <summary>
	/// Entries 2 to 5 name Main, Sub, Barrage and Generator development, in the same order as
	/// EQUIP_MODE 0 to 3. Entries 1 and 2 are padded with a space on each side and 3 to 5 are not,
	/// so the padded ones are two characters longer than their bare words.
	/// </summary>
	public static string[] FACTORY_TITLE = {
//建造工場
		"Development Factory: Factory1",
		" Ship development ",
		" Main development ",
		"Sub development",
		"Barrage development",
		"Generator development"
	};

	/// <summary>
	/// Index 0 is the dock heading, and 1 to 5 name the equipment slots in the same order as
	/// EQUIP_MODE 0 to 4, so DOCK_TITLE[i + 1] and EQUIP_MODE[i] name the same slot.
	/// </summary>
	public static string[] DOCK_TITLE = {
//宇宙船造船所
		"Space dock: 634Electronics",
		"Main",
		"Sub",
		"Barrage",
		"Generator",
		"Shipboard"
	};

	/// <summary>
	/// One heading only.
	/// </summary>
	public static string[] BASE_TITLE = {
//宇宙指令所
		"Space Station: Silver Bow"
	};

	/// <summary>
	/// The single entry is a status word rather than a screen name, though the table has the shape
	/// of the other title tables.
	/// </summary>
	public static string[] EQUIP_TITLE = {
//砲変更画面
		"Undefined"
	};

	/// <summary>
	/// Same shape as EQUIP_TITLE: a single status word for the shipboard slot.
	/// </summary>
	public static string[] EQUIPSUBSHIP_TITLE = {
//艦載機変更
		"Undeployed"
	};

	/// <summary>
	/// Seven battle display labels. Entries 0 to 3 are the weapon groups in EQUIP_MODE order with
	/// Generator left out, in capitals, followed by barrier, armor and own ship.
	/// </summary>
	public static string[] GAMESCENE_TITLE = {
		"MAIN",
		"SUB",
		"BARRAGE",
		"SHIPBOARD",
		"Barrier[E]",
		"Armor",
		"Self ship"
	};

	/// <summary>
	/// Two-choice label pairs: index 0 is the positive option and index 1 the negative one. The
	/// leading space is part of each value.
	/// </summary>
	public static string[] SETTING1 = {
		" save",
		" don't save"
	};

	/// <summary>
	/// Same index 0 positive, index 1 negative layout as SETTING1.
	/// </summary>
	public static string[] SETTING2 = {
		" display",
		" don't display"
	};

	/// <summary>
	/// Index 0 names the 60 frames per second option and index 1 the 30 frames per second option,
	/// with the numbers written into the label text.
	/// </summary>
	public static string[] SETTING3 = {
		"High FPS60",
		"Saving FPS30"
	};

	/// <summary>
	/// Two groups. Group 0 holds nine situational lines (0 to 8) and group 1 holds fourteen
	/// facility guide lines (0 to 13). Each line is the speaker, '\n', a space and the message, so
	/// the speaker sits on a line of its own. Group 0 fills the same nine slots as
	/// BATTLE_COMMENT2[1], but the texts differ slightly (for example 'Happy New Year!' against 'A
	/// Happy New Year! ' with a trailing space), so the two are not interchangeable in string
	/// comparisons.
	/// </summary>
	public static string[][] EARTH_COMMENT = {
		// 地球
		new string[] {
			"Prometheus\n Well, what will you do?",                                   //0
			"Prometheus\n Today is New Year's Eve, do not you remember?",             //1
			"Prometheus\n Happy New Year!",                                           //2
			"Prometheus\n Today is a festival! Let's have fun once in a while!",      //3
			"Prometheus\n It's raining ....",                                         //4
			"Prometheus\n It is snow.",                                               //5
			"Prometheus\n Wow, it is beautiful.",                                     //6
			"Prometheus\n Oh yeah!",                                                  //7       
			"Prometheus\n A big hit! It is!",                                         //8       
		},
		//ガイド
		new string[] {
			"Prometheus\n At the bar, you can listen to various voyages of the voyage!",                         //0
			"Prometheus\n At my home I can strengthen and change the settings, please clear the difficult area and collect chips.",   //1
			"Prometheus\n In the electronic library you can check various data and records, it's a wonderful library that automatically gathers data and increases the information.",                                                                                    //2
			"Prometheus\n At the Earth Integration Army Headquarters you can promote classes and change weaponry. Once you defeat the enemy, you should go.",                                                                       //3
			"Prometheus\n The Earth Cultural Agency can invest in the earth and upgrade the level of the earth. Population and funds will increase everyday when you level up.",                                                                                              //4
			"Prometheus\n You can develop new battleships and weapons at the development factory, if you get a design book or weapon from the enemy, go to the factory and see. ",                                                                                         //5
			"Prometheus\n In the clouds world, you can check the data of another universe player, Let's use it as a reference for battleship enhancement! ",                                                                    //6
			"Prometheus\n In an elevator that extends to the sky, you can move to space, you can arrange equipment and sortie in space. ",                                                                                    //7
			"Prometheus\n In the space colony type spaceship dock, you can change the equipment of the master's ship, equip is important. ",                                                                                 //8
			"Prometheus\n At space station, choose a friendly ship that will sing alongside you, you will have more battleships you can choose if you develop at the factory. ",                                            //9
			"Prometheus\n When the equipment is ready, it is time to sortie out, I want you to turn on battle comment ON the scoring screen! I will give you a hint during battle! ",                                      //10
			"Prometheus\n In the battle, withdraw from it if it gets dangerous, if you sink it you will lose the weapons you acquired in that battle. ",                                                                     //11
			"Prometheus\n After clearing or withdrawing and returning to the earth, arrange the equipment at each facility and prepare for the next sortie. ",                                                              //12
			"Prometheus\n Well, let's do it to heart! ",                                                              //13
		}
	};
	// 出撃
	public static string STAGE_START1 = "Destination :";
	/// <summary>
	/// The STAGE_START labels are padded to 13 characters up to and including the colon.
	/// 'Destination :' is 11 letters, a space and ':', and 'Order       :' is 5 letters, seven
	/// spaces and ':'. Values joined after them therefore start in the same column only in a
	/// monospaced font.
	/// </summary>
	public static string STAGE_START2 = "Main enemy  :";
	public static string STAGE_START3 = "Order       :";
	public static string STAGE_START4 = "Stages      :";
	/// <summary>
	/// Also padded to 13 characters, so it can take the place of STAGE_START4 without shifting the
	/// column.
	/// </summary>
	public static string STAGE_START4W = "Warp        :";
	public static string STAGE_START5 = "Difficulty  :";
	/// <summary>
	/// A bracketed marker with no colon, unlike the padded labels above it.
	/// </summary>
	public static string STAGE_START5C = "[CLEAR]";
	/// <summary>
	/// Five difficulty names, index 0 to 4. CLEAR_ST to CLEAR_ST4 repeat these names with a colon
	/// in the same order.
	/// </summary>
	public static string[] ENEMY_LEV_ARRAY = {
		"Normal",
		"Veteran",
		"Enhanced",
		"Guardian",
		"Awakening"
	};
	/// <summary>
	/// Single-entry message table. DOCK_COMMENT[1] and CLOUD_ERROR word the same load limit in
	/// other places.
	/// </summary>
	public static string[] STAGE_ERROR = {	
		"You can not sortie for the load capacity over!"
	};
	/// <summary>
	/// Same text as BGM below, but the two are separate fields.
	/// </summary>
	public static string BGMSELECT = "BGM";
	public static string BGMRANDOM = "BGM random";
	/// <summary>
	/// Index 0 is the OFF label and index 1 the ON label, so an index built as false→0 and true→1
	/// picks the matching text.
	/// </summary>
	public static string[] STAGE_BAROUT = {	
		"Ally armor OFF",
		"Ally armor ON"
	};
	/// <summary>
	/// Same OFF at 0, ON at 1 layout as STAGE_BAROUT.
	/// </summary>
	public static string[] STAGE_COMMENTOUT = {	
		"Battle comment OFF",
		"Battle comment ON"
	};
	// クリア表示
	public static string GAME_OVER = "I felt like I saw the figure of the earth far in the distance, I stretched out my hand ...";
	/// <summary>
	/// GAME_OVER and STAGE_CLEAR are full sentences, while the numbered STAGE_CLEAR fields below
	/// are labels ending in ':'.
	/// </summary>
	public static string STAGE_CLEAR = "You returned to the earth.";
	/// <summary>
	/// Same text as DEFEAT and DEFEAT_S. The three are separate fields, so editing one leaves the
	/// others as they are.
	/// </summary>
	public static string STAGE_CLEAR1 = "Defeat:";
	public static string STAGE_CLEAR2 = "Distance:";
	public static string STAGE_CLEAR3 = "Days of sailing:";
	/// <summary>
	/// Label for a count. TENIOHA[10] ' rescued.' is a separate, sentence-ending fragment.
	/// </summary>
	public static string STAGE_HUMANS = "Rescuers:";
	/// <summary>
	/// Has no colon, unlike the labels around it, so anything joined directly follows the word with
	/// no separator.
	/// </summary>
	public static string STAGE_POP = "Population";
	public static string STAGE_SARARY = "Salary income:";
	public static string STAGE_RESOURCE = "Acquisition resource:";
	/// <summary>
	/// STAGE_WARN and STAGE_BOSS_CLEAR are written in capitals, unlike the labels above them.
	/// </summary>
	public static string STAGE_WARN = "WARNING";
	public static string STAGE_BOSS_CLEAR = "BOSS CLEAR!!";
	/// <summary>
	/// A full phrase without a colon; it does not take a value after it.
	/// </summary>
	public static string STAGE_CLEAR4 = "You got a tip";

	// ステージ
	public static string DIST1 = "Longest distance:";
	public static string DIST2 = "距离:";
	public static string STAGE = "阶段:";
	/// <summary>
	/// Same text as STAGE_CLEAR1 and DEFEAT_S.
	/// </summary>
	public static string DEFEAT = "Defeat:";
	public static string ENEMY_NUM = "Enemys:";
	public static string SUBSHIP_NUM = "Shipboards:";
	public static string ITEM_NUM = "Item count:";
	/// <summary>
	/// Ends in '=' instead of ':', so a value joined directly reads 'Need E=40'.
	/// </summary>
	public static string ENERGY_SUM =  "Need E=";
	public static string TARGET_NAME = "Target:";
	/// <summary>
	/// COSHIP is a colon label, while MAINSHIP is a bracketed tag with no colon.
	/// </summary>
	public static string COSHIP = "Ally's ship:";
	public static string MAINSHIP = "[Main ship]";
	/// <summary>
	/// Seven formation orders, index 0 'assault' to 6 'escort'. The single-ship help page names
	/// stop and assault as orders that remain in that mode, which are entries 5 and 0 here.
	/// </summary>
	public static string[] MOVE_SET_ARRAY = {
		"assault",
		"column",
		"row",
		"back row",
		"diagonal",
		"stop",
		"escort"
	};

	/// <summary>
	/// Three labels rising by 0.2 per index: 0 is ×1, 1 is ×1.2 and 2 is ×1.4. The '×' is the
	/// multiplication sign U+00D7, as in KAKERU, not the letter x.
	/// </summary>
	public static string[] SPEED_ARRAY = {
		"×1",
		"×1.2",
		"×1.4"
	};


	//プレイヤー

	public static string USER_NAME_S =	 "Name:";
	/// <summary>
	/// Same text as USER_NAME_S and CLOUD_NAME. The tabs before the values only align the source
	/// and are not part of the strings.
	/// </summary>
	public static string NAME_S =	 		 "Name:";
	/// <summary>
	/// Same text as DOCK_NAME in the factory section.
	/// </summary>
	public static string SHIP_NAME_S =	 "Ship name:";
	public static string GOLD_S =	 		 "Gold:";
	/// <summary>
	/// Same text as RESOURCE below.
	/// </summary>
	public static string RESOURCE_S =	 "Resource:";
	public static string DEFEAT_S =	 	 "Defeat:";
	public static string EXP_S =	 		 "Exp:";
	public static string CLASS_S =	 		 "Class:";
	/// <summary>
	/// Same text as NAME_BARRIER and EQUIP_GENE_NAME[2], each held separately.
	/// </summary>
	public static string BARRIER_S =	 "Barrier:";
	/// <summary>
	/// Same text as NAME_ARMOR.
	/// </summary>
	public static string ARMOR_S =	 		 "Armor:";
	/// <summary>
	/// Same text as JOB_NAME.
	/// </summary>
	public static string JOB_S =	 		 "Job:";
	public static string JOBEXP_S =	 "Job Exp:";
	/// <summary>
	/// Same text as POPULASION.
	/// </summary>
	public static string POP_S =	 		 "Population:";
	public static string EVA_S =	 		 "Evasion rate:";
	/// <summary>
	/// Starts with a space and has no colon, so it fits between a name and a number: 'Laser' +
	/// LEVEL_S + '3' reads 'Laser Lv3'.
	/// </summary>
	public static string LEVEL_S =	 		 " Lv";

	/// <summary>
	/// DIST_S, OVER_S and AREA_S are record labels that end in ':', like the player labels above
	/// them.
	/// </summary>
	public static string DIST_S =	 		 "Total sailing distance:";
	public static string OVER_S =	 		 "Number of sinks:";
	public static string AREA_S =	 		 "Area reached:";

	/// <summary>
	/// ST_LEVEL_S and ST_LEVEL_S2 hold identical text in separate fields.
	/// </summary>
	public static string ST_LEVEL_S =	 "Level:";
	public static string ST_LEVEL_S2 =	 "Level:";
	/// <summary>
	/// CLEAR_ST, with no suffix, pairs with ENEMY_LEV_ARRAY[0]; CLEAR_ST1 pairs with [1], and so on
	/// up to CLEAR_ST4 with [4].
	/// </summary>
	public static string CLEAR_ST =  "Normal:";
	public static string CLEAR_ST1 =  "Veteran:";
	public static string CLEAR_ST2 =  "Enhanced:";
	public static string CLEAR_ST3 =  "Guardian:";
	public static string CLEAR_ST4 =  "Awakening:";
	/// <summary>
	/// Label for a summed score, placed after the five per-difficulty labels.
	/// </summary>
	public static string ALL_S =  "Total point:";

	/// <summary>
	/// LIB_ labels for the library detail pages, each ending in ':' except LIB_OWN.
	/// </summary>
	public static string LIB_NUM =  "Count:";
	public static string LIB_AREA =  "Area:";
	public static string LIB_ENEMY =  "Main enemy:";
	public static string LIB_CLEARNUM =  "Clear count:";
	public static string LIB_CLEARNUM2 =  "Solo clear count:";
	public static string LIB_TYPE =  "Type:";
	public static string LIB_SP =  "Feature:";
	/// <summary>
	/// LIB_JUKUREN and LIB_JUKURENLV are a pair: a name label and its level label.
	/// </summary>
	public static string LIB_JUKUREN =  "Expertise:";
	public static string LIB_JUKURENLV =  "Expertise Lv:";
	/// <summary>
	/// A note rather than a label. It starts with the reference mark '※' (U+203B), the same marker
	/// the help pages use, and has no colon.
	/// </summary>
	public static string LIB_OWN =  "※ Same type effect only";
	public static string LIB_SEKKEI =  "Possession design:";
	/// <summary>
	/// Same text as NAME_SPEED.
	/// </summary>
	public static string BASE_SPEED =  "Speed:";
	public static string LIB_ADDJUKU =  "Additional effect:";


	/// <summary>
	/// Three states for a chip's upgrade control: 0 is the action, 1 the capped state (with a
	/// leading space), and 2 a chip that has not been obtained.
	/// </summary>
	public static string[] CHIP_MAXUP = {
		"Maximum UP",
		" MAX",
		"Not acquired"
	};
	/// <summary>
	/// CHIP_NEED and CHIP_MAX are colon labels for the figures shown beside CHIP_MAXUP.
	/// </summary>
	public static string CHIP_NEED = "Maximum UP required resource:";
	public static string CHIP_MAX = "Maximum reinforcement:";
	public static string RESOURCE = "Resource:";

	// ステージ排除モードの名前
	public static string[] HOME_TARGET_NAME = {
		"[OFF]",
		"[Last]",
		"[First]",
		"[Short]",
		"[Long]",
		"[BOSS]"
	};  

	/// <summary>
	/// Two switching rules for the AUTO target: index 0 switches when an enemy is defeated and
	/// index 1 switches continually. The AUTO help page calls these the semi and full modes.
	/// </summary>
	public static string[] HOME_TARGET_MODE = {
		"<< Change when defeating enemy >>",
		"<< Always change >>"
	};  

	/// <summary>
	/// Six target modes in the same order as HOME_TARGET_NAME above: 0 is off, then last, first,
	/// short, long and boss. The AUTO help page lists 1 to 5 in this order as the cycle each press
	/// steps through, with 1 and 2 semi, 3 to 5 full, and boss falling back to short range when no
	/// boss is present.
	/// </summary>
	public static string[] AUTO_ARRAY = {
		"OFF",
		"LAST",
		"FIRST",
		"SHORT",
		"LONG",
		"BOSS"
	};
	/// <summary>
	/// Label shown with the AUTO mode names.
	/// </summary>
	public static string YUSEN = "Priority";
	/// <summary>
	/// FULL and SEMI name the two switching rules; AUTO_LABEL abbreviates them as F and S.
	/// </summary>
	public static string FULL = "FULL";
	public static string SEMI = "SEMI";
	/// <summary>
	/// Index 0 is the plain caption, 1 the semi caption and 2 the full caption, using the same S
	/// and F initials.
	/// </summary>
	public static string[] AUTO_LABEL = {
		"AUTO",
		"S.AUTO",
		"F.AUTO"
	};
	public static string CAMERA_AUTO = "Camera AUTO";
	/// <summary>
	/// Index 0 is OFF and index 1 is ON, the same layout as STAGE_BAROUT.
	/// </summary>
	public static string[] CAMERA_ARRAY = {
		"OFF",
		"ON"
	};
	/// <summary>
	/// Same wording as HOME_TITLE3[1] in different words; the two are separate values.
	/// </summary>
	public static string SET_DEL = "Record erase";
	//階級
	public static string CLASS_NOW = "Current class:";
	/// <summary>
	/// CLASS_NOW, CLASS_NEXT and CLASS_DEFEAT label the promotion figures. HQ_COMMENT1[2] is the
	/// message for too few defeats.
	/// </summary>
	public static string CLASS_NEXT = "Next class:";
	public static string CLASS_DEFEAT = "Required Defeat:";

	// 職業
	public static string JOB_NAME = "Job:";
	/// <summary>
	/// JOB_SP and JOB_REMARK are the colon labels that follow JOB_NAME.
	/// </summary>
	public static string JOB_SP = "Level up:";
	public static string JOB_REMARK = "Job effect:";


	/// <summary>
	/// Earth level labels. CAL_POP and CAL_GOLD label what the next level asks for, and CAL_UPGOLD
	/// and CAL_UPPER label the daily gains that CALTURE_COMMENT[0] describes.
	/// </summary>
	public static string CAL_LEVEL = "Earth level:";
	public static string CAL_POP = "Required population:";
	public static string CAL_GOLD = "Required gold:";
	public static string CAL_UPGOLD = "Basic pay:";
	public static string CAL_UPPER = "Population growth:";

	/// <summary>
	/// CAL_CLASSGOLD ends in ':' like the CAL_ labels above it.
	/// </summary>
	public static string CAL_CLASSGOLD = "Job allowance:";
	/// <summary>
	/// Same text as CULTURE_TITLE[2].
	/// </summary>
	public static string MUSIC_HOUSE = "Music Hall";

	/// <summary>
	/// A CAL_ label placed after MUSIC_HOUSE; it ends in ':' like the others.
	/// </summary>
	public static string CAL_COST = "Deployment cost reduction:";
	/// <summary>
	/// Eight button states for a factory item: 0 design needed, 1 develop, 2 already developed, 3
	/// gold shortage, 4 level shortage, 5 enhance, 6 resource shortage, 7 maximum level. The three
	/// shortage states sit at 3, 4 and 6, not side by side, so a range over indices 3 to 4 does not
	/// cover them all. Entry 0 matches NAME_DEV3.
	/// </summary>
	public static string[] FACT_B = {
		"Required design",
		"Develop",
		"Developed",
		"Gold shortage",
		"Lv shortage",
		"Enhance",
		"Resoruce shortage",
		"Max Lv"
	};
	/// <summary>
	/// Seven fragments. Entries 2, 5 and 6 have no colon and wrap numbers: [3] + '40' + [4] + '5' +
	/// [5] + '2' + [6] reads 'Required gold:40Required Lv:5(Current Lv2)'.
	/// </summary>
	public static string[] FACT_DEV_WEAPON = {
		"Development Weapons:",
		"Required Weapons:",
		"Lv",
		"Required gold:",
		"Required Lv:",
		"(Current Lv",
		")"
	};
	/// <summary>
	/// The same seven slots as FACT_DEV_WEAPON, but entries 4 to 6 carry extra spaces, so the same
	/// join reads 'Necessary gold:40 Required Lv:5 (Currently Lv2) '.
	/// </summary>
	public static string[] FACT_DEV_GENE = {
		"Development agencies:",
		"Necessary agencies:",
		"Lv",
		"Necessary gold:",
		" Required Lv:",
		" (Currently Lv",
		") "
	};

	/// <summary>
	/// Nineteen hull types, indexed 0 to 18. Unlike WEAPON_TYPE and GENE_TYPE below, 'None' is not
	/// at index 0 but at 14; index 0 is 'Cruiser'. WEAPON_TYPE then holds thirty entries (0 to 29)
	/// and GENE_TYPE eight (0 to 7), each with 'None' first.
	/// </summary>
	public static	string[] SHIP_TYPE = {
		"Cruiser",
		"Battleship",
		"Aircraft carrier",
		"Fortress",
		"Fighter",
		"Small boat",
		"Hospital ship",
		"Transport ship",
		"Tourist boat",
		"SF",
		"Gunboat",
		"Dungeon", 
		"Immigration ship", 
		"Defense ship", 
		"None", 
		"Craft ship", 
		"Fire ship", 
		"Experiment Ship",
		"Dummy balloon "
	};

	// 武器種
	public static	string[] WEAPON_TYPE = {
		"None",
		"Charged particle gun",  //荷電粒子砲
		"Rocket cannon",  //ロケット砲
		"Missile",  //ミサイル
		"Mine,Explosion,Torpedo",//機雷、爆弾、魚雷
		"Laser cannon",	//レーザー砲
		"Anti-aircraft gun",	//対空砲
		"Pulse laser",	//パルスレーザー
		"Rail gun",  //レールガン
		"Fortress cannon", // 要塞砲
		"Barrier", // 障壁
		"Annihilation bomb", // 対消滅爆弾
		"Sword", // 剣
		"Homing laser", // 誘導レーザー
		"Weapon weapons", // 武器が武器
		"Wave cannon", // 波動砲
		"Electro cannon", // 電撃砲
		"Gatling gun", // ガトリング砲
		"Diffusion bullet", // 拡散弾
		"Small gun", // 小銃
		"Continental missile", // 大陸弾道弾
		"Mobile laser gun", // 可動式レーザー砲
		"Medium gun", // 中口径砲
		"Large missile", // 大型ミサイル
		"Medium missile", // 中型ミサイル
		"Fortress gun", // 重要塞砲
		"Energy shot", // エネルギー弾
		"Special bullet", // 異能弾
		"Shield", // 盾
		"Power fixation" // パワー固定
	};
	// 発電機種
	public static string[] GENE_TYPE = {
		"None",
		"Fuel furnace",//液体燃料炉
		"Nuclear reactor",//核弾炉
		"Fusion reactor",//核融合炉
		"Antimatter furnace",//反物質炉
		"Annihilation",//対消滅
		"Degenerate furnace", // 縮退炉
		"Permanent agency" // 永久機関
	};

// ドッグ
	public static string DOCK_NO = "Number of ships:";
	/// <summary>
	/// DOCK_NUM counts deployments of one ship and DOCK_ALLNUM counts all deployments, as the Space
	/// Station help page explains.
	/// </summary>
	public static string DOCK_NUM = "Deployment count:";
	/// <summary>
	/// DOCK_PEOPLE and DOCK_NOP are two separate occupant labels with different wording.
	/// </summary>
	public static string DOCK_PEOPLE = "Number of scoring people:";
	public static string DOCK_NOP = "Number of occupants:";
	public static string DOCK_ALLNUM = "All deployments:";
	/// <summary>
	/// Label for a cost. CAL_COST and the factory help page describe how this cost goes down.
	/// </summary>
	public static string DOCK_COST = "Deployment cost:";

	//指令所
	public static	string[][] BASE_COMMENT = {
		new string[] {
			"Please organize a sorting ship"
		},
		new string[] {
			"Not enough crew members"
		},
		new string[] {
			"The maximum sailing ship number is exceeded"
		},
		new string[] {
			"Short of funds"
		}
	};

	/// <summary>
	/// CLOUD_ labels for the ranking screen. CLOUD_ID and CLOUD_NAME use the ASCII ':'.
	/// </summary>
	public static string CLOUD_ID = "ID:";
	public static string CLOUD_NAME = "Name:";
	/// <summary>
	/// Ends in the full-width '：' (U+FF1A) like POCHI, not the ASCII ':' used by its neighbours.
	/// </summary>
	public static string CLOUD_RANK = "Your RANK：";
	/// <summary>
	/// Starts with an ASCII '*', not the '※' mark used in LIB_OWN and the help pages.
	/// </summary>
	public static string CLOUD_REMARK = "*Touch a battleship to show details";
	/// <summary>
	/// Says the same thing as CLOUD_COMMENT[1][6] in different words; the two are separate values.
	/// </summary>
	public static	string[] CLOUD_ERROR = {
		"You can not register because the loading amount is over! "
	};

	
	// 建造工場
	public static string DOCK_NAME = "Ship name:";
	/// <summary>
	/// NAME_ labels for the factory and dock detail panel, mostly one per ship property, each
	/// ending in ':' unless noted.
	/// </summary>
	public static string NAME_TYPE = "Type:";
	public static string NAME_MAIN = "Main:";
	public static string NAME_SUB = "Sub:";
	public static string NAME_BARRAGE = "Barrage:";
	public static string NAME_GENE = "Generator:";
	/// <summary>
	/// NAME_SUBSHIP labels a count, while NAME_SUBSHIP_NAME labels the carrier's name.
	/// </summary>
	public static string NAME_SUBSHIP = "Number of Shipboard:";
	public static string NAME_SUBSHIP_NAME = "Carrier:";
	public static string NAME_LENGTH = "Total length:";
	public static string NAME_ARMOR = "Armor:";
	public static string NAME_BARRIER = "Barrier:";
	public static string NAME_BARRIER_REGE = "Barrier Recovery:";
	public static string NAME_FUEL = "Fuel:";
	/// <summary>
	/// The dock help page gives this time in seconds.
	/// </summary>
	public static string NAME_RUN = "Withdrawal time:";
	/// <summary>
	/// The dock help page says a sortie is refused when the total weight exceeds this capacity.
	/// STAGE_ERROR, DOCK_COMMENT[1] and CLOUD_ERROR are the messages for that case.
	/// </summary>
	public static string NAME_MAX_WEIGHT = "Load capacity:";
	public static string NAME_HEAT = "Fire strength:";
	public static string NAME_ELEC = "Electronic strength:";
	/// <summary>
	/// NAME_INFINI and NAME_NOTTHING are bare words with no colon.
	/// </summary>
	public static string NAME_INFINI = "Infinite";
	/// <summary>
	/// Same text as WEAPON_TYPE[0], GENE_TYPE[0] and SHIP_TYPE[14], each held separately.
	/// </summary>
	public static string NAME_NOTTHING = "None";
	/// <summary>
	/// Has a colon, unlike LEV 'Lv' and LEVEL_S ' Lv'.
	/// </summary>
	public static string NAME_LEVEL = "Lv:";
	public static string NAME_GOLD = "Development gold:";
	/// <summary>
	/// NAME_DEV, NAME_DEV2 and NAME_DEV3 are bare state words. NAME_DEV3 has the same text as
	/// FACT_B[0].
	/// </summary>
	public static string NAME_DEV =  "Development";
	public static string NAME_DEV2 = "Retrieved";
	public static string NAME_DEV3 = "Required design";
	public static string NAME_SPEED = "Speed:";
	/// <summary>
	/// NAME_EGOLD and NAME_ERESORUCE label the cost of enhancing, as opposed to NAME_GOLD for
	/// developing.
	/// </summary>
	public static string NAME_EGOLD = "Gold to enhance:";
	public static string NAME_ERESORUCE = "Resource to enhance:";

	// 建造工場
	public static	string[][] DOCK_COMMENT = {
		new string[] {
			"Now, prepare the ship for sorting out"
		},
		new string[] {
			"You have exceeded the maximum load capacity"
		},
		new string[] {
			"Do you want to develop this ship?"
		},
		new string[] {
			"Gather more design drawings"
		},
		new string[] {
			"You do not have sufficient development gold"
		}
	};

	//砲変更画面
	public static	string[] EQUIP_NAME = {
		"Mode:",
		"Type:",
		"Name:",
		"Speed:",
		"Power:",
		"Penetration:",
		"Homing:",
		"Loading time:",
		"Spraying field:",
		"Number of shots:",
		"Explosive power:",
		"Weight:",
		"Lv",
		"Ammo:",
		"Need barrier: ",
		"Heat quantity:",
		"Electronic force: ",
		"Range: ",
		"Attack +: ",
		"Power"
	};
	/// <summary>
	/// Five slots in the order Main, Sub, Barrage, Generator, Shipboard, the same order as
	/// DOCK_TITLE[1..5]. ITEM_RACE below starts with the first four in this order. In EQUIP_NAME
	/// above, the twenty labels include 12 'Lv' and 19 'Power' without a colon, unlike 4 'Power:'.
	/// </summary>
	public static	string[] EQUIP_MODE = {
		"Main",
		"Sub",
		"Barrage",
		"Generator",
		"Shipboard"
	};
	/// <summary>
	/// Eight labels for the generator panel. Index 0 is its heading, 2 is 'Barrier:' with a colon
	/// and 7 is a bare 'Barrier' without one.
	/// </summary>
	public static	string[] EQUIP_GENE_NAME = {
		"Generator Equipment",
		"Name:",
		"Barrier:",
		"Barrier Recovery:",
		"Type:",
		"Weight:",
		"Lv",
		"Barrier"
	};
	//艦載機変更
	public static string[] EQUIP_SUBSHIP_NAME = {

	"Shipboard",
	"Name:",
	"Type:",
	"Fuel:",
	"Weight:",
	"Lv",
	"Speed:"
	};

	/// <summary>
	/// DOT, NOW and MAX are bare words for joining, with no colon or spaces.
	/// </summary>
	public static	string DOT = ".";
	public static	string NOW = "Current";
	public static	string MAX = "Max";
	
	// 出撃 アイテム
	public static	string[] ITEM_RACE = {
		"Main",
		"Sub",
		"Barrage",
		"Generator",
		"Gold",
		"Rescue",
		"Design",
		"Armor recovery drone",
		"Armor seal",
		"Energy pack",
		"Ammo"
	};

	/// <summary>
	/// SPACE1 and ZAN each hold a single space, as do TENIOHA[0..3], [9] and [17]. They are
	/// separate fields, so changing one leaves the rest as they are.
	/// </summary>
	public static	string SPACE1 = " ";
	public static	string ZAN = " ";
	
	
	// クラウド
	public static	string[] CLOUD_ARRAY = {
		"RANK:",
		"Name:",
		"Ship:",
		"Area clear count:",
		"Level:",
		"Main:",
		"Sub:",
		"Barrage:",
		"Main weapon:"
	};
	
	//武器グループ
	public static	string[] GROUP = {
		"First",
		"Second",
		"Third"
	};
	/// <summary>
	/// Twenty-four battle log lines, 0 to 23. Several only read as a sentence once joined to a name
	/// or number: 6 ',destroy!' and 13 ', wrecking !!' begin with a comma, 15 'Shipboard ,' and 16
	/// 'Coward,' end with one, 17 'Level is' and 18 ' up!' bracket a value, and 21 '(Damage' leaves
	/// its parenthesis open.
	/// </summary>
	public static	string[] BATTLE_COMMENT = {
		"Enemy ship found! Battle ready!",
		"All ships, ready to withdraw!",
		"Withdraw! I will withdraw from this space",
		"Earned!",
		"Rescued!",
		"Uncontrollable! Please takeover all of us!",
		",destroy!",
		"Fire has occurred!",
		"Clear the object! We will withdraw from the this space!",
		"Fire has been extinguished!",
		"Electromagnetic interference occurred!",
		"We recovered from electromagnetic interference!",
		"We have defeated enemy main ship!",
		", wrecking !!",
		"Enemy main ship appeared!",
		"Shipboard ,",
		"Coward,",
		"Level is",
		" up!",
		" retreat!",
		"Withdraw ally ships!",
		"(Damage"
		,"Debug"
		,"Replenishment execution!"
	};//状態異常コメント

	/// <summary>
	/// Three groups. Group 0 holds 22 battle remarks (0 to 21), group 1 the same nine Earth-screen
	/// slots as EARTH_COMMENT[0], and group 2 sixty-three stage and tutorial remarks (0 to 62).
	/// Every line except [0][21] opens with the speaker and '\n'. In group 2 some texts repeat,
	/// such as 'Warp out! ' at 16, 20, 24, 28, 32 and 36, so equal text does not mean equal index.
	/// The index comments mix ASCII and full-width digits but count the same way.
	/// </summary>
	public static	string[][] BATTLE_COMMENT2 = {//我々指揮官の意見
	new string[] {
		"Prometheus\n Battle start !! 360 degree monitoring! ",//0
		"Prometheus\n Single ship breakthrough! Let's put in a cow! ",//１
		"Prometheus\n I did it! It is destroying the enemy's main ship! ",//２
		"Prometheus\n Armor reached dangerous area, please be careful! ",//３
		"Prometheus\n OK! Let's run away quickly! ",//４
		"Prometheus\n Wow aa ... ... ",//５
		"Prometheus\n I did it! I suppressed this space! ",//６
		"Prometheus\n Out of Shots! ",//７
		"Prometheus\n Please change row! ",//８
		"Prometheus\n It's a fire, we will defend the digestive agent! ",//９
		"Prometheus\n All energy stops! ",//１０
		"Prometheus\n OK! I am going to AUTO shooting mode ",//１１
		"Prometheus\n I understand! I will release the shooting control ",//１２
		"Prometheus\n Fire extinguished! ",//１３
		"Prometheus\n Institution restart! Energy came! ",//１４
		"Prometheus\n Level up, congratulations! ",//１５
		"Prometheus\n Oh, this is a design drawing that I have not seen! ",//１６
		"Prometheus\n Mumu, this is a design drawing that I have seen! ",//１７
		"Prometheus\n I have found a new tip! ",//１８
		"Prometheus\n Rare enemy ship appeared! ",//１９
		"Prometheus\n Okay! ",//２０
		"I will move on AUTO shooting mode"//２１
	},//戦闘時声あり
	//ガイド
	new string[] {
		"Prometheus\n Well, what will you do? ",//０
		"Prometheus\n Today is New Year's Eve, do not you remember? ",//１
		"Prometheus\n A Happy New Year! ",//２
		"Prometheus\n Today is a festival! Let's have fun once in a while! ",//３
		"Prometheus\n It's raining .... ",//４
		"Prometheus\n It is snow.",//５
		"Prometheus\n Wow, it is beautiful.",//６
		"Prometheus\n TaMayaa! ",//７
		"Prometheus\n Jackpot!! "//８
	},
	//チュートリアル

	new string[] {
		"Prometheus\n Space pirates are poor in equipment and appearance, but please be careful for once! ",//0
		"Prometheus\n When you set it to AUTO, I am in charge of shooting control! ",//1
		"Prometheus\n Please aim at enemies and shoot them down. ",//2
		"Prometheus\n LOCK you can fix the screen, so it will be easier to target! ",//３
		"Prometheus\n When you press the lower right weapon button, we will fire each weapon automatically ",//４
		"Prometheus\n As the earth level rises, you will be able to specify the battle formation of the ally machine ",//５
		"Prometheus\n When the ammunition is acquired, the remaining bullet recovers. ",//６
		"Prometheus\n Electromagnetic interference and fires will recover over time ",//７
		"Prometheus\n If you have a ship or fire brigade, the fault time will be shortened. ",//８
		"Prometheus\n It is a pirate ship! That is ... hull of hundreds of years! ",//９
		"Prometheus\n It seems that remnants of the pirates are still still. ",//１０

		"Prometheus\n From here it is a fight against the imperial army, let's get caught up ",//１１
		"Prometheus\n It is the front line base of the reconnaissance team! ",//１２
		"Prometheus\n It will rush into the asteroid belt! ",//１３
		"Prometheus\n The main enemy is like a base on which we placed firepower on asteroids! ",//１４
		"Prometheus\n I will enter sub-light battle! ",//１５
		"Prometheus\n Warp out! ",//１６
		"Prometheus\n The first fleet is up to this! ",//１７
		"Prometheus\n Fleet flagship is an order of magnitude strong, please be careful! ",//１８
		"Prometheus\n It will enter sub-light battle! ",//１９
		"Prometheus\n Warp out! ",//２０
		"Prometheus\n Continue to second fleet!? Main force to the earth? ",//２１
		"Prometheus\n Fleet flagship is an order of magnitude strong, be careful! ",//２２
		"Prometheus\n I will enter sub-light battle! ",//２３
		"Prometheus\n Warp out! ",//２４
		"Prometheus\n The third fleet!? The empire seems to be serious ... ",//２５
		"Prometheus\n Fleet flagship is an order of magnitude strong, be careful! ",//２６
		"Prometheus\n I will enter sub-light battle! ",//２７
		"Prometheus\n Warp out! ",//２８
		"Prometheus\n It is the fourth fleet of the empire's main force, please concentrate. ",//２９
		"Prometheus\n Fleet flagship is an order of magnitude strong, be careful! ",//３０
		"Prometheus\n I will enter sub-light battle! ",//３１
		"Prometheus\n Warp out! ",//３２
		"Prometheus\n It seems to be an expedition fleet main force, let's get caught up! ",//３３
		"Prometheus\n That is ... the structure seems to be completely different from normal battleships ",//３４
		"Prometheus\n I will enter sub-light battle! ",//３５
		"Prometheus\n Warp out! ",//３６
		"Prometheus\n Now, let's capture the imperial fortress and let's free the way to the outer space! ",//３７
		"Prometheus\n That commander is the Royal sister Leonidas! No way the royal family is coming ",//３８
		"Prometheus\n Immigration fleet, I have discovered! Please be careful as there is a powerful escort fleet. ",//３９
		"Prometheus\n Immigration boat has appeared !! Please capture it without running away! ",//４０
		"Prometheus\n If you promote as soon as you increase the number of ally ships, the battle will be much easier! ",//４１

		"Prometheus\n Finally, I will invade the Imperial territory! If you capture this fortress planet, the road will open! ",//４２
		"Prometheus\n That is an aerial fortress! Come on, are you ready? I will thrust in! ",//４３
		"Prometheus\n Battle training begins, even if you say training, please do not overdo it! ",//４４
		"Prometheus\n Please push the weapon button on the lower right first, please start shooting each weapon. ",//４５
		"Prometheus\n When you touch the screen the aim will move, aim at the balloon! ",//４６
		"Prometheus\n When you press the AUTO button, the enemy is automatically targeted, the priority order will change each time you press AUTO. ",//４７
		"Prometheus\n By the way the ship of the master can only go straight ahead, please defeat the enemy in cooperation with shooting and ally. ",//４８
		"Prometheus\n Zoom in when you press + on the screen, zoom out when pressing - ",//４９
		"Prometheus\n When you press LOCK, the screen is fixed, it makes it easier to manually aim.",//５０
		"Prometheus\n When the earth level goes up you will be able to command the formation by pressing a colleague and a shipboard button ",//５１
		"Prometheus\n If you proceed for a while the boss will show up! Please defeat and proceed. ",//５２
		"Prometheus\n From here onwards, the target fighters will come out, please pay attention to the rest of the armor. ",//５３
		"Prometheus\n If you are going to run out of ammo or ammunition, push the Earth return button above and return it, ",//５４
		"Prometheus\n Training ends when you defeat the Great Fortress balloon! If you defeat it for the first time you get the chips! Gum Batte! ",//５５

		"Prometheus\n There is a high energy reaction in the ruins, what is the fifth fleet doing here? ",//５６
		"Prometheus\n Intercepting communication ... 20% filling, 30% ... ... No way! Please beat the enemy's body soon! ",//５７
		"Prometheus\n This is the icy planet Hypnos, the sixth fleet seems to be mining resources here, ",//５８
		"Prometheus\n That is a lump of ice ?? Resource mining ship is like a flagship of the 6th Fleet! ",//５９
		"Prometheus\n The Imperial Army Space Station on Orbital Planet Letera, let's break through in the front! ",//６０
		"Prometheus\n That is a fortress? It is like a huge battleship! Why does the empire build such a huge ship? ",//６１
		"Prometheus\n It seems that it is still under construction, so let's hit it now! "//６２
	}
	};

	
	//テニオハ
	public static	string[] TENIOHA = {
		" ",
		" ",
		" ",
		" ",
		"[",
		"]",
		"%",
		" Lv",
		" Lv",
		" ",
		" rescued.",
		"(",
		")",
		"/",
		"\n",
		"+Lv",
		"m",
		" ",
		":",
		"[",
		"]"
	};
	/// <summary>
	/// TENIOHA, just above, has to stay above the dialogue tables that follow. They join
	/// TENIOHA[17] in their initializers, and static initializers run in textual order, so a
	/// TENIOHA placed after them would still be null when read and type initialization would fail
	/// with a TypeInitializationException. Because those joins run once, reassigning TENIOHA[17]
	/// later leaves the built strings unchanged. TENIOHA[17] is a single space, so '\n' +
	/// TENIOHA[17] indents the next line by one space. PER repeats TENIOHA[6].
	/// </summary>
	public static	string PER = "%";
	/// <summary>
	/// No colon and no leading space, unlike NAME_LEVEL 'Lv:' and TENIOHA[7] and [8] ' Lv'.
	/// </summary>
	public static	string LEV = "Lv";
	/// <summary>
	/// Same text as TENIOHA[13].
	/// </summary>
	public static	string SRASH = "/";
	/// <summary>
	/// Six question marks, held as one string.
	/// </summary>
	public static	string HATENA = "??????";
	public static	string CONMA = ",";
	public static	string PLUS = "+";
	/// <summary>
	/// The multiplication sign U+00D7, the same character that begins each SPEED_ARRAY entry.
	/// </summary>
	public static	string KAKERU = "×";

	/// <summary>
	/// The full-width colon U+FF1A, as in REKI and CLOUD_RANK. It is a different character from the
	/// ASCII ':' and is not equal to it in comparisons.
	/// </summary>
	public static	string POCHI = "：";
	/// <summary>
	/// Written with a period and no space, so joining a number directly reads 'No.7'.
	/// </summary>
	public static	string NOPOCHI = "No.";
	/// <summary>
	/// Same text as BGMSELECT.
	/// </summary>
	public static	string BGM = "BGM";
	public static	string ENEMY_CHANGE = "Change difficulty";
	
	//序盤チュートリアル
	public static	string[][] PROLOGUE_COMMENT = {
		new string[] {
			"Initial processing program \n"+
			"....Final check OK....start confirmation. \n"+
			TENIOHA[17]+"First of all let us enter your name here"//0
		},
		new string[] {
			"!! \n"+TENIOHA[17]+"How come you are today? \n"+TENIOHA[17]+"Well, today's a good voyage !!",//0
			"!! \n"+TENIOHA[17]+"Welcome! Today's solar system seems to be sunny. \n"+TENIOHA[17]+"Well, today's a good voyage !!",//1
			"!! \n"+TENIOHA[17]+"Welcome!  I'd better get my alter ego to space, \n"+TENIOHA[17]+"Well, today's a good voyage !!",//2
			"!! \n"+TENIOHA[17]+"Welcome! Today the solar wind seems to be a bit rough. \n"+TENIOHA[17]+"Well, today's a good voyage !!",//3
			"!! \n"+TENIOHA[17]+"Welcome!  The moon is beautiful this time. \n"+TENIOHA[17]+"Well, today's a good voyage !!",//4
			"!! \n"+TENIOHA[17]+"Welcome! I did a lot of initialization before I was in! \n"+TENIOHA[17]+"What a joke, joke. \n"+TENIOHA[17]+"Well, today's a good voyage !!",				//5
			"!! \n"+TENIOHA[17]+"Welcome!  today the Arctic Aurora is beautiful. \n"+TENIOHA[17]+"Well, today's a good voyage !!",			//6
		},
		new string[] {
			"Initial processing program \n"+
			"Please enter your name first.\n"+TENIOHA[17]+"Well, you can change it later, so it's okay to put it comfortably."
		},
		new string[] {
			"Initial processing program \n" + TENIOHA[17] + "Hm, it's a nice name. Thank you.\n"+
			TENIOHA[17]+"Well today you will be a part of the Earth Integration Army and protect the Earth from the threat of the Galactic Empire.\n"+
			TENIOHA[17]+"You should first gather information on the Earth and then go to space with a launch elevator.\n"+
			TENIOHA[17]+"A space battleship for you is prepared. Then good voyage !!"
		},
		new string[] {
			"Initial processing program \n"+TENIOHA[17]+"Hello,"
		}
	};
	//エンディング
	public static	string[][] ENDING_COMMENT = {
		new string[] {
			"Congratulations! \n"+
			"You succeeded in regaining the solar system from the Imperial Army. \n"+
			"But for the true liberation of the earth we will have to challenge a long and steep fight. \n"+
			"Now prepare for navigating the universe outside the solar system and prepare for the coming day \n"+
			"Thank you for playing !! \n" +
			"Created by Bravemex Games 2016 ..."				//0
		}
	};
		

	//家
	public static	string[][] HOME_COMMENT = {
		new string[] {"Support AI: Prometheus\n Master go home! What do you want?"},

		new string[] {
			"Support AI: Prometheus\n「・・・・・・・・・・\n"+TENIOHA[17]+"Master, it was a good rest! \n"+TENIOHA[17]+"Please take care of yourself."
		},
		new string[] {
				"Support AI: Prometheus\n Well then, how about you, Master? "
				, "Support AI: Prometheus\n Master has changed, do not you think so, abruptly. "
				, "Support AI: Prometheus\n Charging in progress ... \n "+TENIOHA[17]+"I want to be able to photosynthesize someday."
				, "Support AI: Prometheus\n If you find a tip and wear it on me you will feel various effects! \n "+TENIOHA[17]+" Please look for a tip. "
				, "Support AI: Prometheus\n About 1 / 10th of the level of the master, I am also growing up. "
				, "Support AI: Prometheus\n How old am I? "
				, "Support AI: Prometheus\n During the voyage, I connect to the spaceship and support the master !!"
				, "Support AI: Prometheus\n Master, do you know the Urushima effect? \u200B\u200B"
				, "Support AI: Prometheus\n Lap, unfortunately ...! \n "+TENIOHA[17]+"Yes, I'm in the middle!"
				, "Support AI: Prometheus\n Danmakurushii! What are you doing !!! \n "+TENIOHA[17]+"Yes, I'm in the middle!"
				, "Support AI: Prometheus\n Hehehe ... · · · Hehehe ... · · · Ha ha, please say that you are in! "
				, "Support AI: Prometheus\n What is the gender of the master? I am neutral! "
		},
		new string[] {"Support AI: Prometheus\n I am sorry! It looks like I can not strengthen it yet."},
		new string[] {"Support AI: Prometheus\n ...Backup start...status check OK!\n"+TENIOHA[17]+"Master, good morning! Let's do another next time!"},

		new string[] {"Support AI: Prometheus\n You want to erase all of the past. I understand. I will do it when I press it again.\n"+TENIOHA[17]+"... But do not forget about me now."},
		new string[] {"Support AI: Prometheus\n Perform resetting ... erased ..."},
		new string[] {"Support AI: Prometheus\n This is a game setting screen, there is something special"},
		new string[] {"Support AI: Prometheus\n Is not it better not to touch properly?","Support AI: Prometheus \n Nemui .... Zzzzzzz.","Support AI: Prometheus \n BGM is about music during game! ","Support AI: Prometheus \n SE is sound effect during game! "},
		new string[] {"Support AI: Prometheus\n Are you sure you want to return to the title screen? Please press it again when you return."},
		new string[] {"Support AI: Prometheus\n Is your name changed? It's quite distinctive name, is not it? "},
		new string[] {"Support AI: Prometheus\n Master! Please enter your name properly!"},
		new string[] {"Support AI: Prometheus\n You want to erase all of the past. I understand. after"},
		new string[] { "Do you do it when you press it?\n"+TENIOHA[17]+"... But do not forget about me now."},
		new string[] {"Support AI: Prometheus\n This is game setting screen 2. . . It is frightening. Let's go home soon. "},
		new string[] {"Support AI: Prometheus\n Do not touch it at half-hearted preparedness.","Support AI: Prometheus\n I am hungry because it's cold and sleepy .... Zzzzzzz. ","Support AI: Prometheus\n This is like the end of the world, ","Support AI: Prometheus\n ... Actually, it seems to be here, it is rumored by AI friends Death, you can possess it."},
		new string[] {"Support AI: Prometheus \n When pressed again, if there is negative data on funds, resources, population, we will reset it to 0."},
		new string[] {"Support AI: Prometheus \n Funds, resources, population negative data returned to 0"},	

	};
	//居酒屋
	public static	string[][] OSACOLE_COMMENT = new string[][] {
		new string[] {//店主>>0
			"Osakorei master\n Oh, you came often. Do you want something to drink? \n "
			+TENIOHA[17]+"Because various oseins gather here, go collecting information!",
		},
		new string[] {//店主
			"Osakorei Temple Master \n Someday it is my dream to make places for the rest of the world's Osans. ",//0
			"Osakore Temple Master \n This building is probably a period! \n "+TENIOHA[17]+"It is a shop that inherited from the ancestors of the distant past, it has survived that great destruction.",//1
			"Osakore Temple Master \n Long ago, there is a legend that there were various gentle osans in this store. ",//2
		},
		new string[] {
			"Bulletin board \n The world of clouds has been completed! Bravemex is written. ",
			"Bulletin board \n Finally completed the first minute! Please feel free to enjoy Bravemex "

		},
		new string[] {
			"Man with apple \n Hello Thank you for playing. \n "+TENIOHA[17]+"We are expanding this world a bit at a corner of the earth.",
		},
		new string[] {//トリビア
			"Man who drinks milk \n Ho, you are a so-called beginner, let me know whatever I know, well, first of all, toast with milk! ",//0
			"A man who drinks milk \n You should first develop at the factory with a new cannon cannon and machine gun seat and institution and equip it with the spaceship dock! \n "+TENIOHA[17]+"Also go ahead after plus the AUTO function of the chip by your home and it will be better!",//1
			"A man who drinks milk \n Do you know? Items on the battlefield can be obtained by ally ships ",//2
			"A man who drinks milk \n Do you know? AUTO will change the target every time you turn it on. ",//3
			"A man who drinks milk \n Do you know? Withdrawing you will be able to warp to some degree from the warp point! ",//4
			"A man who drinks milk \n Do you know? In case of fire, you will get damage to armor every certain time. ",//5
			"A man who drinks milk \n Do you know? If you become electromagnetic obstruction, you will not be attacked and barrier recovery will not be done at regular time intervals. ",//6
			"A man who drinks milk \n Do you know? In AUTO you will change the target by touching the enemy. ",//7
			"A man who drinks milk \n Do you know? The skill of Ikki Tousen is said to be demonstrated if there are no ally machines including the onboard machine. \n "+TENIOHA[17]+"Well, it is a human-oriented skill that likes loneliness, but if it is a single ship, the credit value will increase only a little.",//8
			"A man who drinks milk \n Do you know? If you raise the earth level you will be able to choose difficulty! ",//9
			"A man who drinks milk \n Do you know? The higher the difficulty is, the more resources are available, or the chips for AI reinforcement are likely to be available ",//10
			"A man who drinks milk \n Do you know? The more you use the same battleship type, the more you will be able to demonstrate its character. ",//11
			"A man who drinks milk \n Do you know? It is said that distortion of space-time occurs around the area once cleared, and it will be back in the past. \n "+TENIOHA[17]+"Well I guess you can challenge the same area as many times as you like. \n"+TENIOHA[17]+"It seems that you can also fight an enemy with tremendous strength if you raise the Earth level further."//12
		},
		new string[] {//千客万来
			"The festival man\n In the next festival it's time to launch a huge fireworks with a toucan. ",//0
			"The festival man\n Battleship ride is lucky if you are on the earth on the festival day. ",//1
			"The festival man\n The festival will be held basically on the day that 1 will be. \n"+TENIOHA[17]+"If the Earth develops further, festivals can be held more.",//2
			"The festival man\nPeople gathering up when you fire fireworks yourself \n "+TENIOHA[17]+"There are also people who live on land that you do not know yet.",//3
		},
		new string[] {//タンガ島三兄弟
			"Man watching diagonally\n It is a long time ago that is not left in the record, but it seems that the fleets that are full of these stars are doing a lot \n "+TENIOHA[17]+"It is that the civilization has advanced far more than now.",//0
			"Man watching diagonally\n It seems he invaded the Imperial territory. \n "+TENIOHA[17]+"A long time ago there was a record that the Earth troops invaded the green planet at the entrance of the Imperial territory \n"+
			TENIOHA[17]+"It seems that after a ground battle of the muddy we have eventually been defeated.",//１
			"Man watching diagonally\n In the far back of the far Imperial territory there seems to be a planet that has performed terraforming for a long time \n "+TENIOHA[17]+"Since then there have been no records left, but what is going on now? If you find it please tell me."//２
		}
	};
	//文化庁
	public static	string[][] CALTURE_COMMENT = {
		new string[] {//文化庁
			"ChikyuEmon21\n Welcome! This is the Earth Agency for Cultural Affairs. \n" +
			TENIOHA[17]+" INVEST for the bright Earth!\n" +
			TENIOHA[17] + " When investing in the earth, the number of population increase and the basic salary increase everyday."//0	
		},
		new string[] {//ちきゅえもん
			"ChikyuEmon21\n I am a round and blue earth mascot character. ","ChikyuEmon21\n Regain the old earth by increasing the population a lot. ","ChikyuEmon21\n" +TENIOHA[17]+"When the earth level reaches 3, I will build a music hall. \n"+
			TENIOHA[17]+"When the Earth level reaches 10, you will be able to select battle musics.\n"+
			TENIOHA[17]+"There is a time to learn new forms as the global level rises.","ChikyuEmon21\n The library has an age catalog of global level upgrading. ","ChikyuEmon21\n Inside people? What on earth are you doing? ","ChikyuEmon21\n I am the 21st generation of Chikyuemon","ChikyuEmon21\n People who raised the global level? They will be asked for future roles, Uhufu. "
		},
		new string[] {//投資
			"ChikyuEmon21\n Is it an investment though it is not enough funds? \n "+TENIOHA[17]+"Make a perfect match !!!"
		},
		new string[] {//投資
			"ChikyuEmon21\n Raised the earth level !! Mr. even more, "
		},
		new string[] {//上げられない
			"ChikyuEmon21\n Currently, it is not possible to invest any more."
		},
		new string[] {//人口少なくて
			"ChikyuEmon21\n I need more population to raise the level"
		},
		new string[] {//音楽
			"ChikyuEmon21\n Music moistens the mind. It is the ultimate culture of human beings"
		},
	};

	//工場
	public static string[][] FACTRY_COMMENT = {
		new string[]{//総合０
			"G type cyborg\n Here we are researching and developing new weapons. \n " +
			TENIOHA[17]+"What you can develop is as follows \n" +
			TENIOHA[17]+"· Development of ship (essential design drawing) \n" +
			TENIOHA[17]+"· Development of main, sub, barrage (weapons that become the main material) \n" +
			TENIOHA[17]+"· Generator development (Generator which becomes necessary material)"
		},

		new string[]{//艦船開発１
			"B type cyborg \n If you have a design map you can develop a new hull, the design is often available from enemy main ship ",//0
			"G type cyborg \n Unlike a colleague, a ship-mounted aircraft can repair the armor once it returns to the mother ship and it can re-sort. ",//1
			"B type cyborg \n Weapons and institutions can develop if there are key weapons / institutions. ",//2
			"B type cyborg \n Naturally, but a certain amount of funds is necessary for development. ",//3
			"B type cyborg \n Levels will rise as you collect design documents of the same ship. \n "+TENIOHA[17]+"Increasing the level will lower development and deployment costs - just the right thing.",
			"G type cyborg \n G type is also called OLD man type, but is it a defeat for young people? ",
			"G type cyborg \n The Imperial Army seems to have developed a new weapon called SF (space fighter) \n "+TENIOHA[17] +"I would like to see Eagle if there is a design drawing, but ..."
		},
		new string[]{//メンテ
			"Type B Cyborg\n That service is under maintenance now "
		}
	};
	
	//図書館
	public static string[][] LIB_COMMENT = {
		new string[]{//総合０
			"Electronic librarian\n Welcome to the electronic library! Please choose the information to reference. "
		},
		new string[]{//図書
			"Electronic librarian\n As for the book, paper medium is the best, is not it? Well now it is a luxury item. ",//0
			"Electronic librarian\n Make a big success and carve another new page in the history of the galaxy ",//1
			"Electronic librarian\n We preserve valuable records of humanity regardless of what they are ",//2
			"Electronic librarian\n We preserve valuable records of humanity regardless of what they are ",//3
			"Electronic librarian\n The enemy warfare data has more information as the number of defeated is greater ",//4
			"Electronic librarian\n Because the books here are clever, you link with you and information gets added "//5
		},
		new string[]{//ヒストリーブック
			"History book\n"+
			"From the moment, mankind was divided into two powers, the Earth and the Galactic Empire, fighting conflicts.\n"+
			" I do not know the reason any more, the world where fighting has become a daily life.\n"+
			"But 100 years ago, the sudden Giant Empire's great offensive began.\n"+
			"To counter it, the Earth gathered the last force and completed the Space Battleship.\n"+
			"Now, the last battle is about to begin now\n"
		}
	};
	
	//司令室
	public static string[][] HQ_COMMENT = {
		new string[]{//総合０
			"Commander\n You are welcaom! Brave soldier !! Here we will accept applications for promotion and selection of weapons! "
		},
		new string[]{//階級１
			"Commander\n Now it is time for counterattack, I expect it for your job. ",//0
			"Commander\n In my calculation, the Earth will be destroyed as it is. ",//1
			"Commander\n I've won the pledge as a commitment to realizing these, Exploring manned planets and terraforming.",//2
			"Commander\n As you know I am a seventh generation atomic computer.\n"+TENIOHA[17]+"You are much smarter than you are.",//3
			"Commander\n You can not contact the city in the solar system.\n"+TENIOHA[17]+"Please rescue the residents in each place.",//4
			"Commander\n When you level up, the skill of that weapon will rise. ",//5
			"Commander\n Since I can not move from here, please quickly hit the enemy. ",//6
			"Commander\n Let's promote as the number of destroys increases.\n"+TENIOHA[17]+"When you promote, the number of ships that can sort out together, the position of employment allowance, more weapons you can choose, will increase.",//7
			"Commander\n My body is dispersed in 2048 solar systems.\n "+TENIOHA[17]+"Therefore, even if mankind would perish, I am supposed to survive.\n"+TENIOHA[17]+"So I will do something"
		},
		new string[] {//階級現在地
			"I will appoint you as a "
		},
		new string[] {//階級現在地
			". Please continue even more from now on."
		}
	};
	//定時報告
	public static string[] HQ_COMMENT1 = {
		"Commander\n I will appoint you as a",". Please continue even more from now on.","Commander\n The number of defeats to advance is insufficient, please make more efforts, it is effort, ","Commander\n Oops, you have reached the highest level now, please wait a little. ","\n The class that can be changed:"
	};
	//定時報告２
	public static string[] HQ_COMMENT2 = {
		"Commander\n Let's change the class type, please be patient in your duties. ","Commander\n You can not change the class type yet, please do your duties. "
	};
	//クラウド
	public static	string[][] CLOUD_COMMENT = {
		new string[] {
			"????\n This is a place to connect with the parallel universe, the world of clouds \n "+TENIOHA[17]+"※ In order to use the cloud world the terminal network needs to be online",//0
			"????\n In the ranking, TOP 100 with many stages cleared will be displayed. \n "+TENIOHA[17]+"In the case of the same clear number, it will be displayed in descending order of comprehensive power."//1
		},
		new string[] {
			"????\n User data has been registered. ",
			"????\n That name has already been registered. Please change your name before registering. ",
			"????\n Can not connect to server! ",
			"????\n Registering ranking data ",
			"????\n Characters that can not be registered in the name are included! ",
			"????\n We canceled the rankings. ",
			"????\n You can not register due to overloading! "
		}
	};

	//ヘルプタイトル
	public static	string[][] HELP_TITLE = {
		new string[] {
			"How to proceed this games",
			"How to proceed this game (first sortie preparation preparation)",
			"How to proceed this game (first battle version)",
			"How to proceed this game (first reinforcement 1)",
			"How to proceed this game (first reinforcement 2)"
		},
		new string[] {
			"About development factory",
			"About the development of ship",
			"About the development of main,sub, barrage",
			"About development of generator"
		},
		new string[] {
			"About AUTO shooting"
		},
		new string[] {
			"About the space dock",
			"About each item of the space dock",
			"About each item of arming selection (1)",
			"About each item of arming selection (2)",
			"About each item of generator selection",
			"About each item of the shipboard"
		},
		new string[] {
			"About the Space Station",
			"About each item of the Space Station (1)",
			"About each item of the Space Station (2)"
		},
		new string[] {
			"About class"
		},
		new string[] {
			"Single Ship Breakthrough Mode"
		}
	};
	//ヘルプ
	public static	string[][] HELP_TEXT = {
		new string[] {//ゲームの進め方
			"In this game you will advance the game with the flow as follows \n" +
			"※ This help can be seen anytime from the top right of the earth \n\n" +
			"1. Collect information at each facility of the earth, purchase arms \n" +
			"2. Maintain your ship in the universe (Space dock), select a ship to sort with (Space Station) \n" +
			"3. Sort out by sorting out areas! \n" +
			"4. Battle start! Collect arms and funds to defeat enemies and strengthen them  \n" +
			"5. Clear the area or withdraw and return to the earth \n" +
			"6. Purchase arms on the earth, make various levels up to the universe again \n\n" +
			"Next page will explain the sortie preparation for beginners! \n",//0
			"For those who are new to you please leave the universe with the following procedure! \n" +
			"1. Home: Chip Enhancement → AUTO Performance UP + \n"+
			"2. Development Factory: Developing Main Gun, 16 cm Canon Gun → Develop \n" +
			"2. Development Factory: Develop Barrage, 8mm Machine Locus → Develop \n" +
			"2. Development Factory: Develop generator, light fuel furnace B → develop \n" +
			"3. Earth orbital elevator (rightmost facility) to solar system map \n" +
			"4. Space dock: Equipped with the main, barrage and agency developed earlier, the shipboard machine selects the space craft \n"+
			" * Although it is possible to sort out even if you make your own ship Space work boat , it is poor, so let's stop at the beginning.\n"+
			" 5. Let's start with a battle training ground !!\n\n"+
			"On the next page I will explain the battle scenes for beginners!\n",//1
			"Now, it's your first battle, let's advance the battle scene in the following way! \n" +
			"1. Press each weapon button on the bottom right to fire main gun, sub gun, barrage, shipboard machine \n" +
			"2. Touch the screen and move the square pointing button to defeat the enemies that appear \n"+
			" * By the way your ship can not move so move the aim and attack it \n" +
			"3. Press the AUTO button to auto destroy enemies\n"+
			" * It is recommended to press AUTO several times to enter near distance mode \n" +
			"4. If you defeat an enemy, we will destroy weapons and funds equipped with enemies and collect them \n" +
			"5. When the armor value at the top of the screen becomes low or ammunition is about to run out, return from the return button \n" +
			"6. Arrange equipment on the earth, re-sortie!\n" +
			"※ If warp points are out, you can resume from the middle stage \n\n" +
			"On the next page I will explain strengthening method 1 for beginners!\n",//2
			"Come back from battle, let 's confirm the next thing on Earth for strengthening!\n" +
			"1. Home: Check if reinforcing the chip is possible \n" +
			"Especially chips you get at the Battle Training Site will strengthen immediately as the battle speed increases soon \n" +
			"2. Earth Integration Army Operations Headquarters: Confirm whether class promotion is possible \n" +
			"As the class goes up, position job allowance and maximum number of colleagues will increase! \n" +
			"The number of weapons that can be selected also increases, so let's choose the weapon with the ability you want to strengthen! \n" +
			"It is recommended to give the barrage power with 'Barrage soldier' \u200B\u200Bafter the first promotion \n"+
			"3. Development Factory: Confirm development of new hull and development of each armed \n" +
			"When you develop a new hull, you can sort out with that ship, or you can sort out together as an ally ship \n" +
			"It is recommended to develop modified fishing vessels at the beginning \n" +
			"4. Earth Cultural Affairs Agency: Confirm that global level improvement is possible\n" +
			"There is no need to force you at the beginning, so let's increase it if you can afford \n\n" +
			"On the next page I will explain Enhancement Method 2 for beginners! \n",//3
			"Now, let's confirm next in the universe for strengthening! \n" +
			"1. Spaces dock: Equipment of ship and weapons acquired \n" +
			"We will change the hull, main gun, sub gun, barrage, institution equipped \n" +
			"Especially when you first get the institution, change the equipment and improve the barrier performance \n" +
			"2. Space station: Selection of ally ships sorting together \n" +
			"Although it is the only space at the beginning, let's choose the maximum number as it will be bulletproof \n" +
			"If you develop a ship equipped with a barrage, you'd better select it \n" +
			"\n" +
			"Attacking with as many ally ships as possible to make a mighty fleet will be the tips of the strategy \n\n" +
			"Over here, it was an explanation for beginners! Galactic Empire Do your best to defeat! \n"//4

		},
		new string[] {//開発
			"Weapons development factory can do the following things \n" +
			"1. Ship development \n" +
			"2. Development of main, sub , barrage \n" +
			"3. Generator development \n\n" +
			"We will explain each on the following pages \n\n",

			"Once you get the design drawing you will be able to develop the ship \n" +
			"By injecting development funds and developing a ship, the following will be possible \n" +
			"1. It becomes selectable as a ship by space dock \n" +
			"2. It will be possible to select as a colleague at the Space Station \n" +
			"\n" +
			"Also if you get the design drawing the ship 's Lv goes up and it has the following effects \n" +
			"1. (In case of undeveloped) Development funding will decrease \n" +
			"2. Deployment costs of colleagues are reduced at the Space Station \n" +
			"3. The armor of the ally ships is plus Lv (not applicable to the ship!) \n" +
			"\n",
			"When you acquire weapons you will be able to develop and enhance new weapons \n" +
			"In order to develop and strengthen weapons you need the following \n" +
			"1. Weapons that are materials that meet the required Lv \n" +
			"2. Development Funding \n" +
			"\n" +
			"Also as weapon Lv goes up, it has the following effects \n" +
			"1. If newly acquired, you can select weapons with the spaceship dock \n" +
			"2. The power will rise (the higher the original power, the more it will be corrected) \n" +
			"\n",
			"Once you get the institution, you will be able to develop and enhance the institution \n" +
			"In order to develop and strengthen institutions you need the following \n" +
			"1. Agencies that are materials that satisfy required Lv \n" +
			"2. Development Funding \n" +
			"\n" +
			"Also as the institution Lv goes up, it has the following effects \n" +
			"1. If you acquire newly, you will be able to select the institution with the spaceship dock \n" +
			"2. The barrier amount of the ally ships is added plus Lv (It does not apply to the ship!) \n" +
			"\n"
		},
		new string[] {//AUTO
			"There are two types of AUTO shooting modes: Semi AUTO and Full AUTO \n"+
			"· Semi AUTO mode \n" +
			"Target is automatically switched according to the condition at the timing of defeating the enemy \n" +
			"It is possible to touch the enemy and change the target \n" +
			"· Full AUTO mode \n" +
			"Switch the target automatically every 2 seconds \n" +
			"· During battle, pressing AUTO switches in the following order \n" +
			"1. The enemy who appeared later (semi) \n" +
			"2. The enemy that appeared earlier (semi) \n" +
			"3. Short distance priority (full) \n" +
			"4. Long distance priority (full) \n" +
			"5. BOSS priority (full) * If there is no BOSS, short distance will be given priority \n" +
			"\n"
		},
		new string[] {//ドック
			"At the spaceship dock you can do the following things \n" +
			"1. Changing hulls to sort \n" +
			"2. Changing the equipment guns, sub guns, barracks and generator \n" +
			"3. Change of the shipboard machine \n" +
			"\n" +
			"Next page will explain each item \n",

			"Description of each item of the spaceship dock \n" +
			"· Armor: Armor value of ship + number of armored sticks acquired \n" +
			"· Barrier: Barrier value of equipped institution \n" +
			"- Barrier Recovery: Barrier Recovery Value of Equipment Equipped + Barrier Recovery Skill Lv \n" +
			"· Evasion rate: Probability to avoid enemy bullets (Blasts can not be avoided except for some) \n" +
			"· Fire resistance: probability of preventing in case of fire, + number of fire control chip reinforcement \n" +
			"· Anti-electromagnetic force: Probability to prevent in the event of electromagnetic disturbance + Anti-electromagnetic chips reinforcement count against victim \n" +
			"Withdrawal time: time to withdrawal (second) \n" +
			"· Number of shipboard units: Number of installable ship-loaded units + Four-dimensional hangar chip reinforcement number \n" +
			"· Each armed: Touch the item to display selection screen \n" +
			"· Loading capacity: Total weight of armored / Maximum loading capacity of selected ship (Total> Maximum if sorting is impossible) \n" +
			"\n",
			"Explanation of each item of arming 1 \n" +
			"· Armed: This armed type \n" +
			"· Type: This armed type \n" +
			"· Name: Name of this armed \n" +
			"· Speed: the speed of this armed bullet \n" +
			"· Range: range of this armed \n" +
			"· Power: damage to give + applicable armed skill Lv \n" +
			"· Penetrating power: penetrate the target or enemy bullet as the larger the penetration force \n" +
			"· Guidance power: As the larger the tracking guidance is directed toward the target \n" +
			"· Explosive power: The larger the explosion, the bigger the explosion will occur when disappearing \n" +
			"· Heat quantity: Probability of causing fire \n" +
			"· Electromagnetic force: probability of causing electromagnetic interference \n" +
			"\n",
			"Description of each item of armed 2 \n" +
			"· Lv: Armed Lv \n" +
			"- Loading time: time required for launching per time (seconds) \n" +
			"· Spreading world: spraying range of bullets, the larger the bullet of bullet becomes bigger \n" +
			"· Number of firing: number of simultaneous shots per flight \n" +
			"· Number of bullets: ammunition number (energy weapon is 0) \n" +
			"· Need barriers: Consumption barrier amount per bomb (real bullet weapon is 0) \n" +
			"· Weight: Weight of this armament \n" +
			"\n",
			"Description of each item of institution \n" +
			"· Type: Institution type \n" +
			"· Lv: Institution's Lv \n" +
			"· Name: Institution name \n" +
			"· Barrier: Institution barrier value \n" +
			"· Barrier recovery: institution barrier recovery value \n" +
			"· Weight: Weight of this institution \n" +
			"\n",
			"Explanation of each item of the aircraft carrier \n" +
			"· Type: Type of shipboard machine \n" +
			"· Lv: Lv of the shipboard machine \n" +
			"· Name: Name of the aircraft carrier \n" +
			"· Fuel: fuel on the aircraft carrier (decreasing during battle, returning to flagship to supplement and return to 0) \n" +
			"· Speed: Moving speed of the aircraft carrier \n" +
			"· Weight: Weight of this institution \n" +
			"\n" +
			"Characteristics of shipboard machine \n" +
			"· Electromagnetic catapult will be injected from the mother ship toward the target \n" +
			"· During battle every time the fuel runs out even during orders, we will return to the flagship for refueling and repair \n" +
			"· Allies recover armored recovery drone, energy packs will recover all aircraft \n" +
			"\n"
		},
		new string[] {//宇宙指令所
			"At the Space Station you can do the following things \n" +
			"1. Selection of a colleague sorting out together (It becomes selectable when developing at the factory) \n" +
			"2. Confirm status of ship \n" +
			" \n" +
			"Next page will explain each item \n",

			"Explanation of each item of Space Station 1 \n" +
			"· Population: number of occupants of deployed ship / total population of the earth \n" +
			"· Total number of deployments: Total number of deployed ship / Max number of deployable ship \n" +
			"· Deployment number: Number of deployed numbers of this ship \n" +
			"· Fund: Number of funds currently possessed \n" +
			"· Armor: armored value of ship + number of ship Lv \n" +
			"· Barrier: Barrier value of institution that is equipped + Institution Lv \n" +
			"• Barrier recovery: barrier recovery value of equipped institution \n" +
			"· Fire resistance: probability of preventing in case of fire, + ally vs. fire power skill Lv \n" +
			"· Anti-electromagnetic force: Probability to prevent in the event of electromagnetic interference occurrence + Ally vs. Fire engaging skill Lv \n" +
			"· Number of occupants: Number of people required for deployment \n" +
			"· Speed: moving speed \n" +
			"\n",
			"Explanation of each item of Space Station 2 \n" +
			"· Armament: Armed weapon is displayed (can not be changed) \n" +
			"· Lv: Upload a design document and upload it \n" +
			"· Deployment cost: decreases as Lv increases \n" +
			"\n" +
			"Ship Character Characteristics \n" +
			"· As deployment costs deployment will require funds and a population equivalent to passengers \n" +
			"· During battle every time the fuel runs out even in command, I will return near the flagship for refueling \n"+
			"However, if a supplement ship is on ally, it will be refueled on the spot so it will not move \n" +
			"· Allies recover armored recovery drone, energy packs will recover all aircraft \n" +
			"\n"
		},
		new string[] {//クラス
			"When you promote, you will be able to reach a variety of class at the headquarters \n" +
			"Weaponry has inherent skills and weapons skills that are won at the time of battle level up will be added \n" +
			"Plus skill is effective even if it becomes another weapon \n" +
			"For that reason, it is not that skills will be effective immediately on weapons, but it is in the form that skills will be effective with a long time of experience with that weaponry \n" +
			"\n" +
			"As a representative skill effect, \n" +
			"There is the addition of the achievement value at the time of defeating the enemy, the attack power of each armed up, the decrease of damage, the probability of lowering the design drawing, the resilience improvement, the performance improvement of the ally machine \n" +
			"\n"
		},
		new string[] {
			"Single Ship Breakthrough Mode \n" +
			"If you enter into battle without deploying a coalition or a ship - based aircraft, you will be in single ship breakthrough mode \n" +
			"In that case, you will be able to operate your own machine that normally can not move \n" +
			"Instructions that can be issued are only stop , assault ,designation only \n" +
			"Although it is an extra mode, by all means aim at the all - stage single ship breaking and try hard and look \n" +
			"\n"
		}
	};
}
