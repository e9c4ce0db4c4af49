/*
 * Holds the game's player-facing Chinese text as public static fields of one static class: single
 * labels, arrays whose positions callers index, and jagged arrays of dialogue grouped by
 * situation, plus nested enums that name some of those positions. No method is declared here. The
 * type initializer sets every field the first time any NameData member is touched, and it runs the
 * initializers in the order they appear. Several dialogue arrays splice in TENIOHA[17] while they
 * are built, so they depend on TENIOHA being declared above them. The fields are neither const nor
 * readonly, so any caller can reassign a string or overwrite an array element, and every later
 * reader sees that change.
 */
using UnityEngine;

/// <summary>
/// Static, so it cannot be instantiated or inherited; fields are read as NameData.X and the enums
/// as NameData.ITEM_RACE_ENUM and so on, cast to int when used as array indexes.
/// </summary>
public static class NameData {
	// タイトル名
	public static string TITLE="宇宙战舰物语R.P.G.";	
	// 地球表記
	public static string EARTH="地球";

	public static string TITLE2 = string.Empty;

	// TWITTER
	public static string TITLE_TAG="#宇宙战舰物语RPG";
	public static string TITLE_TAG2="战果报告";

	/// <summary>
	/// Same text as EARTH_TITLE[0], but the two are separate fields, so renaming the city means
	/// editing both.
	/// </summary>
	public static string CITY="亚斯城";
	//人口
	public static string POPULASION="人口：";
	//ゴールド
	public static string GOLD_E="资金：";
	/// <summary>
	/// Unit placed after a count, for example POPULASION + 1200 + POP_NUM reads 人口：1200人.
	/// </summary>
	public static string POP_NUM="人";

	/// <summary>
	/// Date pieces: the prefix, then year, month and day each followed by REKI_Y, REKI_M and
	/// REKI_D; year 3, month 4, day 5 gives 宇宙历：3年4月5日.
	/// </summary>
	public static string REKI="宇宙历：";
	public static string REKI_Y="年";
	public static string REKI_M="月";
	public static string REKI_D="日";


	public static string[] PRO_TITLE ={ "序章" };
	//地球メニュー
	public static string[] EARTH_TITLE={ "亚斯城","酒馆", "自宅","图书馆","云之世界","司令部",
		"轨道电梯","地球文化厅","兵器开发工厂" };

	/// <summary>
	/// Element 0 names the whole map and the rest name its locations; "瞬移门" sits at both 14 and 16
	/// (and at MAP_TITLE2[1]), so a location is identified by its index, not by its name.
	/// </summary>
	public static string[] MAP_TITLE={ "太阳系", "地球","宇宙飞船船坞","宇宙基地","战斗训练场",
		"月","火星","小行星","木星","土星","天王星","海王星","冥王星","太阳系要塞","瞬移门","移民船队","瞬移门" 
	};
	/// <summary>
	/// Same layout as MAP_TITLE for the second star system: element 0 is the system, then its five
	/// locations.
	/// </summary>
	public static string[] MAP_TITLE2={ "奥勒留恒星系", "瞬移门",  "格拉兰特", 
		"边境9遗迹","修普诺斯","缪斯宇宙基地" 
	};
	//開始メニュー

	public static string[] GAMESTART_TITLE={ "准备出击" };
	/// <summary>
	/// As in every *_TITLE menu array here, element 0 is the screen heading and the entries start
	/// at 1. By text, the board and the four patrons match OSACOLE_COMMENT groups 2, 4, 5, 3 and 6,
	/// which is not the order used here.
	/// </summary>
	public static string[] OSACORE_TITLE={ "酒馆：奥萨来亭", "揭示板","喝牛奶的男人","祭典男","拿苹果的男人",
		"有气无力男" };

	/// <summary>
	/// Heading plus seven entries; "设定" at 4 is also the heading of HOME_TITLE2.
	/// </summary>
	public static string[] HOME_TITLE ={"自宅","休息","强化芯片","AUTO","设定","画面倍率","数值参数","阵型"};
	/// <summary>
	/// Entry 3, "设定2", is also the heading of HOME_TITLE3; the last entry, returning to the title
	/// screen, has its confirmation line in HOME_COMMENT[9].
	/// </summary>
	public static string[] HOME_TITLE2={"设定","变更名字","SOUND MUTE(消音)","设定2","返回标题画面"};
	/// <summary>
	/// The "\n" in the last entry splits that label over two lines; HOME_COMMENT[16] and [17] are
	/// its confirmation and completion lines.
	/// </summary>
	public static string[] HOME_TITLE3={"设定2","删除记录","资金・资源・人口\n清理亏损"};
	//図書室のメニュー
	public static string[] LIB_TITLE={ "电子图书馆", "历史书","战舰的书","武器一览","敌舰数据","区域情报","战舰种类的书",
										"机关一览","地球等级"};
	//本部メニュー
	public static string[] HQ_TITLE={ "地球统合军作成司令部：地下99F", "申请晋升" };
	public static string[] CLOUD_TITLE={ "云之世界", "登录排行榜","查看排行榜"};
	public static string[] CULTURE_TITLE={ "地球文化厅", "投资","音乐馆" };
	/// <summary>
	/// Entries 1 to 5 are hull, main gun, sub gun, barrage and engine development.
	/// </summary>
	public static string[] FACTORY_TITLE={ "兵器开发工厂：工厂１号", "开发舰体","开发主炮","开发副炮","开发弹幕",
		"开发机关" };
	/// <summary>
	/// Entries 1 to 5 name the same slots, in the same order, as EQUIP_MODE 0 to 4, so DOCK_TITLE[i
	/// + 1] and EQUIP_MODE[i] describe one slot.
	/// </summary>
	public static string[] DOCK_TITLE={ "宇宙飞船船坞：634电子工学", "主炮","副炮","弹幕","机关",
		"舰载机" };
	public static string[] BASE_TITLE={ "宇宙基地：银弓" };

	//装備メニュー
	public static string[] EQUIP_TITLE={ "解除装备" };
	//配備メニュー
	public static string[] EQUIPSUBSHIP_TITLE={ "解除配备" };

	public static string[] GAMESCENE_TITLE={"主炮", "副炮","弹幕", "舰载机","屏障[E]","装\u3000甲","自\u3000机"};

	/// <summary>
	/// Each SETTING array has two choices, index 0 being the first option; the leading space in
	/// SETTING1 and SETTING2 is part of the label.
	/// </summary>
	public static string[] SETTING1={" 保存"," 不保存" };
	public static string[] SETTING2={" 显示"," 不显示" };
	public static string[] SETTING3={"高性能 FPS60","节省劳力 FPS30" };

	/// <summary>
	/// The outer index picks a group and the inner one a line. Group 0 has nine lines, including
	/// New Year's Eve, New Year, festival, rain, snow and fireworks remarks; group 1 has fourteen
	/// facility hints. BATTLE_COMMENT2[1] holds the same nine lines as group 0 in a separate array,
	/// so editing one leaves the other as it was.
	/// </summary>
	public static string[][] EARTH_COMMENT={
		new string[]
		{	"普罗米修斯\n「那么，要做什么呢？」",
			"普罗米修斯\n「今天就是除夕了。还有什么遗憾没有？」",
			"普罗米修斯\n「祝您新年快乐！」",
			"普罗米修斯\n「今天是祭典日！偶尔也来放松一下吧！」",
			"普罗米修斯\n「啊・・・下雨了。」",
			"普罗米修斯\n「下雪了啊。」",
			"普罗米修斯\n「哇，真漂亮啊。」",
			"普罗米修斯\n「烟ー火呀ー！」",
			"普罗米修斯\n「正中目标！！」",
		},

		new string[]
		{	"普罗米修斯\n「在酒馆可以听到各种航海的秘诀哦！」",
			"普罗米修斯\n「在自己家您可以对我进行强化和设定变更。请务必通关困难的区域，多多收集芯片。」",
			"普罗米修斯\n「在电子图书馆您可以查阅各种数据和记录。它是个会自动收集数据增加情报的超厉害图书馆哦。」",
			"普罗米修斯\n「在地球统合军司令部您可以进行阶级晋升和兵种变更。如果击破了敌人偶尔也去一趟比较好哦。」",
			"普罗米修斯\n「在地球文化厅您可以对地球投资，提升地球的等级。等级上升之后每天的人口和资金都会增加。」",
			"普罗米修斯\n「在兵器开发工厂您可以开发新的战舰和兵器。如果在敌人手上拿到设计图和武器，最好就去一趟工厂看看。」",
			"普罗米修斯\n「在云之世界您可以查看其它宇宙的玩家的数据。拿来当做战舰强化的参考吧！」",
			"普罗米修斯\n「搭乘朝天空延伸的轨道电梯您可以去往宇宙。到了宇宙就可以整理装备跟出击。」",
			"普罗米修斯\n「在太空殖民地型宇宙飞船船坞，您可以变更主人的船的装备。把零件装备上去可是很重要的。」",
			"普罗米修斯\n「在像栈桥一样的宇宙基地，您可以选择一起出击的己方舰。在工厂开发之后可选择的战舰会增加哦。」",
			"普罗米修斯\n「调整好装备就该出击了。请在出击画面把战斗说明设成ON！战斗的时候我会给您提示的！」",
			"普罗米修斯\n「战斗中，如果发现情况危险请选择撤退。万一被击沉的话，在那场战斗中获得的武器就会没了。」",
			"普罗米修斯\n「不管是打通还是撤退，回到地球之后，请在各个设施整理好装备，为下一次出击做准备。」",
			"普罗米修斯\n「嘛，耐心地加油吧！」",
	}
	};

