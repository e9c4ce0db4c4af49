/*
 * Holds the game's stage, area, enemy, background-item and battle-comment tables as public static
 * arrays, plus a set of numeric position bounds, and offers lookups over them. getStatgeData and
 * getAreaData find a row by the integer id in its first column using a linear search. They copy
 * that row into a fresh 99-slot array, so callers work on a padded copy and not on the table row
 * itself. setEngStageData rewrites the display-text columns of stage_data and area_data in place
 * from the English tables, paired by row position. It has to run before the lookups whose English
 * text is wanted, because rows copied earlier keep the text they had when copied.
 * getBattleCommentList filters battle_comment_time_data by area id into a null-padded array.
 */
using UnityEngine;

/// <summary>
/// Being static, the class has no instances: every table lives for the whole app domain and is
/// shared by all callers. Any edit, whether from setEngStageData or any other script, persists for
/// every later reader until the statics are reinitialized.
/// </summary>
public static class StageData
{

	/// <summary>
	/// These floats are public and not readonly, so a value changed at runtime by any script is
	/// seen by every later reader. Of the three, back_speed1 is the largest at 2.0, then
	/// back_speed2 at 1.5, then back_speed at 1.0.
	/// </summary>
	public static float back_speed = 1.0f;
	public static float back_speed1 = 2.0f;
	public static float back_speed2 = 1.5f;

	/// <summary>
	/// The start value is lower than the end value, and the two are 16 units apart (-4 to 12).
	/// </summary>
	public static float cameraStartPosition = -4f;
	public static float cameraEndPosition = 12f;

	/// <summary>
	/// These two bounds are 50 units apart, from -20 on the left to 30 on the right.
	/// </summary>
	public static float enemyDestroyPositionRight = 30;
	public static float enemyDestroyPositionLeft = -20;
	
	/// <summary>
	/// At 28 this sits 2 units inside enemyDestroyPositionRight, and it equals endPosition2 below.
	/// </summary>
	public static float subshipReturnPositionRight = 28;
	
	/// <summary>
	/// The start value is below the three end values, and those rise in order: 14, then 22, then
	/// 28. Measured from startPosition they lie 30, 38 and 44 units away.
	/// </summary>
	public static float startPosition = -16;
	public static float endPosition = 14;
	public static float endPosition1 = 22;
	public static float endPosition2 = 28;
	/// <summary>
	/// Top is above bottom, giving a band 4.6 units high (2 down to -2.6).
	/// </summary>
	public static float topPosition = 2;
	public static float bottomPosition = -2.6f;
	/// <summary>
	/// The four player bounds enclose 26 units horizontally (-9 to 17) and 15 units vertically (-8
	/// to 7). The vertical range is wider than the topPosition/bottomPosition band on both sides.
	/// </summary>
	public static float leftPlayerPosition = -9;
	public static float rightPlayerPosition = 17;
	public static float topPlayerPosition = 7;
	public static float bottomPlayerPosition = -8;
	/// <summary>
	/// Right is above left here, 13 units apart (-10 to 3).
	/// </summary>
	public static float rightPosition = 3;
	public static float leftPosition = -10;
	
	/// <summary>
	/// The title bounds share their top (2) and right (3) values with topPosition and
	/// rightPosition. Their left (-6) and bottom (-1.6) are tighter than leftPosition (-10) and
	/// bottomPosition (-2.6), which gives a 9 by 3.6 area.
	/// </summary>
	public static float titleTopPosition = 2;
	public static float titleBottomPosition = -1.6f;
	public static float titleRightPosition = 3;
	public static float titleLeftPosition = -6;
	