	public static string STAGE_START1="目的地\u3000\u3000：";
	public static string STAGE_START2="敌主力\u3000\u3000：";
	public static string STAGE_START3="指\u3000令\u3000\u3000：";
	public static string STAGE_START4="关卡数：";
	public static string STAGE_START4W="瞬移目标\u3000：";
	public static string STAGE_START5="难易度\u3000\u3000：";
	/// <summary>
	/// A marker appended after a difficulty name, not a label with a colon.
	/// </summary>
	public static string STAGE_START5C="[清除]";

	/// <summary>
	/// Five enemy difficulty ranks; CLEAR_ST to CLEAR_ST4 repeat these names in the same order,
	/// with padding and a colon added.
	/// </summary>
	public static string[] ENEMY_LEV_ARRAY={ "一般兵", "熟练兵", "強化兵","近卫队","觉醒者" };
	//エラーメッセージ
	public static string[] STAGE_ERROR={"由于超出积载量不能出击！"};

	public static string BGMSELECT="音效";
	public static string BGMRANDOM="随机BGM";
	/// <summary>
	/// Index 0 is OFF and 1 is ON, so a 0/1 flag indexes it directly; STAGE_COMMENTOUT and
	/// CAMERA_ARRAY use the same order.
	/// </summary>
	public static string[] STAGE_BAROUT={ "己方装甲OFF","己方装甲ON" };
	//戦闘説明の表示
	public static string[] STAGE_COMMENTOUT={ "战斗说明OFF","战斗说明ON" };
	//ゲームオーバー
	public static string GAME_OVER="你在这遥远的太空中仿佛看到了地球，不禁伸出了手……";
	/// <summary>
	/// Result-screen text: STAGE_CLEAR is the return message, and the STAGE_CLEAR1-3 and STAGE_*
	/// labels that follow take the counts shown after them.
	/// </summary>
	public static string STAGE_CLEAR="你返回了地球。";
	public static string STAGE_CLEAR1="击破数\u3000：";
	public static string STAGE_CLEAR2="航行距离：";
	public static string STAGE_CLEAR3="航行日数：";
	public static string STAGE_HUMANS="救出人数：";
	public static string STAGE_POP="地球人口：";
	public static string STAGE_SARARY="给予收入：";
	public static string STAGE_RESOURCE="获得资源：";
	public static string STAGE_WARN="警告";
	public static string STAGE_BOSS_CLEAR="BOSS击破!!";
	public static string STAGE_CLEAR4="获得了芯片。";



	//共通
	public static string DIST1="最长距离：";
	public static string DIST2="航行距离：";
	public static string STAGE="STAGE：";


	public static string DEFEAT="击破数：";
	public static string ENEMY_NUM="敌机数：";
	public static string SUBSHIP_NUM="舰载机数：";

	public static string ITEM_NUM="回收数：";
	/// <summary>
	/// Ends with "=" rather than a colon, so the value follows directly, as in 消耗E=40.
	/// </summary>
	public static string ENERGY_SUM="消耗E=";
	//照準
	public static string TARGET_NAME="瞄\u3000准：";

	//僚艦
	public static string COSHIP="僚舰数\u3000：";

	public static string MAINSHIP="<主力舰>";
	/// <summary>
	/// Seven formation labels, indexes 0 to 6, with "停止" at 5; SET_SELECT_NUMBER.Stop is 0, so that
	/// enum's values are not positions in this array.
	/// </summary>
	public static string[] MOVE_SET_ARRAY={ "突击", "纵列", "横列", "背列", "斜列", "停止", "护卫" };
	/// <summary>
	/// Display text only; the multipliers 1, 1.2 and 1.4 are held as strings, not numbers.
	/// </summary>
	public static string[] SPEED_ARRAY={ "×1", "×1.2", "×1.4"};
	public static string USER_NAME_S="名字";
	public static string NAME_S="名\u3000字：";
	public static string SHIP_NAME_S="舰\u3000名：";
	public static string GOLD_S="资\u3000金：";
	public static string RESOURCE_S="资\u3000源：";
	public static string DEFEAT_S="击破数：";
	public static string EXP_S="功绩值：";
	public static string CLASS_S="阶\u3000级：";
	public static string BARRIER_S="屏障：";
	public static string ARMOR_S="装\u3000甲：";
	public static string JOB_S="兵\u3000种：";
	public static string JOBEXP_S="熟练度：";
	public static string POP_S="人\u3000口：";
	public static string EVA_S="回避率：";

	/// <summary>
	/// The leading space separates the suffix from the text before it, for example a name, then
	/// LEVEL_S, then 3 reads "name Lv3".
	/// </summary>
	public static string LEVEL_S=" Lv";
	public static string DIST_S="总航行距离：";
	public static string OVER_S="击沉次数\u3000：";
	public static string AREA_S="到达区域：";
	public static string ST_LEVEL_S="等级：";
	public static string ST_LEVEL_S2="等级\u3000\u3000：";
	/// <summary>
	/// Fixed-width labels for the five ranks of ENEMY_LEV_ARRAY, one field per rank rather than an
	/// array.
	/// </summary>
	public static string CLEAR_ST="一般兵\u3000\u3000：";
	public static string CLEAR_ST1="熟练兵\u3000\u3000：";
	public static string CLEAR_ST2="強化兵\u3000\u3000：";
	public static string CLEAR_ST3="近卫队\u3000\u3000：";
	public static string CLEAR_ST4="觉醒者\u3000\u3000：";
	public static string ALL_S="综合力：";
	public static string LIB_NUM="收集数：";
	public static string LIB_AREA="区域：";
	public static string LIB_ENEMY="敌主力：";
	public static string LIB_CLEARNUM="通关次数：";
	public static string LIB_CLEARNUM2="单舰通关次数：";
	public static string LIB_TYPE="类型：";
	public static string LIB_SP="性能\u3000：";
	public static string LIB_JUKUREN="熟练度：";
	public static string LIB_JUKURENLV="熟练度Lv：";
	public static string LIB_OWN="※仅限同类型效果";
	public static string LIB_SEKKEI="所持设计图：";
	public static string BASE_SPEED="速\u3000度：";
	public static string LIB_ADDJUKU="追加効果：";
	/// <summary>
	/// Three chip states by index: 0 max-value up, 1 MAX, 2 not yet obtained.
	/// </summary>
	public static string[] CHIP_MAXUP={ "最大值UP","MAX","未取得" };
	public static string CHIP_NEED ="最大值UP必要资源：";
	public static string CHIP_MAX ="最大強化：";
	public static string RESOURCE ="资源：";

	/// <summary>
	/// Six entries: 0 is "[OFF]" and 1 to 5 match TARGET_NUMBER and AUTO_ARRAY one for one, for
	/// example 3 is the nearest-first mode.
	/// </summary>
	public static string[] HOME_TARGET_NAME ={"[OFF]","[后出现优先]","[先出现优先]","[近距离优先]","[远距离优先]","[BOSS优先]" };
	/// <summary>
	/// Two retargeting rules: switch when the target is destroyed, or switch regularly.
	/// HELP_TEXT[2] calls these semi and full AUTO, with modes 1-2 semi and 3-5 full.
	/// </summary>
	public static string[] HOME_TARGET_MODE ={"<<打败敌人时变更>>","<<经常变更>>" };
	public static string[] AUTO_ARRAY={ "OFF", "后出现","先出现","近距离","远距离","BOSS" };
	public static string YUSEN="优先";
	public static string FULL="全";
	public static string SEMI="半";
	/// <summary>
	/// Short button forms for plain, semi (S) and full (F) AUTO; FULL and SEMI above are the
	/// one-character words for the same pair.
	/// </summary>
	public static string[] AUTO_LABEL={ "AUTO","S.AUTO","F.AUTO" };
	public static string CAMERA_AUTO="镜头追踪";
	public static string[] CAMERA_ARRAY={ "OFF", "ON" };
	/// <summary>
	/// Same text as HOME_TITLE3[1], held in a separate field.
	/// </summary>
	public static string SET_DEL="删除记录";
	public static string CLASS_NOW="现在等级\u3000：";
	public static string CLASS_NEXT="下一等级\u3000：";
	public static string CLASS_DEFEAT="必要击破数：";

	public static string JOB_NAME      ="兵\u3000\u3000种\u3000\u3000：";
	public static string JOB_SP      ="Lv UP：";
	public static string JOB_REMARK   ="特殊效果\u3000\u3000：";

	/// <summary>
	/// Earth-level screen labels: required population, required investment, base pay, population
	/// growth, duty allowance and sortie cost cut.
	/// </summary>
	public static string CAL_LEVEL="地球等级：";
	public static string CAL_POP="必要人口\u3000：";
	public static string CAL_GOLD="必要投资额：";
	public static string CAL_UPGOLD="基本工资\u3000：";
	public static string CAL_UPPER="人口増加：";
	public static string CAL_CLASSGOLD="职务津贴：";
	public static string MUSIC_HOUSE="音乐馆";
	public static string CAL_COST="配备价格削减：";

	/// <summary>
	/// Factory button states by index: 0 needs blueprint, 1 develop, 2 developed, 3 short of funds,
	/// 4 level too low, 5 enhance, 6 short of resources, 7 max level.
	/// </summary>
	public static string[] FACT_B={ "要设计图", "开发","已开发","资金不足","Lv不足","强化","资源不足","最大Lv" };
	/// <summary>
	/// Seven pieces read in order: product label, material label, " Lv" suffix, funds label,
	/// required-level label, "(现在Lv" and ")". For instance, pieces 4, 5 and 6 around 3 and 1 give
	/// 必要Lv：3(现在Lv1).
	/// </summary>
	public static string[] FACT_DEV_WEAPON={"开发武器：","必要武器："," Lv","必要资金：","必要Lv：","(现在Lv",")"};
	/// <summary>
	/// Same positions as FACT_DEV_WEAPON, with only pieces 0 and 1 worded for engines, so the same
	/// index code serves both.
	/// </summary>
	public static string[] FACT_DEV_GENE={"开发机关：","必要机关："," Lv","必要资金：","必要Lv：","(现在Lv",")"};

	//SHIP_TYPE
	public static string[] SHIP_TYPE= {"巡洋舰","战舰","空母","要塞","战斗机","小型艇","医疗船","运输船","观光船","SF","炮舰","潜宙舰"
		, "移民船","防御舰", "无","工作船","消防船","实验舰","模拟气球"};

	/// <summary>
	/// Thirty names, indexes 0 to 29, with 0 meaning none; WEAPON_RACE_ENUM.Obstacle is 29, the
	/// last entry.
	/// </summary>
	public static string[]  WEAPON_TYPE={
		"无","荷电粒子炮","火箭炮","导弹","水雷・爆雷・鱼雷","激光炮","对空机枪",
		"脉冲激光器","磁轨炮","要塞炮","屏障","歼灭炸弹","剑",
		"诱导激光","质量兵器","波动炮","电磁炮","加特林机枪","霰弹","小型炮","联装导弹","便携激光炮","中型砲","大型导弹","中型导弹","要塞机枪" ,
		"能量弹","特殊弾","盾","威力固定兵器"
	};

	/// <summary>
	/// Eight engine types, indexes 0 to 7, with 0 meaning none.
	/// </summary>
	public static string[]  GENE_TYPE={
		"无","燃料炉","原子炉","融合炉","反物质炉","抗湮灭","缩退炉","永久机关"
	};

	public static string DOCK_NO="船\u3000数：";
	public static string DOCK_NUM="配备数：";
	public static string DOCK_PEOPLE="出击人数：";

	public static string DOCK_NOP="乘员数\u3000：";
	public static string DOCK_ALLNUM="全配备数：";
	public static string DOCK_COST="配备价格：";

	/// <summary>
	/// Four one-line groups: 0 asks the player to form the sortie fleet, 1 not enough crew, 2 over
	/// the ship limit, 3 not enough funds.
	/// </summary>
	public static string[][] BASE_COMMENT={
		new string[] { "请对出击舰进行编组"},
		new string[] { "乘员数不足" },
		new string[] { "超过出击舰数上限" },
		new string[] { "资金不足"}
	};
	//雲の世界
	public static string CLOUD_ID="ＩＤ\u3000：";
	public static string CLOUD_NAME="名字：";
	public static string CLOUD_RANK="你的RANK：";
	public static string CLOUD_REMARK="※点击战舰显示详细情况";
	//エラーメッセージ
	public static string[] CLOUD_ERROR={"由于超出积载量不能出击！"};


	public static string[]  TENIOHA ={
		" ","は","の","名","「","」","%"," Lv"," Lv"," ","人被救出","(",")","/","\n","+Lv","m","\u3000"
		,":","[","]"
	};

	//%の数字
	public static string PER="%";
	public static string LEV="Lv";
	public static string SRASH="/";
	public static string HATENA="??????";
	public static string CONMA=",";
	public static string PLUS="+";
	public static string KAKERU="×";
	public static string POCHI="：";
	public static string NOPOCHI="No.";
	public static string BGM="BGM";
	public static string ENEMY_CHANGE="变更难易度";
	public static string DOT=".";
	public static string NOW="现在";
	public static string MAX="最大";
	public static string SPACE1=" ";
	public static string ZAN="余";

	public static string DOCK_NAME="船\u3000名：";
	public static string NAME_TYPE         ="类型：";
	public static string NAME_MAIN     ="主\u3000炮：";
	public static string NAME_SUB      ="副\u3000炮：";
	public static string NAME_BARRAGE  ="弹\u3000幕：";
	public static string NAME_GENE     ="机\u3000关：";
	public static string NAME_SUBSHIP    ="舰载机数：";
	public static string NAME_SUBSHIP_NAME="舰载机：";
	public static string NAME_LENGTH   ="全\u3000长：";
	public static string NAME_ARMOR    ="装\u3000甲：";
	public static string NAME_BARRIER  ="屏障：";
	public static string NAME_BARRIER_REGE  ="回复屏障：";
	public static string NAME_FUEL     ="燃\u3000料：";
	public static string NAME_RUN      ="撤退时间：";
	public static string NAME_MAX_WEIGHT="积载量：";
	public static string NAME_HEAT="抗火灾力：";
	public static string NAME_ELEC="抗电磁力：";

	/// <summary>
	/// Values rather than labels, shown in place of a number for unlimited and for none.
	/// </summary>
	public static string NAME_INFINI   ="无限";
	public static string NAME_NOTTHING   ="无";

	public static string NAME_LEVEL   ="Lv\u3000\u3000：";
	public static string NAME_GOLD   ="开发资金：";
	/// <summary>
	/// Development status words: develop, already obtained and blueprint required.
	/// </summary>
	public static string NAME_DEV       ="开\u3000发";
	public static string NAME_DEV2      ="已取得";
	public static string NAME_DEV3      ="要设计";

	public static string NAME_SPEED   ="速\u3000度：";
	public static string NAME_EGOLD   ="强化资金：";
	public static string NAME_ERESORUCE       ="强化资源：";

	/// <summary>
	/// Five one-line dock remarks: ready to sortie, over capacity, develop this ship?, collect more
	/// blueprints, not enough funds.
	/// </summary>
	public static string[][] DOCK_COMMENT={
		new string[] { "来，做好舰船出击的准备吧"},
		new string[] { "超过了积载量的上限咯" },
		new string[] { "要开发这艘舰吗？" },
		new string[] { "去收集更多设计图来" },
		new string[] { "开发资金不够哦" }
	};


	/// <summary>
	/// Twenty weapon-detail labels; 12 "Lv" and 19 "威力" carry no colon, so a caller adds its own
	/// separator or uses them inside other text.
	/// </summary>
	public static string[] EQUIP_NAME= {
		"武\u3000装：","类型：","名\u3000称：","弹\u3000速：","威\u3000力：","贯通力：","诱导力：","装填时间：","散布界\u3000:","发射数\u3000：",
		"爆发力：","重\u3000量\u3000：","Lv","弹\u3000数\u3000：","消耗屏障：","热\u3000量：","电磁力：","射\u3000程：","攻击修正+：","威力"
	};

	/// <summary>
	/// Five equipment slots in the same order as DOCK_TITLE entries 1 to 5.
	/// </summary>
	public static string[] EQUIP_MODE={"主\u3000炮","副\u3000炮","弹\u3000幕","机\u3000关","舰载机"};







	/// <summary>
	/// Element 0 is the panel heading; 6 "Lv" and 7 "屏障" carry no colon, unlike the labels before
	/// them.
	/// </summary>
	public static string[]  EQUIP_GENE_NAME= {"装备机关","名\u3000称\u3000\u3000：","屏障\u3000\u3000：","回复屏障：","类型\u3000\u3000：","重\u3000量\u3000\u3000：","Lv","屏障"};

	/// <summary>
	/// Element 0 is the panel heading, followed by name, type, fuel, weight, "Lv" and speed labels.
	/// </summary>
	public static string[]  EQUIP_SUBSHIP_NAME= {"舰载机","名\u3000称\u3000：","类型\u3000：","燃\u3000料\u3000：","重\u3000量\u3000：","Lv","速\u3000度\u3000："};
	//アイテム受取報告
	public static string[]  ITEM_RACE={ "主炮","副炮","弹幕","机关","资金","救助","设计图","装甲回复无人机","装甲盾","能量包","弹药" };
	/// <summary>
	/// Nine column labels for a ranking entry: rank, name, ship, areas cleared, level, three
	/// weapons and main class.
	/// </summary>
	public static string[]  CLOUD_ARRAY={"RANK：","名字：","乘舰：","通关区域数：","等级：","主炮：","副炮：","弹幕：","主兵种："};
	/// <summary>
	/// Three unit names; HELP_TEXT[4][2] says the first and second units can be given formations in
	/// battle.
	/// </summary>
	public static string[]  GROUP={ "第一部队","第二部队", "第三部队" };
	//戦闘中の各メッセージ
	public static string[]  BATTLE_COMMENT={
		"发现敌舰！准备战斗！","全舰，准备撤退！","撤退！脱离现宙域","到手了！","得到救助了！","无法控制！请全体弃舰！",
		"，击破！","发生了火灾！","完成目标！脱离现宙域！","火灾被扑灭了！",
		"发生电磁障碍！","从电磁障碍中恢复了！","击破敌方主力舰了！","、大破！！","敌方主力舰出现了！",
		"舰载机、","僚舰、","等级升到","了！","撤退！","己方舰撤退！","(被害"
		,"调试","实施补充！"
	};