	/// <summary>
	/// Holds 133 rows whose column-0 ids run 0 to 132, equal to each row's index. Each row has 15
	/// string columns, so readers must parse any numeric column themselves. Column 1 groups rows
	/// under values 0 to 14. Column 2 holds the display text that setEngStageData overwrites.
	/// Column 11 repeats the row's own id. Within most groups column 5 rises by 30 per row, e.g. 30
	/// for the first stage and 300 for the tenth; area 9's single row and area 11's two rows use 40
	/// and 80 instead.
	/// </summary>
	public static string[][] stage_data = new string[][]{
		new string[]{"0","0","1-1 月航路","3","1","30","0","4.0","0","-1","0","0","-1","-1","1"},
		new string[]{"1","0","1-2 月航路","5","2","60","0","3.9","0","-1","0","1","-1","-1","1"},
		new string[]{"2","0","1-3 月航路","8","3","90","0","3.8","0","-1","0","2","-1","-1","1"},
		new string[]{"3","0","1-4 月航路","15","4","120","0","3.7","0","-1","0","3","-1","-1","1"},
		new string[]{"4","0","1-5 月航路","20","5","150","0","3.6","0","-1","0","4","-1","-1","1"},
		new string[]{"5","0","1-6 月航路","20","6","180","0","3.5","0","-1","0","5","-1","-1","1"},
		new string[]{"6","0","1-7 月航路","20","7","210","0","3.4","0","-1","0","6","-1","-1","1"},
		new string[]{"7","0","1-8 月航路","20","8","240","0","3.3","0","-1","0","7","-1","-1","1"},
		new string[]{"8","0","1-9 月面：寂静之海","30","9","270","0","3.2","0"," 0","0","8","-1","-1","1"},
		new string[]{"9","0","1-10 月面：丰饶之海","30","10","300","1","3.1","0","0","0","9","-1","-1","1"},
		
		new string[]{"10","1","2-1 火星航路","10","11","30","0","4.0","0","-1","0","10","-1","-1","1"},
		new string[]{"11","1","2-2 火星航路","15","12","60","0","3.9","0","-1","0","11","-1","-1","1"},
		new string[]{"12","1","2-3 火星航路","20","13","90","0","3.8","0","-1","0","12","-1","-1","1"},
		new string[]{"13","1","2-4 火星航路","25","14","120","0","3.7","0","-1","0","13","-1","-1","1"},
		new string[]{"14","1","2-5 火星航路","30","15","150","0","3.6","0","-1","0","14","-1","-1","1"},
		new string[]{"15","1","2-6 火星航路","35","16","180","0","3.5","0","-1","0","15","-1","-1","1"},
		new string[]{"16","1","2-7 卫星佛伯斯","40","17","210","0","3.4","0"," 0","0","16","-1","-1","1"},
		new string[]{"17","1","2-8 卫星戴摩斯","45","18","240","0","3.3","0"," 0","0","17","-1","-1","1"},
		new string[]{"18","1","2-9 火星轨道","50","19","270","0","3.2","0"," 1","0","18","-1","-1","1"},
		new string[]{"19","1","2-10 火星：帝国军前线基地","50","20","300","1","3.0","0","1","0","19","-1","-1","1"},
		
		new string[]{"20","2","3-1 小行星带","10","17","30","0","3.9","0","-1","0","20","2","10","1"},
		new string[]{"21","2","3-2 小行星带","15","18","60","0","3.8","0","-1","0","21","2","10","1"},
		new string[]{"22","2","3-3 小行星带","20","21","90","0","3.7","0","-1","0","22","2","10","1"},
		new string[]{"23","2","3-4 小行星带","25","22","120","0","3.6","0","-1","0","23","2","10","1"},
		new string[]{"24","2","3-5 小行星带","30","23","150","0","3.5","0","-1","0","24","2","10","1"},
		new string[]{"25","2","3-6 小行星带","35","24","180","0","3.4","0","-1","0","25","2","10","1"},
		new string[]{"26","2","3-7 小行星带","40","25","210","0","3.3","0","-1","0","26","2","10","1"},
		new string[]{"27","2","3-8 小行星带","45","26","240","0","3.2","0","-1","0","27","2","10","1"},
		new string[]{"28","2","3-9 小行星带","50","27","270","0","3.1","0","-1","0","28","2","10","1"},
		new string[]{"29","2","3-10 帝国军陨石基地","50","28","300","1","4.0","0","-1","0","29","2","10","1"},
		
		new string[]{"30","3","4-1 亚光速瞬移","10","29","30","0","5.0","0","-1","0","30","3","2","10"},
		new string[]{"31","3","4-2 木星航路","15","30","60","0","3.8","0","-1","0","31","-1","-1","1"},
		new string[]{"32","3","4-3 木星航路","20","31","90","0","3.7","0","-1","0","32","-1","-1","1"},
		new string[]{"33","3","4-4 木星航路","25","32","120","0","3.6","0","-1","0","33","-1","-1","1"},
		new string[]{"34","3","4-5 木星航路","30","33","150","0","3.5","0","-1","0","34","-1","-1","1"},
		new string[]{"35","3","4-6 木卫一","35","34","180","0","3.3","0","0","0","35","2","10","1"},
		new string[]{"36","3","4-7 木卫二","40","35","210","0","3.2","0","0","0","36","2","10","1"},
		new string[]{"37","3","4-8 木卫三","45","36","240","0","3.1","0","0","0","37","2","10","1"},
		new string[]{"38","3","4-9 木卫四","50","36","270","0","3.0","0","0","0","38","2","10","1"},
		new string[]{"39","3","4-10 木星轨道","50","37","300","1","4.0","0","1","0","39","-1","-1","1"},
		
		new string[]{"40","4","5-1 亚光速瞬移","15","38","30","0","5.0","0","-1","0","40","3","2","10"},
		new string[]{"41","4","5-2 土星航路","15","39","60","0","3.8","0","-1","0","41","-1","-1","1"},
		new string[]{"42","4","5-3 土星航路","20","40","90","0","3.7","0","-1","0","42","-1","-1","1"},
		new string[]{"43","4","5-4 土星航路","25","41","120","0","3.6","0","-1","0","43","-1","-1","1"},
		new string[]{"44","4","5-5 土星航路","30","42","150","0","3.5","0","-1","0","44","-1","-1","1"},
		new string[]{"45","4","5-6 土星航路","35","43","180","0","3.3","0","-1","0","45","-1","-1","1"},
		new string[]{"46","4","5-7 土星航路","40","44","210","0","3.2","0","0","0","46","-1","-1","1"},
		new string[]{"47","4","5-8 土卫六","50","45","240","0","3.2","0","0","0","47","2","10","1"},
		new string[]{"48","4","5-9 土星环","50","46","270","0","3.2","0","1","0","48","2","2","1"},
		new string[]{"49","4","5-10 土星轨道","60","47","300","1","4.0","0","1","0","49","-1","-1","1"},
		
		new string[]{"50","5","6-1 亚光速瞬移","15","38","30","0","5.0","0","-1","0","50","3","2","10"},
		new string[]{"51","5","6-2 天王星航路","15","50","60","0","3.7","0","-1","0","51","-1","-1","1"},
		new string[]{"52","5","6-3 天王星航路","20","51","90","0","3.6","0","-1","0","52","-1","-1","1"},
		new string[]{"53","5","6-4 天王星航路","25","52","120","0","3.5","0","-1","0","53","-1","-1","1"},
		new string[]{"54","5","6-5 天王星航路","30","53","150","0","3.4","0","-1","0","54","-1","-1","1"},
		new string[]{"55","5","6-6 天王星航路","35","54","180","0","3.2","0","-1","0","55","-1","-1","1"},
		new string[]{"56","5","6-7 天卫一","40","55","210","0","3.2","0","0","0","56","2","10","1"},
		new string[]{"57","5","6-8 天卫四","50","56","240","0","3.2","0","0","0","57","2","10","1"},
		new string[]{"58","5","6-9 天卫五","50","57","270","0","3.2","0","0","0","58","2","2","1"},
		new string[]{"59","5","6-10 天王星轨道","60","61","300","1","4.0","0","2","0","59","-1","-1","1"},
		
		new string[]{"60","6","7-1 亚光速瞬移","15","62","30","0","5.0","0","-1","0","60","3","2","10"},
		new string[]{"61","6","7-2 海王星航路","15","63","60","0","3.7","0","-1","0","61","-1","-1","1"},
		new string[]{"62","6","7-3 海王星航路","20","64","90","0","3.6","0","-1","0","62","-1","-1","1"},
		new string[]{"63","6","7-4 海王星航路","25","65","120","0","3.5","0","-1","0","63","-1","-1","1"},
		new string[]{"64","6","7-5 海王星航路","30","66","150","0","3.4","0","-1","0","64","-1","-1","1"},
		new string[]{"65","6","7-6 海王星航路","35","67","180","0","3.2","0","-1","0","65","-1","-1","1"},
		new string[]{"66","6","7-7 海卫二","40","68","210","0","3.2","0","0","0","66","2","10","1"},
		new string[]{"67","6","7-8 海卫八","50","69","240","0","3.2","0","0","0","67","2","10","1"},
		new string[]{"68","6","7-9 海卫一","50","70","270","0","3.2","0","0","0","68","2","2","1"},
		new string[]{"69","6","7-10 海王星轨道","60","71","300","1","4.0","0","2","0","69","-1","-1","1"},
		
		new string[]{"70","7","8-1 亚光速瞬移","15","72","30","0","5.0","0","-1","0","70","3","2","10"},
		new string[]{"71","7","8-2 冥王星航路","15","73","60","0","3.7","0","-1","0","71","-1","-1","1"},
		new string[]{"72","7","8-3 冥王星航路","20","74","90","0","3.6","0","-1","0","72","-1","-1","1"},
		new string[]{"73","7","8-4 冥王星航路","25","75","120","0","3.5","0","-1","0","73","-1","-1","1"},
		new string[]{"74","7","8-5 冥王星航路","30","76","150","0","3.4","0","-1","0","74","-1","-1","1"},
		new string[]{"75","7","8-6 冥王星航路","35","77","180","0","3.2","0","-1","0","75","-1","-1","1"},
		new string[]{"76","7","8-7 冥王星航路","40","78","210","0","3.2","0","-1","0","76","-1","-1","1"},
		new string[]{"77","7","8-8 冥王星航路","50","79","240","0","3.2","0","-1","0","77","-1","-1","1"},
		new string[]{"78","7","8-9 冥卫一","50","80","270","0","3.2","0","0","0","78","2","2","1"},
		new string[]{"79","7","8-10 冥王星轨道","60","81","300","1","4.0","0","2","0","79","-1","-1","1"},
		
		new string[]{"80","8","9-1 亚光速瞬移","15","82","30","0","3.0","0","-1","0","80","3","2","10"},
		new string[]{"81","8","9-2 太阳系外缘航路","15","83","60","0","3.6","0","-1","0","81","-1","-1","1"},
		new string[]{"82","8","9-3 太阳系外缘航路","20","84","90","0","3.5","0","-1","0","82","-1","-1","1"},
		new string[]{"83","8","9-4 太阳系外缘航路","25","85","120","0","3.4","0","-1","0","83","-1","-1","1"},
		new string[]{"84","8","9-5 帝国要塞防卫圈1","30","86","150","0","3.3","0","-1","0","84","-1","-1","1"},
		new string[]{"85","8","9-6 帝国要塞防卫圈2","30","87","180","0","3.2","0","-1","0","85","-1","-1","1"},
		new string[]{"86","8","9-7 帝国要塞防卫圈3","30","88","210","0","3.1","0","-1","0","86","-1","-1","1"},
		new string[]{"87","8","9-8 帝国要塞防卫圈4","30","89","240","0","3.1","0","-1","0","87","-1","-1","1"},
		new string[]{"88","8","9-9 帝国要塞绝对防卫圈","8","90","270","0","4.0","0","-1","0","88","-1","-1","1"},
		new string[]{"89","8","9-10 帝国要塞","30","91","300","2","3.0","0","-1","0","89","-1","-1","1"},
		
		new string[]{"90","9","帝国军移民船队","25","93","40","1","1.0","0","-1","0","90","-1","-1","1"},
		
		new string[]{"91","10","11-1 加星上空战","15","96","30","0","4.0","1","-1","-1","91","-1","-1","1"},
		new string[]{"92","10","11-2 加星上空战","15","97","60","0","3.8","1","-1","-1","92","-1","-1","1"},
		new string[]{"93","10","11-3 加星上空战","20","98","90","0","3.7","1","-1","-1","93","5","20","1"},
		new string[]{"94","10","11-4 加星上空战","20","99","120","0","3.6","1","-1","-1","94","5","20","1"},
		new string[]{"95","10","11-5 加星上空战","25","100","150","0","3.5","1","-1","-1","95","5","20","1"},
		new string[]{"96","10","11-6 加星上空战","25","101","180","0","3.4","1","-1","-1","96","5","20","1"},
		new string[]{"97","10","11-7 加星上空战","30","102","210","0","3.3","1","-1","-1","97","5","20","1"},
		new string[]{"98","10","11-8 加星上空战","30","103","240","0","3.2","1","-1","-1","98","5","20","1"},
		new string[]{"99","10","11-9 加星上空战","35","104","270","0","3.1","1","-1","-1","99","5","20","1"},
		new string[]{"100","10","11-10 加星上空战","35","105","300","1","3.0","1","-1","-1","100","5","20","1"},
		
		new string[]{"101","11","战斗训练场1","50","107","40","0","3.5","0","-1","0","101","-1","-1","1"},
		new string[]{"102","11","战斗训练场2","50","108","80","1","3.0","0","-1","0","102","-1","-1","1"},
		
		new string[]{"103","12","12-1 边境9遗迹","15","109","30","0","4.0","0","-1","-1","103","6","20","1"},
		new string[]{"104","12","12-2 边境9遗迹","15","110","60","0","3.8","0","-1","-1","104","6","20","1"},
		new string[]{"105","12","12-3 边境9遗迹","20","111","90","0","3.7","0","-1","-1","105","6","20","1"},
		new string[]{"106","12","12-4 边境9遗迹","20","112","120","0","3.6","0","-1","-1","106","6","20","1"},
		new string[]{"107","12","12-5 边境9遗迹","25","113","150","0","3.5","0","-1","-1","107","6","20","1"},
		new string[]{"108","12","12-6 边境9遗迹","25","114","180","0","3.4","0","-1","-1","108","6","20","1"},
		new string[]{"109","12","12-7 边境9遗迹","30","115","210","0","3.3","0","-1","-1","109","6","20","1"},
		new string[]{"110","12","12-8 边境9遗迹","30","116","240","0","3.2","0","-1","-1","110","6","15","1"},
		new string[]{"111","12","12-9 边境9遗迹","35","117","270","0","3.1","0","-1","-1","111","6","10","1"},
		new string[]{"112","12","12-10 边境古首都","40","118","300","1","2.3","0","-1","-1","112","6","8","1"},
		
		new string[]{"113","13","13-1 修普诺斯航路","15","119","30","0","4.0","0","-1","-1","113","-1","-1","1"},
		new string[]{"114","13","13-2 修普诺斯航路","15","120","60","0","3.8","0","-1","-1","114","-1","-1","1"},
		new string[]{"115","13","13-3 修普诺斯航路","20","121","90","0","3.7","0","-1","-1","115","-1","-1","1"},
		new string[]{"116","13","13-4 修普诺斯航路","20","122","120","0","3.6","0","-1","-1","116","-1","-1","1"},
		new string[]{"117","13","13-5 修普诺斯航路","25","123","150","0","3.5","0","-1","-1","117","-1","-1","1"},
		new string[]{"118","13","13-6 修普诺斯航路","25","124","180","0","3.4","0","-1","-1","118","-1","-1","1"},
		new string[]{"119","13","13-7 修普诺斯航路","30","125","210","0","3.3","0","-1","-1","119","-1","-1","1"},
		new string[]{"120","13","13-8 修普诺斯航路","30","126","240","0","3.2","0","-1","-1","120","-1","-1","1"},
		new string[]{"121","13","13-9 修普诺斯航路","35","127","270","0","3.1","0","-1","-1","121","-1","-1","1"},
		new string[]{"122","13","13-10 修普诺斯轨道上","40","128","300","1","2.3","0","3","0","122","-1","-1","1"},
		
		new string[]{"123","14","14-1 缪斯宇宙基地","15","129","30","0","3.5","0","-1","-1","123","7","11","1"},
		new string[]{"124","14","14-2 缪斯宇宙基地","15","130","60","0","3.0","0","-1","-1","124","7","11","1"},
		new string[]{"125","14","14-3 缪斯宇宙基地","20","131","90","0","3.0","0","-1","-1","125","7","11","1"},
		new string[]{"126","14","14-4 缪斯宇宙基地","20","132","120","0","3.0","0","-1","-1","126","7","11","1"},
		new string[]{"127","14","14-5 缪斯宇宙基地","25","133","150","0","3.0","0","-1","-1","127","7","11","1"},
		new string[]{"128","14","14-6 缪斯宇宙基地","25","134","180","0","3.0","0","-1","-1","128","7","11","1"},
		new string[]{"129","14","14-7 缪斯宇宙基地","30","135","210","0","3.0","0","-1","-1","129","7","11","1"},
		new string[]{"130","14","14-8 缪斯宇宙基地","30","136","240","0","3.0","0","-1","-1","130","7","11","1"},
		new string[]{"131","14","14-9 缪斯宇宙基地","35","137","270","0","2.9","0","-1","-1","131","7","11","1"},
		new string[]{"132","14","14-10 缪斯宇宙飞船船坞","40","138","300","1","2.2","0","-1","0","132","7","11","1"},
	};
	