	/// <summary>
	/// Group 0 holds battle reactions, indexed by TENIOHA2_ENUM and BATTLE_COMMENT2_ENUM. Group 1
	/// is a copy of EARTH_COMMENT[0]. Group 2 holds stage narration and the training tutorial. In
	/// group 0, entry 20 opens a quotation that entry 21 closes, and joining them gives exactly the
	/// text of entry 11.
	/// </summary>
	public static string[][]  BATTLE_COMMENT2={
		new string[] { "普罗米修斯\n「战斗开始！！360度监控！」","普罗米修斯\n「是单舰突破对吧！一鼓作气上吧！」","普罗米修斯\n「成功了！击破了敌方主力舰艇！」",
			"普罗米修斯\n「装甲已经很危险了。请小心一点！」"	,"普罗米修斯\n「了解！赶紧逃跑吧！」","普罗米修斯\n「呜哇啊啊啊・・・・・・」",
			"普罗米修斯\n「您办到了！成功压制了这片宙域！」","普罗米修斯\n「弹药用完了！」"
			,"普罗米修斯\n「请变更队列！」","普罗米修斯\n「是火灾。请用消防剂防御！」"
			,"普罗米修斯\n「所有能量都停了！」","普罗米修斯\n「了解！变换到AUTO射击模式。」"
			,"普罗米修斯\n「了解！解除射击制御。」","普罗米修斯\n「火被扑灭了！」","普罗米修斯\n「重启机关！能量进来了！」",
			"普罗米修斯\n「恭喜您等级上升了！」","普罗米修斯\n「哦哦，这是没见过的设计图！」",
			"普罗米修斯\n「唔，这张设计图已经见过了！」","普罗米修斯\n「发现了新的芯片！」",	"普罗米修斯\n「稀有的敌舰出现了！」"
			,"普罗米修斯\n「了解！","变换到AUTO射击模式。」"
		},
		new string[] {"普罗米修斯\n「那么，要做什么呢？」"
			,"普罗米修斯\n「今天就是除夕了。还有什么遗憾没有？」"
			,"普罗米修斯\n「祝您新年快乐！」"
			,"普罗米修斯\n「今天是祭典日！偶尔也来放松一下吧！」"
			,"普罗米修斯\n「啊・・・下雨了。」"
			,"普罗米修斯\n「下雪了啊。」"
			,"普罗米修斯\n「哇，真漂亮啊。」"
			,"普罗米修斯\n「烟ー火呀ー！」"
			,"普罗米修斯\n「正中目标！！」"
		}
		,new string[] {
			"普罗米修斯\n「虽然宇宙海盗的装备和样子都很逊，但还是请您多加小心！」"
			,"普罗米修斯\n「AUTO模式下我会负责控制射击！」"
			,"普罗米修斯\n「请瞄准敌人，把它们打下来。」"
			,"普罗米修斯\n「LOCK模式下画面是可以固定的，瞄准也会变得更加容易哦！」"
			,"普罗米修斯\n「按下右下方的兵装按钮，就能自动发射各种武器。」"
			,"普罗米修斯\n「地球等级到了一定程度之后，就可以指定己方机的战斗阵型了。」"
			,"普罗米修斯\n「拿到弹药之后剩余弹药就会回复。」"
			,"普罗米修斯\n「电磁障碍和火灾会随着时间渐渐消失。」"
			,"普罗米修斯\n「有工作舰和消防舰的话，就能缩短障碍时间咯。」"
			,"普罗米修斯\n「是海贼船！那是・・・用了几百年的超老旧船体啊！」"
			,"普罗米修斯\n「看样子海盗的余党还活着。」"
			,"普罗米修斯\n「接下来就要和帝国军战斗了。一鼓作气上吧。」"
			,"普罗米修斯\n「是侦察队的前线基地！」"
			,"普罗米修斯\n「突入小行星带！」"
			,"普罗米修斯\n「敌方主力好像就是那个在小行星配置了火力的基地！」"
			,"普罗米修斯\n「突入亚光速战斗！」"
			,"普罗米修斯\n「开始瞬移！」"
			,"普罗米修斯\n「这种地方竟然有第一舰队！？」"
			,"普罗米修斯\n「舰队旗舰之间太悬殊了。请小心一点！」"
			,"普罗米修斯\n「突入亚光速战斗！」"
			,"普罗米修斯\n「开始瞬移！」"
			,"普罗米修斯\n「接着是第二舰队！？把主力放在地球？？」"
			,"普罗米修斯\n「舰队旗舰之间太悬殊了。请小心一点！」"
			,"普罗米修斯\n「突入亚光速战斗！」"
			,"普罗米修斯\n「开始瞬移！」"
			,"普罗米修斯\n「还有第三舰队！？帝国看来是认真的……」"
			,"普罗米修斯\n「舰队旗舰之间太悬殊了。请小心一点！」"
			,"普罗米修斯\n「突入亚光速战斗！」"
			,"普罗米修斯\n「开始瞬移！」"
			,"普罗米修斯\n「是帝国军主力的第四舰队。请集中精神。」"
			,"普罗米修斯\n「舰队旗舰之间太悬殊了。请小心一点！」"
			,"普罗米修斯\n「突入亚光速战斗！」"
			,"普罗米修斯\n「开始瞬移！」"
			,"普罗米修斯\n「好像是远征舰队本队。一鼓作气上吧！！」"
			,"普罗米修斯\n「那是・・・好像跟普通战舰的构造完全不一样。」"
			,"普罗米修斯\n「突入亚光速战斗！」"
			,"普罗米修斯\n「开始瞬移！」"
			,"普罗米修斯\n「来吧，攻下帝国军的要塞，解放通往外宇宙的路吧！」"
			,"普罗米修斯\n「那个司令官是皇弟雷奥尼达斯！没想到皇族竟然会亲临战场。」"
			,"普罗米修斯\n「发现移民船队了！！他们好像带着很强的护卫舰队，请小心一点。」"
			,"普罗米修斯\n「移民船出现了！！抓住他们，别让他们跑了！！」"
			,"普罗米修斯\n「要是能快点晋升和增加己方舰，战斗起来可就轻松多了！」"
			,"普罗米修斯\n「总算要打帝国领域了！要是能攻下这个要塞行星就能打开通道！」"
			,"普罗米修斯\n「那就是空中要塞！来吧，做好觉悟了吗？我们要冲进去了！！」"
			,"普罗米修斯\n「开始战斗训练。可别因为是训练就掉以轻心哦！」"
			,"普罗米修斯\n「首先请按下右下角的兵装按钮，开始各种武器的射击。」"
			,"普罗米修斯\n「点击画面就能移动准星。请瞄准气球攻击！」"
			,"普罗米修斯\n「按下AUTO按钮就会自动瞄准敌人。每按一下AUTO按钮就会改变一种优先顺序哦。」"
			,"普罗米修斯\n「顺带一提，主人的船正常情况下只能一直往前开，所以要边前进边射击或者跟联合同伴打倒敌人哦。」"
			,"普罗米修斯\n「按下画面的＋键可以拉近镜头，按ー键可以拉远镜头。」"
			,"普罗米修斯\n「按下LOCK键画面就会固定下来，这时手动瞄准就容易多了。」"
			,"普罗米修斯\n「地球等级提升之后，按下僚舰和舰载机的按钮就可以发出阵型的指令了。」"
			,"普罗米修斯\n「前进一段距离后BOSS会出现！请击破他继续前进吧。」"
			,"普罗米修斯\n「接下来会出现会射击的靶敌。请小心装甲的余量。」"
			,"普罗米修斯\n「装甲或者弹药都剩无几的时候，请按上面的返回地球按钮。」"
			,"普罗米修斯\n「打倒大要塞气球训练就结束了！第一次成功打倒可以拿到芯片哦！加油吧！」"
			,"普罗米修斯\n「遗迹里面有高能反应。恐怕是第五舰队躲在这里搞阴谋。」"
			,"普罗米修斯\n「通信监听・・・充填20%、30%・・・不会吧！？请赶紧打倒敌人的本体！」"
			,"普罗米修斯\n「这里是冰的行星修普诺斯。第六舰队在这里采掘资源。」"
			,"普罗米修斯\n「那是冰块？？资源采掘舰好像就是第六舰队的旗舰！」"
			,"普罗米修斯\n「这是帝国军的缪斯宇宙基地。我们从正面突破吧！」"
			,"普罗米修斯\n「那个是要塞？不，好像是艘巨型战舰！帝国为什么要造那么大的船？」"
			,"普罗米修斯\n「看来还在装配中，趁现在来敲一下吧！」"
		}

	};

	/// <summary>
	/// Built once when the class initializes, so reassigning TENIOHA later does not change these
	/// strings. Groups 0 and 4 open a quotation without closing it. Each of the seven greetings in
	/// group 1 starts with "!!\n" and closes a quotation without opening one, so text is joined
	/// across groups to balance the brackets.
	/// </summary>
	public static string[][] PROLOGUE_COMMENT={
		new string[] { "初期处理程序\n「・・・最后检查OK・・・・确认启动。\n" + TENIOHA[17] + "首先请在这里输入您的名字。" },
		new string[] {
			"!!\n" + TENIOHA[17] + "总算来啦。今天状态怎么样？\n" + TENIOHA[17] + "来，今天也来场大航海吧!!」",
			"!!\n" + TENIOHA[17] + "总算来啦。今天的太阳系状况绝佳哦。\n" + TENIOHA[17] + "来，今天也来场大航海吧!!」",
			"!!\n" + TENIOHA[17] + "总算来啦。偶尔也把我的分身一起带到宇宙去嘛。" + TENIOHA[17] + "来，今天也来场大航海吧!!」",
			"!!\n" + TENIOHA[17] + "总算来啦。今天的太阳风有点猛呢。" + TENIOHA[17] + "来，今天也来场大航海吧!!」",
			"!!\n" + TENIOHA[17] + "总算来啦。这个时期月亮很漂亮哦。\n" + TENIOHA[17] + "来，今天也来场大航海吧!!」",
			"!!\n" + TENIOHA[17] + "总算来啦。我趁您不在，把各种数据初始化了哦！\n" + TENIOHA[17] + "说笑的啦，说笑的。\n" + TENIOHA[17] + "来，今天也来场大航海吧!!」",
			"!!\n" + TENIOHA[17] + "总算来啦。今天北极的极光非常绚丽哦。\n" + TENIOHA[17] + "来，今天也来场大航海吧!!」"
		},
		new string[] { "初期处理程序\n「首先请输入您的名字。\n" + TENIOHA[17] + "嘛，以后可以随时改的，放心吧。」" },
		new string[] { "初期处理程序\n「嗯，真是个好名字。谢谢。\n" + TENIOHA[17] + "那么，从今天起您作为地球统合军的一份子，请保护地球免受银河帝国的威胁。\n" + TENIOHA[17] + "首先，您可以在地球上收集情报，然后搭乘电梯前往宇宙。\n" + TENIOHA[17] + "我已经为您准备了宇宙战舰。那么请用它来航海吧!!」" },
		new string[] { "初期处理程序\n「呀，" }
	};

	/// <summary>
	/// One group with the single ending message.
	/// </summary>
	public static string[][] ENDING_COMMENT={
		new string[] { "恭喜您！\n您成功地把太阳系从帝国军手里抢回来了。\n然而想要地球得到真正的解放，接下来还要经历无数次艰险的战斗。\n为了以后在太阳系外的宇宙航行，现在我们先来做好准备。！\n\n感谢您选择本游戏！！\n游戏由Yamaoh Games创作于2016..." }
	};

	/// <summary>
	/// Eighteen groups; 2 has twelve idle lines, and 8 and 15 have four each. Groups 12 and 13 are
	/// the two halves of one sentence: 12 stops at "再按" and 13 resumes at "次", and the text between
	/// them is not stored here. Groups 16 and 17 go with the last HOME_TITLE3 entry.
	/// </summary>
	public static string[][] HOME_COMMENT={
		new string[] { "支援AI：普罗米修斯\n「主人，欢迎回来！情况怎么样？」" },
		new string[] { "支援AI：普罗米修斯\n「・・・・・・・・・・\n" + TENIOHA[17] + "主人，您已经好好休息过了吧！\n" + TENIOHA[17] + "请务必保重身体哦。」" },
		new string[] {
			"支援AI：普罗米修斯\n「来啊主人，到底怎么样了？是不是去作战了？」",
			"支援AI：普罗米修斯\n「主人，您真怪・・啊，对不起，我太唐突了。」",
			"支援AI：普罗米修斯\n「充电中・・・\n" + TENIOHA[17] + "真希望以后靠光合作用就能动啊。」",
			"支援AI：普罗米修斯\n「如果发现芯片，装到我身上就能发挥各种效果！\n" + TENIOHA[17] + "所以请尽量多收集些芯片吧。」",
			"支援AI：普罗米修斯\n「我也会按主人等级的1/10来成长的哦。」",
			"支援AI：普罗米修斯\n「我到底算几岁？」",
			"支援AI：普罗米修斯\n「航海中，我会连接到宇宙船来为支援主人！！很厉害吧。」",
			"支援AI：普罗米修斯\n「主人，你知道什么是浦岛效应吗？」",
			"支援AI：普罗米修斯\n「哦嚓！呜啊嗒嗒嗒嗒嗒・・・・！\n" + TENIOHA[17] + "嗯，我在做意象练习！」",
			"支援AI：普罗米修斯\n「弹幕太弱了！您到底在干嘛啊！！！\n" + TENIOHA[17] + "嗯，我在做意象练习！」",
			"支援AI：普罗米修斯\n「呜黑嘿嘿嘿・・・诶嘿嘿嘿・・・啊，您在这里啊！」",
			"支援AI：普罗米修斯\n「主人的性别是哪个呢？我是中性哦！」"
		},
		new string[] { "支援AI：普罗米修斯\n「对不起！现在还不能对我进行强化。」" },
		new string[] { "支援AI：普罗米修斯\n「・・・备份启动・・・・・・参数检查OK！！\n" + TENIOHA[17] + "主人，早上好！接下来也要继续加油！！」" },
		new string[] { "支援AI：普罗米修斯\n「您想把过去全部删除是吗。我知道了。再按一遍就会执行咯？\n" + TENIOHA[17] + "・・・但是，希望您能记住现在的这个我。」" },
		new string[] { "支援AI：普罗米修斯\n「执行重置・・・过去已删除。」" },
		new string[] { "支援AI：普罗米修斯\n「这边是游戏设定画面。有种特别的气氛对吧。」" },
		new string[] {
			"支援AI：普罗米修斯\n「还是别随便乱碰比较好哦？」",
			"支援AI：普罗米修斯\n「我要睡了。。。。Zzzzzzz。」",
			"支援AI：普罗米修斯\n「BGM就是指游戏的背景音乐！」",
			"支援AI：普罗米修斯\n「SE就是游戏的效果音！」"
		},
		new string[] { "支援AI：普罗米修斯\n「您确定要返回标题画面吗？确定的话请再按一遍。」" },
		new string[] { "支援AI：普罗米修斯\n「是要变更名字吗！真是个充满个性的名字呢，主人！」" },
		new string[] { "支援AI：普罗米修斯\n「主人！？请认真地把名字输进去啦！」" },
		new string[] { "支援AI：普罗米修斯\n「您是想把过去全部删除掉是吧。我明白了。再按" },
		new string[] { "次就会执行了哦？\n" + TENIOHA[17] + "・・・但是，希望您能记住现在的这个我。」" },
		new string[] { "支援AI：普罗米修斯\n「这里是游戏设定画面2。。。太可怕了。还是赶紧回去吧。」" },
		new string[] {
			"支援AI：普罗米修斯\n「半吊子的觉悟可是不行的。」",
			"支援AI：普罗米修斯\n「又冷又困，肚子也饿了。。。。Zzzzzzz。」",
			"支援AI：普罗米修斯\n「这里简直就像世界的尽头一样啊。」",
			"支援AI：普罗米修斯\n「・・・老实说，这地方好像会有那个跑出来。这个传闻AI们都知道，还说有AI被那个上身了呢。」"
		},
		new string[] { "支援AI：普罗米修斯\n「再按一遍之后，如果资金・资源・人口有负数据的就会变回0。」" },
		new string[] { "支援AI：普罗米修斯\n「资金・资源・人口的负数据已经恢复到0。」" }
	};

	/// <summary>
	/// Group 0 is the owner's greeting and 1 his remarks; 2 is the board, 3 the apple man, 4 the
	/// milk man with thirteen tips, 5 the festival man and 6 the listless man.
	/// </summary>
	public static string[][] OSACOLE_COMMENT={
		new string[] { "奥萨来亭老板\n「哦，您来啦。想喝点什么？」\n" + TENIOHA[17] + "这里有很多五湖四海来的大叔，可以收集到不少情报哦！！" },
		new string[] {
			"奥萨来亭老板\n「我的梦想就是建立一个可以给全世界大叔们休息的地方。」",
			"奥萨来亭老板\n「你说这栋建筑？看起来很旧对吧！！\n" + TENIOHA[17] + "它是我从祖祖祖祖先那儿继承来的店啦。这可是在那场大破坏里逃过一劫的房子哦。」",
			"奥萨来亭老板\n「传说很久很久以前，这家店里有很多温柔的大叔。」"
		},
		new string[] {
			"揭示板\n上面写着「云之世界完成了！--小星星」",
			"揭示板\n上面写着「总算完成了一次的份！请随意享受。 Bravemex」"
		},
		new string[] { "拿苹果的男人\n「你好！谢谢你的游玩。\n" + TENIOHA[17] + "我正在地球的一角努力扩张这个世界。」" },
		new string[] {
			"喝牛奶的男人\n「嗬，你就是那个初学者啊。只要是我知道的，全部都可以告诉你哦。嘛，首先来用牛奶干一杯！」",
			"喝牛奶的男人\n「一开始最好在工厂开发新的加农炮和重机枪，然后在宇宙飞船船坞把它们装备上哦！\n" + TENIOHA[17] + "还有，要是在自家使用芯片添加相应的AUTO功能就更好啦！",
			"喝牛奶的男人\n「你知道吗？战场上的道具就算是己方舰拿到的也会算是你的哦。」",
			"喝牛奶的男人\n「你知道吗？AUTO每打开一次都会更换目标哦。」",
			"喝牛奶的男人\n「你知道吗？撤退的话，可以从瞬移点瞬移好几关哦」",
			"喝牛奶的男人\n「你知道吗？一旦发生火灾，每隔一定时间就会伤害装甲一次。」",
			"喝牛奶的男人\n「你知道吗？一旦发生电磁障碍，每隔一定时间就会出现无法攻击和无法恢复屏障哦。」",
			"喝牛奶的男人\n「你知道吗？AUTO状态下可以点击敌人来改变目标哦。」",
			"喝牛奶的男人\n「你知道吗？一骑当千这个技能，必须是没有己方机（包括舰载机）的时候才能发挥的哦。\n" + TENIOHA[17] + "哎呀，反正就是给孤独一匹狼用的技能啦。不过单舰作战功绩值也会比较高一点哦。」",
			"喝牛奶的男人\n「你知道吗？地球等级提升之后就可以选择难易度咯！」",
			"喝牛奶的男人\n「你知道吗？难易度越高，资源就越丰富，也越容易得到强化AI用的芯片哦。」",
			"喝牛奶的男人\n「你知道吗？越是经常使用同类型的战舰，越容易发挥出它们的特性哦。」",
			"喝牛奶的男人\n「你知道吗？打通过的区域周边会发生时空扭曲，好像可以回溯过去哦。\n" + TENIOHA[17] + "嘛，就是说可以无限次重复挑战同一区域的意思啦。\n" + TENIOHA[17] + "而且，地球等级提升之后，好像还会出现超厉害的敌人呢。」"
		},
		new string[] {
			"祭典男\n「下次祭典，一定要放超豪华的大烟花。」",
			"祭典男\n「乘战舰在祭祀盛典的时候来地球上居住真是太幸运了呢」",
			"祭典男\n「祭典基本上都是在带1的日子里举办的。\n" + TENIOHA[17] + "要是地球发展起来，就能举办更多的祭典啦。",
			"祭典男\n「我放烟花的时候，人们就会聚集过来\n" + TENIOHA[17] + "还有住在未知土地的人呢。」"
		},
		new string[] {
			"有气无力男\n「虽然这是连书都没有记载的古老传闻啦，据说曾经有比漫天星星还多的舰队在这里发生过战争。\n" + TENIOHA[17] + "他们已经发展出了比我们现在还先进的文明了吧。」",
			"有气无力男\n「听说你攻打了帝国领域是吗。\n" + TENIOHA[17] + "我记得有记录说，很久以前地球军曾经攻打过作为帝国领域入口的某个绿色行星。\n" + TENIOHA[17] + "因为在泥沼的地面上战斗，结果输了。」",
			"有气无力男\n「在帝国领域深处，听说有个很久以前实施了地球化的行星。\n" + TENIOHA[17] + "但这件事没有留下任何资料，现在也不知道怎样了？如果你能找到它，请一定要告诉我。」"
		}
	};