	/// <summary>
	/// Holds 15 rows with ids 0 to 14 equal to their indices, each with 17 string columns. Column 2
	/// equals the number of stage_data rows whose column 1 is this id. Column 16 equals the id of
	/// the first of those rows. Example: area 12 has 10 in column 2 and 103 in column 16, and its
	/// stage rows run 103 through 103+10-1=112. Area 11 has 2 and 101, covering 101 and 102.
	/// setEngStageData overwrites column 1 and, when its checks allow, columns 3 and 4.
	/// </summary>
	public static string[][] area_data = new string[][]{
		new string[]{"0","月","10","宇宙海盗","去讨伐宇宙海盗，恢复月航路的安全吧！","0","7","1","1","1","5","30","75","100","30","0","0"},
		new string[]{"1","火星","10","帝国军侦察队","去驱逐帝国军侦察队吧！","1","14","2","2","1","5","30","75","100","30","0","10"},
		new string[]{"2","小行星带","10","帝国军先遣队","去攻打小行星带的帝国军基地吧！","2","21","3","3","1","5","30","75","100","30","0","20"},
		new string[]{"3","木星","10","帝国军第一舰队","去歼灭帝国军第一舰队、导弹机动群吧！","3","28","4","4","1","5","30","75","100","30","0","30"},
		new string[]{"4","土星","10","帝国军第二舰队","去歼灭帝国军第二舰队、长距离打击群吧！","4","35","5","5","1","5","30","75","100","30","0","40"},
		new string[]{"5","天王星","10","帝国军第三舰队","去歼灭帝国军第三舰队、空母打击群吧！","5","42","6","6","1","5","30","75","100","30","0","50"},
		new string[]{"6","海王星","10","帝国军第四舰队","去歼灭帝国军第四舰队、重战舰群吧！","6","49","7","7","1","5","30","75","100","30","0","60"},
		new string[]{"7","冥王星","10","帝国军远征舰队","去歼灭帝国军太阳系远征舰队吧！","7","56","8","8","1","5","30","75","100","30","0","70"},
		new string[]{"8","帝国军太阳系要塞","10","帝国军近卫队","去攻打帝国军太阳系要塞吧！","8","63","9","9","1","5","30","75","100","30","0","80"},
		new string[]{"9","帝国军移民船队","1","帝国军护卫舰队","去从帝国军移民团手里夺取物资吧！","20","70","10","10","1","5","30","75","100","40","1","90"},
		
		new string[]{"10","行星格拉兰特","10","帝国军边境守备队","在帝国领域内进发！","13","77","11","11","1","5","30","75","100","30","0","91"},
		
		new string[]{"11","战斗训练场","2","模拟气球","开展战斗训练吧！","25","84","12","0","100","100","100","100","100","40","2","101"},

		new string[]{"12","边境9遗迹","10","帝国军第五舰队","去歼灭帝国军第五舰队、光学兵器运用群吧！","20","91","13","12","1","5","30","75","100","30","0","103"},
		new string[]{"13","行星修普诺斯","10","帝国军第六舰队","去歼灭帝国军第六舰队、实弹兵器运用群吧！","12","98","14","13","1","5","30","75","100","30","0","113"},
		
		new string[]{"14","缪斯宇宙基地","10","宇宙基地守备队","去攻打缪斯宇宙基地吧！","26","105","15","14","1","5","30","75","100","30","0","123"},
	};
	
	/// <summary>
	/// Holds one row per stage_data row, in the same order. setEngStageData reads only column 1 and
	/// pairs rows by position, not by the id in column 0, so both tables must keep the same row
	/// order and count. If this table were longer than stage_data, the copy loop would index past
	/// stage_data's end and throw. The "10" that ends the Warp rows is never read by any code here.
	/// </summary>
	public static string[][] stage_data_eng = new string[][]{
		new string[]{"0","1-1 Moon route"},new string[]{"1","1-2 Moon route"},new string[]{"2","1-3 Moon route"},new string[]{"3","1-4 Moon route"},new string[]{"4","1-5 Moon route"},new string[]{"5","1-6 Moon route"},new string[]{"6","1-7 Moon route"},new string[]{"7","1-8 Moon route"},new string[]{"8","1-9 Moon Quiet Sea"},new string[]{"9","1-10 Moon Rich sea"},
		new string[]{"10","2-1 Mars route"},new string[]{"11","2-2 Mars route"},new string[]{"12","2-3 Mars route"},new string[]{"13","2-4 Mars route"},new string[]{"14","2-5 Mars route"},new string[]{"15","2-6 Mars route"},new string[]{"16","2-7 Satellite phobos"},new string[]{"17","2-8 Satellite daimos"},new string[]{"18","2-9 Mars Orbit"},new string[]{"19","2-10 Mars: Imperial Military Front Base"},
		new string[]{"20","3-1 Asteroid belt"},new string[]{"21","3-2 Asteroid belt"},new string[]{"22","3-3 Asteroid belt"},new string[]{"23","3-4 Asteroid belt"},new string[]{"24","3-5 Asteroid belt"},new string[]{"25","3-6 Asteroid belt"},new string[]{"26","3-7 Asteroid belt"},new string[]{"27","3-8 Asteroid belt"},new string[]{"28","3-9 Asteroid belt"},new string[]{"29","3-10 Imperial Army Meteorite Station"},
		new string[]{"30","4-1 Warp","10"},new string[]{"31","4-2 Jupiter route"},new string[]{"32","4-3 Jupiter route"},new string[]{"33","4-4 Jupiter route"},new string[]{"34","4-5 Jupiter route"},new string[]{"35","4-6 Satellite Io"},new string[]{"36","4-7 Satellite Europa"},new string[]{"37","4-8 Satellite Ganymede"},new string[]{"38","4-9 Satellite Callist"},new string[]{"39","4-10 Jupiter Orbital"},
		new string[]{"40","5-1 Warp","10"},new string[]{"41","5-2 Saturn route"},new string[]{"42","5-3 Saturn route"},new string[]{"43","5-4 Saturn route"},new string[]{"44","5-5 Saturn route"},new string[]{"45","5-6 Saturn route"},new string[]{"46","5-7 Saturn route"},new string[]{"47","5-8 Satellite titan"},new string[]{"48","5-9 Saturn ring"},new string[]{"49","5-10 Saturn Orbit"},
		new string[]{"50","6-1 Warp","10"},new string[]{"51","6-2 Uranus route"},new string[]{"52","6-3 Uranus route"},new string[]{"53","6-4 Uranus route"},new string[]{"54","6-5 Uranus route"},new string[]{"55","6-6 Uranus route"},new string[]{"56","6-7 Satellite Ariel"},new string[]{"57","6-8 Satellite Oberon"},new string[]{"58","6-9 Satellite Miranda"},new string[]{"59","6-10 Uranus orbit"},
		new string[]{"60","7-1 Warp","10"},new string[]{"61","7-2 Neptune route"},new string[]{"62","7-3 Neptune route"},new string[]{"63","7-4 Neptune route"},new string[]{"64","7-5 Neptune route"},new string[]{"65","7-6 Neptune route"},new string[]{"66","7-7 Satellite nailed"},new string[]{"67","7-8 Satellite Proteus"},new string[]{"68","7-9 Satellite triton"},new string[]{"69","7-10 Neptune Orbit"},
		new string[]{"70","8-1 Warp","10"},new string[]{"71","8-2 Pluto route"},new string[]{"72","8-3 Pluto route"},new string[]{"73","8-4 Pluto route"},new string[]{"74","8-5 Pluto route"},new string[]{"75","8-6 Pluto route"},new string[]{"76","8-7 Pluto route"},new string[]{"77","8-8 Pluto route"},new string[]{"78","8-9 Satellite Callon"},new string[]{"79","8-10 Pluto orbit"},
		new string[]{"80","9-1 Warp","10"},new string[]{"81","9-2 Solar system outer route"},new string[]{"82","9-3 Solar system outer route"},new string[]{"83","9-4 Solar system outer boundary route route"},new string[]{"84","9-5 Empire Fortress defense zone 1"},new string[]{"85","9-6 Empire Fortress defense zone 2"},new string[]{"86","9-7 Empire Fortress defense zone 3"},new string[]{"87","9-8 Empire Fortress defense area 4"},new string[]{"88","9-9 Empire Fortress absolute defense area"},new string[]{"89","9-10 Empire Fortress"},
		new string[]{"90","Imperial Army Immigration Fleet"},
		new string[]{"91","11-1 Galaranto star sky"},new string[]{"92","11-2 Galaranto star sky"},new string[]{"93","11-3 Galaranto star sky"},new string[]{"94","11-4 Galaranto star sky"},new string[]{"95","11-5 Galaranto star sky"},new string[]{"96","11-6 Galaranto star sky"},new string[]{"97","11-7 Galaranto star sky"},new string[]{"98","11-8 Galaranto star sky"},new string[]{"99","11-9 Galaranto star sky"},new string[]{"100","11-10 Galaranto star sky"},
		new string[]{"101","Battle training ground 1"},new string[]{"102","Battle training ground 2"},
		new string[]{"103","12-1 Frontier 9 ruins"},new string[]{"104","12-2 Frontier 9 ruins"},new string[]{"105","12-3 Frontier 9 ruins"},new string[]{"106","12-4 Frontier 9 ruins"},new string[]{"107","12-5 Frontier 9 ruins"},new string[]{"108","12-6 Frontier 9 ruins"},new string[]{"109","12-7 Frontier 9 ruins"},new string[]{"110","12-8 Frontier 9 ruins"},new string[]{"111","12-9 Frontier 9 ruins"},new string[]{"112","12-10 Frontier capital city"},
		new string[]{"113","13-1 Hypnos route"},new string[]{"114","13-2 Hypnos route"},new string[]{"115","13-3 Hypnos route"},new string[]{"116","13-4 Hypnos route"},new string[]{"117","13-5 Hypnos route"},new string[]{"118","13-6 Hypnos route"},new string[]{"119","13-7 Hypnos route"},new string[]{"120","13-8 Hypnos route"},new string[]{"121","13-9 Hypnos route"},new string[]{"122","13-10 Hypnos orbit"},
		new string[]{"123","14-1 Musa base"},new string[]{"124","14-2 Musa base"},new string[]{"125","14-3 Musa base"},new string[]{"126","14-4 Musa base"},new string[]{"127","14-5 Musa base"},new string[]{"128","14-6 Musa base"},new string[]{"129","14-7 Musa base"},new string[]{"130","14-8 Musa base"},new string[]{"131","14-9 Musa base"},new string[]{"132","14-10 Musa base"},
	};
	/// <summary>
	/// Holds fifteen rows paired by position with area_data. Columns 1, 2 and 3 here feed area_data
	/// columns 1, 3 and 4 respectively.
	/// </summary>
	public static string[][] area_data_eng = new string[][]{
		new string[]{"0","Moon","Space Pirate","Push out space pirates and regain the safety of the moon passage!"},
		new string[]{"1","Mars","Imperial Army Scouting Corps","Drive Imperial Army Scouting Corps!"},
		new string[]{"2","Asteroid belt","Imperial army advance team","Capture the asteroid belt Imperial army base!"},
		new string[]{"3","Jupiter","Imperial Army First Fleet","Imperial Army First Fleet, Missile Action Group!"},
		new string[]{"4","Saturn","Imperial Army 2nd Fleet","Imperial Army 2nd Fleet, Long Distance Strikes!"},
		new string[]{"5","Uranus","Imperial Army 3rd Fleet","Imperial Army 3rd Fleet, destroy aircraft carrier group"},
		new string[]{"6","Neptune","Imperial Army 4th Fleet","Imperial 4th Fleet, heavy battleship group destroy!"},
		new string[]{"7","Pluto","Imperial Army expedition fleet","Imperial Army solar system expedition fleet!"},
		new string[]{"8","Imperial Army Solar System Fortress","Imperial Army Guards","Imperial Army Solar System Fortress!"},
		new string[]{"9","Imperial Army Immigration Fleet","Imperial Army Escort Fleet","Take goods from Imperial Army Immigration!"},
		new string[]{"10","Planet Galaranto","Imperial Army frontier garrison","Proceed within the Imperial Area!"},
		new string[]{"11","Battle Training Site","Dummy Balloon","Perform Battle Training!"},
		new string[]{"12","Frontier9 ruins","Imperial Army Fifth Fleet","Imperial Army Fifth Fleet, Optical weapons operation group!"},
		new string[]{"13","Planet Hypnos","Imperial Army Sixth Fleet","Imperial Army Sixth Fleet, Landscape weapons operation group!"},
		new string[]{"14","Musa base",""},
	};
	