	/// <summary>
	/// Eight groups: 0 greeting, 1 seven idle lines, 2 no funds, 3 level up, 4 cannot invest more,
	/// 5 more population needed, 6 music hall, 7 level up with a bonus.
	/// </summary>
	public static string[][] CALTURE_COMMENT={
		new string[] { "地球A梦21号\n「欢迎！这里是地球文化厅梦。\n" + TENIOHA[17] + "请为了美丽的地球投资梦！\n" + TENIOHA[17] + "如果您给地球投资，每天的人口增加数和基本工资就会上升哦梦。」" },
		new string[] {
			"地球A梦21号\n「我是蔚蓝滚圆的地球的吉祥物哦梦。」",
			"地球A梦21号\n「多多增加人口，恢复过去的地球吧梦。」",
			"地球A梦21号\n「地球等级到3的时候就能建造音乐馆了梦。\n" + TENIOHA[17] + "地球等级到10的时候还可以选择战斗的曲子哦梦。\n" + TENIOHA[17] + "另外，地球等级上升之后还能学到新的阵型哦梦。」",
			"地球A梦21号\n「图书馆里有地球等级上升的特典目录哦梦。」",
			"地球A梦21号\n「里面的人？？你在说什么呢？」",
			"地球A梦21号\n「我是第21代的地球A梦啦。」",
			"地球A梦21号\n「地球等级上升时的那些人？他们将来会用得上的。呵呵呵呵。」"
		},
		new string[] { "地球A梦21号\n「已经资金不足了还想投资？\n" + TENIOHA[17] + "给我好好赚钱去啊！！！真是的。」" },
		new string[] { "地球A梦21号\n「地球等级上升了梦！！要继续上升哦梦。」" },
		new string[] { "地球A梦21号\n「目前不能再继续投资了梦」" },
		new string[] { "地球A梦21号\n「想要提升等级，需要更多的人口。」" },
		new string[] { "地球A梦21号\n「音乐可以滋润心灵。可谓是人类文化的最高造诣啊梦。」\n" },
		new string[] { "地球A梦21号\n「地球等级上升了梦！！特典是这个梦。」" }
	};

	/// <summary>
	/// Three groups: the opening explanation, nine idle lines and a maintenance notice.
	/// </summary>
	public static string[][] FACTRY_COMMENT={
		new string[] { "G型改造人\n「这里可以进行新兵器的研究和开发。\n" + TENIOHA[17] + "可以开发的东西有以下这些\n" + TENIOHA[17] + "・舰体的开发、强化（要设计图）\n" + TENIOHA[17] + "・主炮、副炮、弹幕的开发（要作为素材的武器）\n" + TENIOHA[17] + "・机关的开发（要作为素材的机关）」" },
		new string[] {
			"B型改造人\n「要是有设计图就能开发出新的舰体了哦。设计图一般可以从敌主力舰那儿得到。」",
			"G型改造人\n「舰载机跟僚舰不一样，只要返回一下母舰把装甲修理好就能再次出击咯。」",
			"B型改造人\n「开发过的舰体，只要投入资金和资源就能进行强化。就会变成那样咯。」",
			"B型改造人\n「武器和机关只要有关键的武器・机关就能进行开发。」",
			"B型改造人\n「当然了，开发也需要花费一点资金哦。」",
			"B型改造人\n「收集到同一舰种的设计图就会提升等级的哟。\n" + TENIOHA[17] + "等级提升之后，开发成本和装配成本都会下降。真是百利而无一害呀。」",
			"G型改造人\n「G型又被叫做公公型。但是不会输给年轻人的哦？」",
			"G型改造人\n「帝国軍好像开发了一款叫SF（special Fighter）的新兵器。\n" + TENIOHA[17] + "如果找到设计图，麻烦也拿来给我看看・・・。」",
			"G型改造人\n「总算可以开发地球统合军制的舰体了。\n" + TENIOHA[17] + "等地球等级上升我就会给备好设计图。」"
		},
		new string[] { "B型改造人\n「这个服务正在维护中哦。」" }
	};

	/// <summary>
	/// Three groups: the greeting, six idle lines and the history-book text.
	/// </summary>
	public static string[][] LIB_COMMENT={
		new string[] { "电子管书员\n「欢迎来到电子图书馆！！请选择要参考的情报。」" },
		new string[] {
			"电子管书员\n「果然纸质书才是最棒的。嘛，虽然现在已经是奢侈品就是了。」",
			"电子管书员\n「请努力活跃，在银河的历史上刻下新篇章哦。」",
			"电子管书员\n「不管发生啥我都会保护好人类的珍贵记录。」",
			"电子管书员\n「不管发生啥我都会保护好人类的珍贵记录。」",
			"电子管书员\n「你打倒敌舰的次数越多，收集到的情报就会越详细。」",
			"电子管书员\n「这边的书都是智能的，可以直接跟你连接然后自动增加情报。」"
		},
		new string[] { "历史书\n「不知道从什么时候开始，人类分成地球和银河帝国两股势力展开了旷日持久的战争。\n理由已经无法考究，总之战争已经成为了这个世界的日常。\n但是在100年前，银河帝国突然开始了一波大攻势。\n为了对抗他们，地球集结起最后的力量，造出了宇宙战舰。\n来吧，最后一战现在就要开始了。」\n" }
	};

	/// <summary>
	/// Groups 2 and 3 are the words placed before and after a rank name; HQ_COMMENT1[0] and [1]
	/// hold the same pieces with the speaker prefix and quotation marks.
	/// </summary>
	public static string[][] HQ_COMMENT={
		new string[] { "司令长官\n「总算来啦，勇敢的士兵啊！！在这里你可以提交晋升申请和兵种选择的申请！」" },
		new string[] {
			"司令长官\n「现在正是反击的时候。我期待着你的英勇表现。」",
			"司令长官\n「按照我的计算，再这样下去地球就要毁灭了。」",
			"司令长官\n「我是向民众承诺了会去寻找有人行星和地球化才当选的。」",
			"司令长官\n「如你所知，我是第七代的原子电脑。\n" + TENIOHA[17] + "头脑要比你好多了。诶嘿。」",
			"司令长官\n「我跟太阳系里的城市联络不上了。\n" + TENIOHA[17] + "请去拯救各地的居民。」",
			"司令长官\n「等级上升的时候，该兵种擅长的能力也会上升哦。」",
			"司令长官\n「往后我就不能再动了，请赶紧把敌人解决掉。」",
			"司令长官\n「击破数增加就来晋升吧。\n" + TENIOHA[17] + "晋升之后，可以一起出击的舰数会增加，职务津贴跟可以选择的兵种也会增加哦。」",
			"司令长官\n「我的本体分散在太阳系里2048个地方。\n" + TENIOHA[17] + "因此，就算万一人类灭亡我也可以继续活下去。\n" + TENIOHA[17] + "可以想办法做点什么。」"
		},
		new string[] { "任命你为" },
		new string[] { "。往后也要更加努力。" }
	};

	/// <summary>
	/// Entry 0, then a rank name X, then entry 1 reads 司令长官\n「任命你为X。往后也要更加努力。」. Entry 2 is the
	/// not-enough-kills reply and 3 the top-rank reply. Entry 4 starts with "\n", so the list of
	/// changeable classes after it begins on a new line.
	/// </summary>
	public static string[] HQ_COMMENT1={
		"司令长官\n「任命你为",
		"。往后也要更加努力。」",
		"司令长官\n「目前的击破数不足以晋升。你要再努力一点。努力。」",
		"司令长官\n「哦哟，你已经达到了目前的最高等级。稍等一下。」",
		"\n可以变更的兵种："
	};

	/// <summary>
	/// Entry 0 confirms a class change and 1 refuses it.
	/// </summary>
	public static string[] HQ_COMMENT2={
		"司令长官\n「确认兵种变更,继续加油哦~~」",
		"司令长官\n「你还不能变更兵种哦。请先履行好职务。」"
	};

	/// <summary>
	/// Group 0 holds two introduction lines; group 1 holds seven server-result messages, such as
	/// registered, name taken, cannot connect and over capacity.
	/// </summary>
	public static string[][] CLOUD_COMMENT={
		new string[] {
			"？？？？\n「这里是云之世界，平行宇宙相连之地。」\n" + TENIOHA[17] + "※想要使用云之世界，请先确保手机处于联网状态。",
			"？？？？\n「打通关卡数量TOP100的玩家会显示在排行榜上。\n" + TENIOHA[17] + "通关数相同时，按综合力从高到低的顺序显示。」"
		},
		new string[] {
			"？？？？\n「玩家数据已登录。」",
			"？？？？\n「这个名字已被占用。请换个名字重新登录。」",
			"？？？？\n「无法连接到服务器！」",
			"？？？？\n「已登录排行榜数据。」",
			"？？？？\n「您的名字包含无法登录的文字！」",
			"？？？？\n「排行榜已解除。」",
			"？？？？\n「由于超出积载量不能登录！」"
		}
	};