	/// <summary>
	/// Holds 133 rows, as many as stage_data, and every stage_data row carries its own id in column
	/// 11. The blank lines group the rows like stage_data's areas: the 11-row block is area 9's
	/// single stage plus area 10's ten, and the 12-row block is area 11's two plus area 12's ten.
	/// Rows repeat ids freely, and nothing here removes the duplicates. For example, row 3
	/// {0,1,2,0,1,2,3} lists 0, 1 and 2 twice each and 3 once. Several rows that close an area end
	/// with the same 58, 59, 60.
	/// </summary>
	public static int[][] enemy_list = new int[][]{
		new int[]{0},
		new int[]{0,1},
		new int[]{0,1,2},
		new int[]{0,1,2,0,1,2,3},
		new int[]{0,1,2,0,1,2,0,1,2,3,4},
		new int[]{0,1,2,0,1,2,0,1,2,3,4,5},
		new int[]{0,1,2,0,1,2,0,1,2,0,1,2,3,4,5,6},
		new int[]{0,1,2,0,1,2,0,1,2,0,1,2,3,4,5,6,7},
		new int[]{0,1,2,0,1,2,0,1,2,0,1,2,3,4,5,6,7,8},
		new int[]{0,1,2,0,1,2,0,1,2,0,1,2,3,4,5,6,7,8,9,58,59,60},
		new int[]{0,1,2,0,1,2,0,1,2,0,1,2,3,4,5,6,7,8,9},
		new int[]{0,1,2,11},
		new int[]{0,1,2,0,1,2,11,12},
		new int[]{11,12,11,12,13},
		new int[]{11,12,11,12,13,14},
		new int[]{11,12,13,11,12,13,14,15},
		new int[]{11,12,13,14,11,12,13,14,11,12,13,14,15,16},
		new int[]{11,12,13,14,15,16,11,12,13,14,15,16,11,12,13,14,15,16,17},
		new int[]{11,12,13,14,15,16,11,12,13,14,15,16,11,12,13,14,15,16,17,18},
		new int[]{11,12,13,14,15,16,11,12,13,14,15,16,11,12,13,14,15,16,17,18,19,58,59,60},
		
		new int[]{11,12,13,14},
		new int[]{11,12,13,14,15,16},
		new int[]{11,12,13,14,15,16,17,18},
		new int[]{11,12,13,14,15,16,11,12,13,14,15,16,17,18,21},
		new int[]{11,12,13,14,15,16,11,12,13,14,15,16,17,18,21,22},
		new int[]{11,12,13,14,15,16,11,12,13,14,15,16,17,18,21,22,23},
		new int[]{11,12,13,14,15,16,11,12,13,14,15,16,17,18,21,22,23,24},
		new int[]{11,12,13,14,15,16,11,12,13,14,15,16,17,18,21,22,23,24,25},
		new int[]{17,18,21,22,23,24,25,26},
		new int[]{17,18,21,22,23,24,25,26,17,18,21,22,23,24,25,26,27,58,59,60},
		
		new int[]{29},
		new int[]{11,12,13,14,15,16,21,22,23},
		new int[]{11,12,13,14,15,16,21,22,23,24,25,26,30},
		new int[]{13,14,15,16,17,18,21,22,23,24,25,26,30,31},
		new int[]{13,14,15,16,17,18,21,22,23,24,25,26,30,31,32},
		new int[]{13,14,15,16,17,18,21,22,23,24,25,26,30,31,32,33},
		new int[]{13,14,15,16,17,18,21,22,23,24,25,26,30,31,32,33,34},
		new int[]{13,14,15,16,17,18,21,22,23,24,25,26,30,31,32,33,34,35},
		new int[]{30,31,32,34,35},
		new int[]{29,30,31,32,34,35,36,58,59,60},
		
		new int[]{29,38},
		new int[]{11,12,13,14,15,16,21,22,23,30,31,32},
		new int[]{21,22,23,24,25,26,30,31,32,39},
		new int[]{21,22,23,24,25,26,30,31,32,39,40},
		new int[]{21,22,23,24,25,26,30,31,32,39,40,41},
		new int[]{25,26,40,41,42},
		new int[]{25,26,40,41,42,43},
		new int[]{25,26,27,36,40,41,42,43,44},
		new int[]{25,26,27,36,40,41,42,43,44,45},
		new int[]{39,40,41,42,43,44,45,46,58,59,60},
		
		new int[]{29,38},
		new int[]{43,44,48,49},
		new int[]{43,44,48,49,50},
		new int[]{43,44,48,49,50,51},
		new int[]{43,44,48,49,50,51,52},
		new int[]{48,49,50,51,52,53},
		new int[]{48,49,50,51,52,53,54},
		new int[]{48,49,50,51,52,53,54,55},
		new int[]{48,49,50,51,52,53,54,55,56},
		new int[]{48,49,50,51,52,53,54,55,56,57,58,59,60},
		
		new int[]{29,38,62},
		new int[]{49,50,51,52},
		new int[]{49,50,51,52,63},
		new int[]{49,50,51,52,63,64},
		new int[]{49,50,51,52,63,64,65},
		new int[]{49,50,51,52,63,64,65,66},
		new int[]{49,50,51,52,63,64,65,66,67},
		new int[]{49,50,51,52,63,64,65,66,67,68},
		new int[]{49,50,51,52,63,64,65,66,67,68,69},
		new int[]{63,64,65,66,67,68,69,70,57,58,59,60},
		
		new int[]{29,38,62,72},
		new int[]{48,49,50,51,72},
		new int[]{48,49,50,51,72,73},
		new int[]{48,49,50,51,72,73,74},
		new int[]{48,49,50,51,72,73,74,75},
		new int[]{48,49,50,51,72,73,74,75,76},
		new int[]{48,49,50,51,72,73,74,75,76,77},
		new int[]{48,49,50,51,72,73,74,75,76,77,78},
		new int[]{48,49,50,51,72,73,74,75,76,77,78,79},
		new int[]{73,74,75,76,77,78,79,80,57,58,59,60},
		
		new int[]{29,38,62,72,82},
		new int[]{74,75,76,77,78,82},
		new int[]{74,75,76,77,78,82,83},
		new int[]{74,75,76,77,78,82,83,84},
		new int[]{74,75,76,77,78,82,83,84},
		new int[]{74,75,76,77,78,82,83,84},
		new int[]{74,75,76,77,78,82,83,84},
		new int[]{74,75,76,77,78,82,83,84},
		new int[]{85,86,87,88,89},
		new int[]{74,75,76,77,78,82,83,84},
		
		new int[]{24,58,59,60,94,95,24,58,59,60,94,95,24,58,59,60,94,95,24,58,59,60,94,95,24,58,59,60,94,95,17,18,36,45,63,73,83,92},
		new int[]{82,83,96},
		new int[]{82,83,96,97},
		new int[]{82,83,96,97},
		new int[]{83,96,97,98},
		new int[]{83,96,97,98,99},
		new int[]{83,96,97,98,99,96,97,98,99,100},
		new int[]{96,97,98,99,96,97,98,99,100,101},
		new int[]{96,97,98,99,96,97,98,99,96,97,98,99,100,101,100,101,102},
		new int[]{96,97,98,99,96,97,98,99,96,97,98,99,100,101,100,101,102,103},
		new int[]{96,97,98,99,96,97,98,99,96,97,98,99,100,101,100,101,102,103,104},
		
		new int[]{106},
		new int[]{106,107},
		new int[]{96,97},
		new int[]{96,97,109},
		new int[]{96,97,109,110},
		new int[]{96,97,109,110,111},
		new int[]{96,97,109,110,111,112},
		new int[]{96,97,109,110,111,112,113},
		new int[]{96,97,109,110,111,112,113,114},
		new int[]{96,97,109,110,111,112,113,114,115},
		new int[]{109,110,111,112,113,114,115,109,110,111,112,113,114,115,116},
		new int[]{109,110,111,112,113,114,115,109,110,111,112,113,114,115,89,116,117},
		
		new int[]{96,97,109},
		new int[]{96,97,109,119},
		new int[]{96,97,109,119,120},
		new int[]{96,97,109,119,120,121},
		new int[]{96,97,109,119,120,121,122},
		new int[]{96,97,109,119,120,121,122,123},
		new int[]{96,97,109,119,120,121,122,123,124},
		new int[]{96,97,109,119,120,121,122,123,124,125},
		new int[]{119,120,121,122,123,124,125,119,120,121,122,123,124,125,126},
		new int[]{119,120,121,122,123,124,125,119,120,121,122,123,124,125,126,127},
		
		new int[]{96,97,109,119},
		new int[]{96,97,109,119,129},
		new int[]{96,97,109,119,129,130},
		new int[]{96,97,109,119,129,130,131},
		new int[]{96,97,109,119,129,130,131,132},
		new int[]{96,97,109,119,129,130,131,132,133},
		new int[]{96,97,109,119,129,130,131,132,133,134},
		new int[]{96,97,109,119,129,130,131,132,133,134,135},
		new int[]{129,130,131,132,133,134,135,129,130,131,132,133,134,135,136},
		new int[]{129,130,131,132,133,134,135,136,129,130,131,132,133,134,135,136,136,136,136,136,136,136,136,136,137},
	};
	/// <summary>
	/// Holds one row only, so any outer index other than 0 throws IndexOutOfRangeException.
	/// </summary>
	public static int[][] rare_enemy_list = new int[][]{
		new int[]{92,94,95}
	};
	