	/// <summary>
	/// Same shape as HELP_TEXT, with groups of 5, 4, 1, 6, 3, 1 and 1, so HELP_TITLE[i][j] heads
	/// HELP_TEXT[i][j]. A new page needs an entry at the same position in both arrays.
	/// </summary>
	public static string[][] HELP_TITLE={
		new string[] { "游戏方法", "游戏方法(初次出击准备篇)", "游戏方法(初次战斗篇)", "游戏方法(初次强化篇1)", "游戏方法(初次强化篇2)" },
		new string[] { "关于兵器开发工厂", "关于舰体开发", "关于主炮・副炮・弹幕的开发", "关于机关开发" },
		new string[] { "关于AUTO射击" },
		new string[] { "关于宇宙飞船船坞", "关于宇宙飞船船坞的各个项目", "关于选择武装的各个项目(1)", "关于选择武装的各个项目(2)", "关于选择机关的各个项目", "关于舰载机的各个项目" },
		new string[] { "关于宇宙基地", "关于宇宙基地的各个项目(1)", "关于宇宙基地的各个项目(2)" },
		new string[] { "关于兵种" },
		new string[] { "关于战斗" }
	};

	/// <summary>
	/// Each page is one string laid out with "\n"; most pages end in blank lines.
	/// </summary>
	public static string[][] HELP_TEXT={
		new string[] {
			"本游戏按如下流程进行\n※本说明可随时按地球右上方的？查看\n\n1.在地球的各个设施收集情报、购买武器\n2.在宇宙整备自己的舰艇(宇宙飞船船坞)，选择一起出击的己方舰（宇宙基地）\n3.选择要出击的区域出击！！\n4.战斗开始！打倒敌人后提升等级、收集强化用的武装・资金\n5.通关区域或者撤退后返回地球\n6.在地球购买武装、提升各种等级后再度向宇宙进发！\n\n下一页将向初学者说明如何做好出击准备！\n",
			"第一次玩的人请按下面的顺序做准备！\n1.自宅：「芯片强化」 → AUTO性能UP\n2.兵器开发工厂：开发主炮、16cm加农炮 → 开发\n2.兵器开发工厂：开发弹幕、8mm机枪炮 → 开发\n2.兵器开发工厂：开发机关、轻燃料炉B → 开发\n3.从地球轨道电梯(右侧的设施)前往太阳系地图\n4.宇宙飞船船坞：装备上刚才开发的主炮・弹幕・机关，舰载机选择宇宙作业艇\n  ※自舰选「宇宙作业艇」也可以出击，但太弱了最好别这么选。\n5.首先在战斗训练场熟悉下操作！！\n\n下一页将向初学者说明战斗方法！\n",
			"好，总算到初次战斗了。在战斗界面就按下面的方法操作！\n1.按下右下的各兵装按钮，发射主炮・副炮・弹幕・舰载机\n2.点击画面，移动四方形的瞄准键，将出现的敌人击破\n  ※顺带一提，你的乘舰是不能动的，请移动准星来进行攻击\n3.想自动瞄准就按下AUTO按钮来击破敌人\n  ※建议多次按下AUTO进入「近距离」模式\n4.打倒敌人后回收敌人掉落的兵器和资金\n5.画面上方的装甲值变少、或者弹药用完的时候，按返回按钮返回地球\n6.在地球整理装备后再出击！！\n  ※如果有瞬移点，您就可以从中途关卡开始打\n\n下一页将会向初学者解说强化方法1！\n",
			"好了，你已经脱离了战场。为了强化在地球确认下一步要做的事吧！\n1.自宅：检查芯片能否强化\n  特别是在「战斗训练场」拿到的芯片，它可以提升战斗速度，所以尽早强化它吧\n2.地球统合军作战司令部：确认能否晋升阶级\n  阶级上升后职务津贴、最大僚舰数都会增加！\n  可以选择的兵种也会增加，选择想强化的能力的兵种吧！\n  在最初的晋升之后，推荐先提升「重枪兵」的弹幕威力\n3.兵器开发工厂：检查能否进行新舰体、各种武装的开发\n  开发出新舰体后，就可以用该种舰艇出击，或者让它作为己方舰一起出击\n  推荐先开发改造渔船\n4.地球文化厅：检查能否提升地球等级\n  一开始无需急着将资源投在这里，等手头宽裕再来进行吧\n\n下一页将会向初学者解说强化方法2！\n",
			"好，为了强化在宇宙确认下一步要做的事吧！\n1.宇宙飞船船坞：已获得的舰体・兵器的装备\n  变更舰体・主炮・副炮・弹幕・机关的装备\n  特别是如果一开始拿到了机关，最好变更装备、提升屏障的性能\n2.宇宙基地：选择一起出击的己方舰\n  虽然一开始只能选宇宙作业艇，但毕竟能排弹，将它设到最大数量吧\n  如果已经开发了可装备弹幕的舰艇，最好选择它\n\n  安排尽可能多的己方舰，形成一支强大的舰队是攻略的关键点\n\n以上就是针对初学者的解说！请加油打败银河帝国！\n"
		},
		new string[] {
			"您可以在兵器开发工厂做以下这些事\n1.开发舰体\n2.开发主炮・副炮・弹幕\n3.开发机关\n\n下一页将对上述事项做详细说明\n\n",
			"获得设计图后就可以开发舰体\n投入开发资金开发出舰体后，就能做如下这些事\n1.在宇宙飞船船坞选择新舰体作为自舰\n2.在宇宙基地选择新舰体作为僚舰\n\n另外，再次得到相同的设计图即可提升舰体的等级，就可做到如下这些事\n1.(未开发时)所需开发资金下降\n2.在宇宙基地的僚舰装配成本下降\n3.己方舰的装甲根据等级增强（本条不适用于自舰！）\n4.开发过的舰体，能靠投入资金和资源来提升等级\n\n",
			"得到武器后，就可进行新武器开发・强化\n想开发・强化武器，必须满足下列条件\n1.已达所需Lv的作为素材的武器\n2.开发资金\n\n另外，当武器Lv上升，将会出现以下效果\n1.当武器已经到手，即可在宇宙飞船船坞选择该武器\n2.威力将会上升（原来的威力越高上升值越高）\n\n",
			"得到机关后，就可进行机关的开发・强化\n想开发・强化机关，必须满足下列条件\n1.已达所需Lv的作为素材的机关\n2.开发资金\n\n另外，当机关Lv上升，将会出现以下效果\n1.当机关已经到手，即可在宇宙飞船船坞选择该武器\n2.己方舰的屏障量会根据Lv增强（本条不适用于自舰！）\n\n"
		},
		new string[] {
			"AUTO射击模式分为半AUTO、全AUTO两种\n・半AUTO模式\n  打倒敌人时根据既定条件自动切换目标\n  点击敌人也可变更目标\n・全AUTO模式\n  每2秒一次，自动切换目标\n・战斗中每按一次AUTO即在以下顺序中切换\n  1.后出现的敌人(半)\n  2.先出现的敌人(半)\n  3.近距离优先(全)\n  4.远距离优先(全)\n  5.BOSS优先(全)※没有BOSS时视同近距离优先\n\n"
		},
		new string[] {
			"您可以在宇宙飞船船坞做以下这些事\n1.变更出击的舰体\n2.变更主炮・副炮・弹幕・机关的装备\n3.变更舰载机\n\n下一页将对上述事项做详细说明\n",
			"宇宙飞船船坞各项目的说明\n・装甲：舰艇装甲值+已取得装甲盾的数值\n・屏障：装备中的机关的屏障值\n・屏障回复：装备中的机关的屏障回复值+屏障回复技能Lv\n・回避率：回避敌人子弹的几率（部分除外，爆风无法回避）\n・抗火灾力：发生火灾时，防范于未然概率+抗火灾制御芯片强化数\n・抗电磁力：发生电磁障碍时，防范于未然概率+抗电磁防御芯片强化数\n・撤退时间：至撤退为止的时间（秒）\n・舰载机数：可搭载的舰载机数+四次元收纳库芯片强化数\n・各武装：点击项目即可显示选择画面\n・积载量：武装的合计重量/选择舰的最大积载量(合计＞上限时无法出击)\n\n",
			"武装的各项目说明1\n・武装：该武装的种别\n・类型：该武装的类型\n・名称：该武装的名称\n・弹速：该武装子弹的速度\n・射程：该武装的射程\n・威力：给予目标的伤害值+相应的武装技能Lv\n・贯通力：数值越大，越容易贯穿目标或者敌弹\n・诱导力：数值越大，追踪目标的能力越高\n・爆发力：数值越大，消灭时产生的爆炸越强\n・热量：引发火灾的几率\n・电磁力：引发电磁障碍的几率\n\n",
			"武装的各项目说明2\n・Lv：武装的Lv\n・装填时间：每发所需时间(秒)\n・散布界：子弹的散布范围，数值越大子弹的波动越大\n・发射数：每发同时射出的子弹数\n・弹数：弹药数（能量兵器为0）\n・消耗屏障：每颗子弹消耗的屏障数(实弹兵器为0)\n・重量：该武装的重量\n\n",
			"机关的各项目说明\n・类型：机关的类型\n・Lv：机关的Lv\n・名称：机关的名称\n・屏障：机关的屏障值\n・屏障回复：机关的屏障回复值\n・重量：该机关的重量\n\n",
			"舰载机的各项目说明\n・类型：舰载机的种别\n・Lv：舰载机的Lv\n・名称：舰载机的名称\n・燃料：舰载机的燃料(战斗中会逐渐减少，当降至0时返回旗舰补给即可回复)\n・速度：舰载机的移动速度\n・重量：该机关的重量\n\n舰载机的特性\n・用电磁飞机弹射器从母舰往目标弹射\n・即使在战斗中或执行命令中，只要缺乏燃料随时可返回旗舰进行补给和修理\n・如果己方取得装甲回复无人机或能量包，则全机回复\n\n"
		},
		new string[] {
			"您可以在宇宙基地做以下这些事\n1.选择一起出击的僚舰(在工厂开发后才可选择)\n2.确认僚舰的参数\n\n下一页将详细说明各项目\n",
			"宇宙基地的各项目说明1\n・人口：已配备的舰艇的乘员数/地球的总人口\n・全配备数：已配备的舰艇的总数/可配备的Max舰艇数\n・配备数：该舰艇已配备数\n・资金：目前持有的资金数\n・装甲：舰艇装甲值+舰Lv数\n・屏障：装备中的机关的屏障值+机关Lv\n・屏障回复：装备中的机关的屏障回复值\n・抗火灾力：发生火灾时，防范于未然概率+己方抗火电技能Lv\n・抗电磁力：发生电磁障碍时，防范于未然概率+己方抗火电技能Lv\n・乘员数：必须配备的人数\n・速度：移动速度\n\n",
			"宇宙基地的各项目说明2\n・各武装：显示装备中的武装（不可变更）\n・Lv：取得设计图后即可上升\n・配备成本：Lv越高成本越少\n\n僚舰的特性\n・配备时需要有作为配备成本的资金和满足乘员数的人口\n・可指示第一部队、第二部队在战斗中形成阵型\n・即使在战斗中或执行命令中，只要缺乏燃料随时可返回旗舰附近进行补给\n\u3000不过，当己方舰队中有补给舰时，可原地补给燃料\n・如果己方取得装甲回复无人机或能量包，则全机回复\n\n"
		},
		new string[] {
			"晋升后即可在司令部转职成各种兵种\n每个兵种都拥有固有技能，战斗等级提升时，所就职的兵种对应的的技能也会提升\n提升后的技能即使换成其他兵种也依然有效\n因此，不是说转职到某个兵种之后就能马上发挥技能的效果，而是成为该兵种后通过长时间累积经验后才发挥技能的效果\n\n代表性的技能有\n击破敌机时的功绩值加成、提升各武装的攻击力、减少伤害值、提升设计图的掉落率、提升回复力、提升己方机的性能等等\n\n\n"
		},
		new string[] {
			"单舰突破模式\n・不配备任何僚舰和舰载机进入战斗即为单舰突破模式\n・这种情况下，平时无法移动的自机将可作一定程度的操作\n・但指令仅限于「停止」、「突击」、「指定」三种\n・虽然这只是一种隐藏模式，但请您务必努力尝试一下全关卡单舰突破\n\n"
		}
	};

	/// <summary>
	/// Item kinds, each the index of its name in ITEM_RACE and of its sprite in
	/// ItemBoxScript.ItemSpriteArray.
	/// </summary>
	public enum ITEM_RACE_ENUM {
		/// <summary>
		/// 0 to 3 are ITEM_RACE's "主炮", "副炮", "弹幕" and "机关".
		/// </summary>
		MainWeapon = 0,
		SubWeapon = 1,
		BarrageWeapon = 2,
		Generator = 3,
		/// <summary>
		/// ITEM_RACE[4], "资金".
		/// </summary>
		Gold = 4,
		/// <summary>
		/// ITEM_RACE[5], "救助".
		/// </summary>
		Humas = 5,
		/// <summary>
		/// ITEM_RACE[6], "设计图".
		/// </summary>
		Ship = 6,
		/// <summary>
		/// ITEM_RACE[7], "装甲回复无人机".
		/// </summary>
		Blood = 7,
		/// <summary>
		/// ITEM_RACE[8], "装甲盾".
		/// </summary>
		HP = 8,
		/// <summary>
		/// ITEM_RACE[9], "能量包".
		/// </summary>
		Parts = 9,
		/// <summary>
		/// ITEM_RACE[10], its last entry; the array has eleven entries, so every value here indexes
		/// inside it.
		/// </summary>
		Ammo = 10
	}

	/// <summary>
	/// The argument of PlayerShip.setMove, as GameSceneScript passes it: cButton 0, ccButton 1,
	/// cButtonB 2, cButton3 3 and ownButton 9.
	/// </summary>
	public enum SET_SELECT_MODE {
		Player = 0,
		Enemy = 1,
		Other = 2,
		Other3 = 3,
		/// <summary>
		/// The jump from 3 to 9 means these values are not consecutive positions.
		/// </summary>
		Own = 9
	}

	/// <summary>
	/// Formation numbers. Stop is the value a group wraps back to, and the solo ship's three modes
	/// are those GameSceneScript.ownButton shows with icons 5, 0 and 8.
	/// </summary>
	public enum SET_SELECT_NUMBER {
		Stop = 0,
		Target = 1,
		Cursor = 2
	}

	/// <summary>
	/// DOS.target_obj values, each the index of its label in AUTO_ARRAY and HOME_TARGET_NAME. 0 is
	/// OFF.
	/// </summary>
	public enum TARGET_NUMBER {
		/// <summary>
		/// AUTO_ARRAY[1] "后出现" and HOME_TARGET_NAME[1] "[后出现优先]".
		/// </summary>
		Standard = 1,
		/// <summary>
		/// AUTO_ARRAY[2] "先出现".
		/// </summary>
		End = 2,
		/// <summary>
		/// AUTO_ARRAY[3] "近距离".
		/// </summary>
		Near = 3,
		/// <summary>
		/// AUTO_ARRAY[4] "远距离".
		/// </summary>
		Far = 4,
		/// <summary>
		/// AUTO_ARRAY[5] "BOSS", the last entry of both label arrays.
		/// </summary>
		Boss = 5
	}

	/// <summary>
	/// Ship type numbers, each the index of its name in SHIP_TYPE.
	/// </summary>
	public enum SHIP_TYPE_ENUM {
		/// <summary>
		/// SHIP_TYPE[15] is "工作船" and [16] is "消防船"; BATTLE_COMMENT2[2][8] tells the player that
		/// these two ship types shorten disruption time.
		/// </summary>
		SubShipElectroReg = 15,
		SubShipHeatReg = 16
	}

	/// <summary>
	/// Weapon type numbers, each the index of its name in WEAPON_TYPE.
	/// </summary>
	public enum WEAPON_RACE_ENUM {
		/// <summary>
		/// WEAPON_TYPE[29], "威力固定兵器".
		/// </summary>
		Obstacle = 29
	}

	/// <summary>
	/// Indexes into TENIOHA.
	/// </summary>
	public enum TENIOHA_ENUM {
		/// <summary>
		/// TENIOHA[2] is "の".
		/// </summary>
		Tsuno = 2,
		/// <summary>
		/// TENIOHA[3] is "名".
		/// </summary>
		Nin = 3,
		/// <summary>
		/// TENIOHA[6] is "%".
		/// </summary>
		HP = 6,
		/// <summary>
		/// TENIOHA[9] is " ", the same text as TENIOHA[0].
		/// </summary>
		Tsuke = 9,
		/// <summary>
		/// TENIOHA[12] is ")".
		/// </summary>
		Byou = 12
	}

	/// <summary>
	/// Indexes into BATTLE_COMMENT2[0], the second argument of StageCotrolScript.dispComment2.
	/// </summary>
	public enum TENIOHA2_ENUM {
		/// <summary>
		/// BATTLE_COMMENT2[0][4], acknowledging the order to flee.
		/// </summary>
		Stage_Run = 4,
		/// <summary>
		/// [0][5], the scream line.
		/// </summary>
		Game_Over = 5,
		/// <summary>
		/// [0][8], the formation-change request.
		/// </summary>
		Set_Ship_Change = 8,
		/// <summary>
		/// [0][9] reports a fire; [0][13] at Heat_Completion reports it put out.
		/// </summary>
		Heat_Damaged = 9,
		/// <summary>
		/// [0][10] reports that all energy stopped; [0][14] at Electro_Completion reports the
		/// engine restarting.
		/// </summary>
		Electro_Damaged = 10,
		/// <summary>
		/// [0][12], releasing fire control.
		/// </summary>
		Auto_Stop = 12,
		Heat_Completion = 13,
		Electro_Completion = 14,
		/// <summary>
		/// [0][20] opens the acknowledgement without closing it, and
		/// BATTLE_COMMENT2_ENUM.Auto_Target supplies the closing half.
		/// </summary>
		Auto_Target = 20
	}

	/// <summary>
	/// Indexes into BATTLE_COMMENT, the first argument of StageCotrolScript.dispComment.
	/// </summary>
	public enum BATTLE_COMMENT_ENUM {
		/// <summary>
		/// BATTLE_COMMENT[2], the retreat line.
		/// </summary>
		Stage_Run = 2,
		/// <summary>
		/// [5], the abandon-ship line.
		/// </summary>
		Game_Over = 5,
		/// <summary>
		/// [7] reports a fire.
		/// </summary>
		Heat_Damaged = 7,
		/// <summary>
		/// [9], the fire-extinguished line.
		/// </summary>
		Ship_Completion = 9,
		/// <summary>
		/// [10] and [11] report electromagnetic disruption and recovery from it.
		/// </summary>
		Electro_Damaged = 10,
		Electro_Completion = 11,
		/// <summary>
		/// [21], "(被害", opens a parenthesis that the entry does not close.
		/// </summary>
		Time_Left = 21
	}

	/// <summary>
	/// Indexes into BATTLE_COMMENT2[0] for text joined after a TENIOHA2_ENUM line.
	/// </summary>
	public enum BATTLE_COMMENT2_ENUM {
		/// <summary>
		/// Entry 21 closes the quotation opened by entry 20; together they equal entry 11.
		/// </summary>
		Auto_Target = 21
	}

	/// <summary>
	/// Sound effect numbers for SoundManagerScript.PlaySE.
	/// </summary>
	public enum SOUND_SE_ENUM {
		Player_Damaged = 12
	}

}