	/// <summary>
	/// Holds eight rows. Every value lies in 0 to 38, so each one is a valid row index, and equally
	/// a valid column-0 id, in backitem_data's 39 rows. Rows may repeat values, e.g. row 0 lists 0
	/// to 8 twice before 9 and 10.
	/// </summary>
	public static int[][] backitem_list = new int[][]{
		new int[]{0,1,2,3,4,5,6,7,8,0,1,2,3,4,5,6,7,8,9,10},
		new int[]{0,1,2,3,4,5,6,7,8,0,1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,11,12,13,14,15},
		new int[]{11,12,13,14,15},
		new int[]{16,17,18,19,20},
		new int[]{0,1,2,3},
		new int[]{21,22,23,24,25},
		new int[]{26,27,28,29,30,31,32},
		new int[]{33,34,35,36,37,38},
	};
	/// <summary>
	/// Holds 39 rows whose column-0 ids equal their indices, each with seven string columns. Column
	/// 1 is not unique: rows 16 to 20 reuse 11 to 15, and rows 36 to 38 reuse 28 to 30. Only column
	/// 0 identifies a row.
	/// </summary>
	public static string[][] backitem_data = new string[][]{
		new string[]{"0","0","0.1","1","1","-1","360"},
		new string[]{"1","1","0.1","1","1","-1","360"},
		new string[]{"2","2","0.1","1","1","-1","360"},
		new string[]{"3","3","0.1","1","1","-1","360"},
		new string[]{"4","4","0.1","1","1","-1","360"},
		new string[]{"5","5","0.1","1","1","-1","360"},
		new string[]{"6","6","0.1","1","1","-1","360"},
		new string[]{"7","7","0.1","1","1","-1","360"},
		new string[]{"8","8","0.3","1","1","-1","360"},
		new string[]{"9","9","0.3","1","1","-1","360"},
		new string[]{"10","10","0.3","1","1","-1","360"},
		new string[]{"11","11","0.2","1","5","1","360"},
		new string[]{"12","12","0.2","1","5","1","360"},
		new string[]{"13","13","0.2","1","5","1","360"},
		new string[]{"14","14","0.2","1","5","1","360"},
		new string[]{"15","15","0.2","1","5","1","360"},
		
		new string[]{"16","11","18.0","1","3","1","360"},
		new string[]{"17","12","18.2","1","3","1","360"},
		new string[]{"18","13","18.2","1","3","1","360"},
		new string[]{"19","14","18.2","1","3","1","360"},
		new string[]{"20","15","18.2","1","3","1","360"},
		
		new string[]{"21","16","0.2","1","10","1","360"},
		new string[]{"22","17","0.2","1","10","1","360"},
		new string[]{"23","18","0.2","1","10","1","360"},
		new string[]{"24","19","0.2","1","10","1","360"},
		new string[]{"25","20","0.2","1","10","1","360"},
		
		new string[]{"26","21","0.2","3","8","1","3"},
		new string[]{"27","22","0.2","3","8","1","3"},
		new string[]{"28","23","0.2","2","4","1","15"},
		new string[]{"29","24","1.6","1","10","1","360"},
		new string[]{"30","25","1.7","1","10","1","360"},
		new string[]{"31","26","1.8","1","10","1","360"},
		new string[]{"32","27","1.9","1","10","1","360"},
		
		new string[]{"33","28","0.4","6","10","1","1"},
		new string[]{"34","29","0.5","6","10","1","1"},
		new string[]{"35","30","0.6","6","10","1","1"},
		new string[]{"36","28","1.1","1","5","1","1"},
		new string[]{"37","29","1.2","1","5","1","1"},
		new string[]{"38","30","1.3","1","5","1","1"},
	};
	
	/// <summary>
	/// Holds 63 rows of four ints, with column 0 holding an area id from 0 to 14; every area has at
	/// least two rows. Within one area, column 1 rises in table order, e.g. area 0 goes 4, 21, 43,
	/// up to 300. Column 2 is 2 in every row. Column 3 takes each value from 0 to 62 exactly once,
	/// though area 0's second row holds 41 between 0 and 1.
	/// </summary>
	public static int[][] battle_comment_time_data = new int[][]{
		new int[]{0,4,2,0},new int[]{0,21,2,41},new int[]{0,43,2,1},new int[]{0,73,2,2},new int[]{0,103,2,3},new int[]{0,133,2,4},new int[]{0,163,2,5},new int[]{0,193,2,6},new int[]{0,223,2,7},new int[]{0,253,2,8},new int[]{0,300,2,9},
		new int[]{1,4,2,10},new int[]{1,35,2,11},new int[]{1,300,2,12},
		new int[]{2,4,2,13},new int[]{2,300,2,14},
		new int[]{3,4,2,15},new int[]{3,32,2,16},new int[]{3,37,2,17},new int[]{3,300,2,18},
		new int[]{4,4,2,19},new int[]{4,32,2,20},new int[]{4,37,2,21},new int[]{4,300,2,22},
		new int[]{5,4,2,23},new int[]{5,32,2,24},new int[]{5,37,2,25},new int[]{5,300,2,26},
		new int[]{6,4,2,27},new int[]{6,32,2,28},new int[]{6,37,2,29},new int[]{6,300,2,30},
		new int[]{7,4,2,31},new int[]{7,32,2,32},new int[]{7,37,2,33},new int[]{7,300,2,34},
		new int[]{8,4,2,35},new int[]{8,32,2,36},new int[]{8,37,2,37},new int[]{8,300,2,38},
		new int[]{9,3,2,39},new int[]{9,40,2,40},
		new int[]{10,4,2,42},new int[]{10,300,2,43},
		new int[]{11,3,2,44},new int[]{11,7,2,45},new int[]{11,11,2,46},new int[]{11,16,2,47},new int[]{11,20,2,48},new int[]{11,25,2,49},new int[]{11,30,2,50},new int[]{11,35,2,51},new int[]{11,39,2,52},new int[]{11,45,2,53},new int[]{11,50,2,54},new int[]{11,79,2,55},
		new int[]{12,4,2,56},new int[]{12,300,2,57},
		new int[]{13,4,2,58},new int[]{13,300,2,59},
		new int[]{14,4,2,60},new int[]{14,295,2,61},new int[]{14,300,2,62},
	};
	
	/// <summary>
	/// Scans every row until one's parsed column-0 id equals stage_number, then returns a 99-slot
	/// copy of it. The 15 values fill slots 0 to 14 and slots 15 to 98 stay null. When nothing
	/// matches, e.g. -1 or 133, all 99 slots are null and no exception is raised, so callers see
	/// null rather than an error. Each call parses up to 133 id strings. Example:
	/// getStatgeData(101) returns "101", "11", the stage text, "50", "107", "40" and so on, with
	/// the rest null.
	/// </summary>
	public static string[] getStatgeData (int stage_number) {
		string[] result = new string[99];
		for (int i = 0; i < stage_data.GetLength(0); i++) {
			// int.Parse throws FormatException on a non-numeric id, so column 0 must stay a plain
			// digit string in every row scanned before the match.
			if (int.Parse(stage_data[i][0]) == stage_number) {
				// CopyTo copies the string references into the front of result. Strings are
				// immutable, so later writes to result's slots leave stage_data unchanged. A
				// source row longer than 99 entries would make CopyTo throw.
				stage_data[i].CopyTo(result, 0);
				// Ids are unique, so stopping at the first match cannot skip a second one.
				break;
			}
		}
		return result;
	}
	
	/// <summary>
	/// Replaces the display text in stage_data column 2 and area_data columns 1, 3 and 4 with the
	/// English strings, pairing rows by index. The original text is overwritten in place, and
	/// nothing in this class keeps or restores it. Calling it again writes the same strings once
	/// more. Rows that getStatgeData or getAreaData copied before this call keep the old text,
	/// because the lookups copy references at call time.
	/// </summary>
	public static void setEngStageData () {
		// The bound comes from the English table. It works because stage_data_eng and stage_data
		// both hold 133 rows in the same id order.
		for (int i = 0; i < stage_data_eng.Length; i++) {
			// Only column 1 is read, so the extra third entry on the Warp rows has no effect.
			stage_data[i][2] = stage_data_eng[i][1]; 
		}
		for (int i = 0; i < area_data_eng.Length; i++) {
			// The name column is copied unconditionally, unlike the two columns guarded below.
			area_data[i][1] = area_data_eng[i][1]; 
			// An empty English fleet name, like area 14's, keeps the Chinese one.
			if (area_data_eng[i][2] != string.Empty) {
				area_data[i][3] = area_data_eng[i][2]; 
			}
			// Without this check, a three-entry English row would throw on index 3. Such a row,
			// like area 14's, still overwrites column 1 but keeps its Chinese text in column 4.
			if (area_data_eng[i].Length > 3) {
				area_data[i][4] = area_data_eng[i][3]; 
			}
		}
	}
	
	
	/// <summary>
	/// Uses the same search-and-copy scheme as getStatgeData. Area rows have 17 columns, so slots
	/// 17 to 98 stay null, and an unknown id returns 99 nulls. Example: getAreaData(9) returns "1"
	/// in slot 2 and "90" in slot 16, and stage 90 is that area's only stage row.
	/// </summary>
	public static string[] getAreaData (int area_number) {
		string[] result = new string[99];
		for (int i = 0; i < area_data.GetLength(0); i++) {
			// Parsing makes "9" and an area_number of 9 compare equal, and int.Parse throws if any
			// scanned id is not numeric.
			if (int.Parse(area_data[i][0]) == area_number) {
				// This copies references only, so writing to result does not touch area_data.
				area_data[i].CopyTo(result, 0);
				break;
			}
		}
		return result;
	}
	/// <summary>
	/// Gathers every battle_comment_time_data row whose column 0 equals area_number and keeps them
	/// in table order. The matches are packed at the front of an array as long as the whole table.
	/// Example: area 14 matches three rows, so result[0..2] are {14,4,2,60}, {14,295,2,61} and
	/// {14,300,2,62}, and result[3..62] are null. An area with no rows, such as 15, gets 63 nulls.
	/// Callers must stop at the first null, since Length is always the table size.
	/// </summary>
	public static int[][] getBattleCommentList (int area_number) {
		int[][] result = new int[99][];
	
		// Sizing the array to the whole table leaves room even if every row matched, so t can
		// never run past the end.
		result = new int[battle_comment_time_data.GetLength(0)][];
		// t counts the matches so far and is also the next free slot in result.
		int t = 0;
		for (int i = 0; i < battle_comment_time_data.GetLength(0); i++) {
			if (battle_comment_time_data[i][0] == area_number) {
				// Each match gets its own array sized to the source row (four ints), so result
				// never shares an array with the table.
				result[t] = new int[battle_comment_time_data[i].GetLength(0)];
				// The ints are copied by value, so editing a returned row does not change
				// battle_comment_time_data.
				battle_comment_time_data[i].CopyTo(result[t], 0); 
				t++;
			}
		}
		
		// The array is returned untrimmed, with null slots after the last match.
		return result;
	}
}
