/*
 * Keeps the ship and ship-type tables as public static arrays of text that every caller shares and
 * can change, and offers two operations on them. getPlayerData finds a ship by the number in its
 * column 0 and returns a copy of that row, so the caller can change the copy without touching the
 * table. setEngPlayerData writes English text into the name and description columns of the shared
 * rows themselves. Its effect therefore reaches every lookup made after it runs, but no copy taken
 * before it. To get English text in a copy, setEngPlayerData has to be called first.
 */
using UnityEngine;

/// <summary>
/// Static ship tables plus lookups. player_data holds one row per ship, and row i holds ship number i
/// in column 0: the Factory and Library lists index the table by row while everything else looks
/// ships up by number, so the two must stay the same. Numbers are stored as text and readers parse
/// them, all with int.Parse except columns 12 and 29 (float.Parse), so only those two may hold a
/// decimal point.
/// </summary>
public static class PlayerData {

	/// <summary>
	/// Ships 0 to 45. Column 3 is a size code the ship scripts know (8, 13, 16, 32, 64, 128, 192,
	/// 256 or 384). Columns 7 to 10 are the weapons (-1 = none) and generator an escort flies with;
	/// they must name existing rows. Column 11 is the carrier craft slots, 21 the index into
	/// NameData.SHIP_TYPE, 22 the load the ship carries as flagship and 23 its own weight as a carrier
	/// craft. Columns 6, 13, 14 and 16 to 19 are read by nothing. Row order must match player_data_eng.
	/// </summary>
	public static string[][] player_data = new string[][] {
		//0番号、1画像、2名前、3サイズ、4速度、5装甲、7メイン、8サブ、9バレッジ、10ジェネレーター、11艦載機数、12撤退時間、15移動モード、
		//20強化資源、21タイプ、22積載量、23重量、24抗火災、25抗電磁、26開発資金、27割引開発数、28乗員、29回避率、30燃料、31説明
		new string[]{"0", "0", "宇宙战舰", "64", "3", "80", "0", "0", "0", "0", "0", "2", "10", "0", "0", "1", "0", "0", "0", "0", "60", "1", "80", "30", "10", "10", "1000", "15", "50", "5", "4000", "地球集结最后的力量造出的宇宙战舰。"},
		new string[]{"1", "1", "宇宙作业艇", "8", "2", "10", "0", "4", "-1", "-1", "0", "0", "5", "0", "0", "1", "0", "0", "0", "0", "5", "5", "10", "5", "1", "1", "100", "5", "3", "20", "1200", "在宇宙中作业的小型艇。也能作为舰载机出击。"},
		new string[]{"2", "2", "重型战斗机弯刀", "8", "2", "15", "0", "4", "0", "-1", "1", "0", "5", "0", "0", "1", "0", "0", "0", "0", "5", "4", "10", "5", "1", "1", "200", "5", "3", "30", "1200", "帝国军的重型战斗机。"},
		new string[]{"3", "3", "海盗空母", "32", "1", "35", "0", "0", "0", "0", "3", "2", "12", "0", "0", "1", "0", "0", "0", "0", "30", "2", "120", "50", "1", "3", "1500", "10", "7", "5", "3000", "宇宙海盗使用的空母。"},
		new string[]{"4", "4", "重型海盗船", "64", "1", "120", "0", "1", "1", "1", "4", "0", "15", "0", "0", "1", "0", "0", "0", "0", "60", "0", "300", "150", "1", "4", "1200", "15", "30", "2", "4000", "宇宙海盗使用的重型船。"},
		new string[]{"5", "5", "瓦尔基里级轻型巡洋舰", "32", "1", "152", "0", "6", "2", "1", "7", "0", "12", "0", "0", "1", "0", "0", "0", "0", "30", "0", "120", "50", "10", "10", "2000", "10", "10", "5", "3000", "帝国军的轻型巡洋舰。"},
		new string[]{"6", "6", "剑型SF", "13", "3", "40", "0", "5", "5", "-1", "5", "0", "5", "0", "0", "1", "0", "0", "0", "0", "5", "9", "15", "8", "10", "10", "1500", "5", "2", "15", "1200", "帝国军开发的新兵器SF(special Fighter)。"},
		new string[]{"7", "7", "摩斯基顿级突击艇", "16", "3", "30", "0", "5", "1", "-1", "6", "0", "8", "0", "0", "1", "0", "0", "0", "0", "10", "5", "30", "15", "1", "1", "800", "5", "8", "10", "1800", "帝国军的突击艇。"},
		new string[]{"8", "8", "独角兽级长距离炮舰", "32", "1", "60", "0", "12", "-1", "-1", "7", "0", "12", "0", "0", "1", "0", "0", "0", "0", "30", "10", "120", "50", "1", "1", "2500", "10", "15", "5", "3000", "装备长距离炮的炮舰。"},
		new string[]{"9", "9", "阿尔法级移动基地", "64", "1", "350", "0", "8", "3", "3", "8", "2", "15", "0", "0", "1", "0", "0", "0", "0", "60", "3", "300", "150", "18", "15", "6000", "15", "50", "2", "4000", "帝国军的移动基地。"},
		new string[]{"10", "10", "锤型重SF", "13", "1", "65", "0", "18", "2", "-1", "6", "0", "5", "0", "0", "1", "0", "0", "0", "0", "5", "9", "15", "8", "1", "1", "2500", "5", "3", "15", "1200", "重装甲型的SF。"},
		new string[]{"11", "11", "妖精女王级无畏舰", "128", "1", "2000", "0", "21", "17", "9", "23", "0", "20", "0", "0", "1", "0", "0", "0", "0", "150", "1", "1500", "500", "16", "18", "30000", "20", "60", "0", "6000", "与第一舰队旗舰同级的无畏舰。"},
		new string[]{"12", "12", "天使级补给舰", "32", "1", "50", "0", "5", "2", "1", "6", "0", "12", "0", "0", "1", "0", "0", "0", "0", "30", "7", "120", "50", "1", "1", "2500", "10", "30", "5", "3000", "为舰队补给弹药和燃料的补给舰。"},
		new string[]{"13", "13", "诺姆级工作舰", "32", "1", "50", "0", "-1", "-1", "1", "3", "0", "12", "0", "0", "1", "0", "0", "0", "0", "30", "15", "120", "50", "10", "10", "3000", "10", "10", "5", "3000", "能缩短电磁障碍时间的工作舰。"},
		new string[]{"14", "14", "塞壬级医疗船", "32", "1", "50", "0", "-1", "-1", "1", "3", "0", "12", "0", "0", "1", "0", "0", "0", "0", "30", "6", "120", "50", "10", "10", "3000", "10", "10", "5", "3000", "能修理己方舰装甲的医疗船。"},
		new string[]{"15", "15", "矮人级消防舰", "32", "1", "50", "0", "-1", "-1", "1", "3", "0", "12", "0", "0", "1", "0", "0", "0", "0", "30", "16", "120", "50", "10", "10", "3000", "10", "10", "5", "3000", "能缩短火灾时间的消防舰。"},
		new string[]{"16", "16", "巨龙级重型空母", "128", "1", "1200", "0", "26", "9", "6", "9", "4", "20", "0", "0", "1", "0", "0", "0", "0", "150", "2", "1500", "500", "20", "21", "20000", "20", "80", "0", "6000", "搭载大量舰载机的重型空母。"},
		new string[]{"17", "17", "象头神级重型巡洋舰", "64", "1", "950", "0", "26", "8", "4", "10", "0", "15", "0", "0", "1", "0", "0", "0", "0", "60", "0", "300", "150", "15", "15", "15000", "15", "50", "2", "4000", "帝国军的重型巡洋舰。"},
		new string[]{"18", "18", "大脚巨人级宇宙战舰", "64", "1", "1400", "0", "31", "11", "6", "11", "0", "15", "0", "0", "1", "0", "0", "0", "0", "60", "1", "300", "150", "15", "15", "22000", "15", "80", "2", "4000", "帝国军的宇宙战舰。"},
		new string[]{"19", "20", "乌拉级无畏舰", "128", "1", "2600", "0", "36", "18", "15", "23", "0", "20", "0", "0", "1", "0", "0", "0", "0", "150", "1", "1500", "500", "20", "20", "35000", "20", "60", "0", "6000", "与第四舰队旗舰同级的无畏舰。"},
		new string[]{"20", "21", "远征舰队旗舰", "128", "1", "5000", "0", "45", "19", "18", "24", "0", "20", "0", "0", "1", "0", "0", "0", "0", "150", "1", "1500", "500", "50", "50", "60000", "20", "180", "0", "6000", "帝国远征舰队的旗舰。"},
		new string[]{"21", "22", "超级无畏舰", "128", "1", "4500", "0", "45", "19", "18", "24", "0", "20", "0", "0", "1", "0", "0", "0", "0", "150", "1", "1500", "500", "50", "50", "50000", "20", "120", "0", "6000", "与远征舰队旗舰同型的超级无畏舰。"},
		new string[]{"22", "23", "超兵器搭载实验机", "64", "1", "3000", "0", "47", "24", "21", "25", "1", "15", "0", "0", "1", "0", "0", "0", "0", "60", "17", "5000", "150", "55", "55", "80000", "15", "300", "2", "4000", "为运用敌方的超兵器而造的实验机。"},
		new string[]{"23", "24", "银河移民船", "256", "1", "7777", "0", "-1", "-1", "22", "1", "2", "30", "0", "0", "1", "0", "0", "0", "0", "300", "12", "3000", "1000", "50", "50", "40000", "20", "2000", "0", "6000", "帝国军的大型移民船。"},
		new string[]{"24", "25", "改造渔船", "16", "2", "30", "0", "-1", "0", "-1", "2", "0", "8", "0", "0", "1", "0", "0", "0", "0", "10", "5", "30", "15", "1", "2", "300", "5", "5", "10", "1800", "把渔船改造成的宇宙船。宇宙海盗也在使用。"},
		new string[]{"25", "26", "侦察机斯皮亚", "8", "1", "15", "0", "5", "-1", "-1", "3", "0", "5", "0", "0", "1", "0", "0", "0", "0", "5", "4", "10", "5", "1", "1", "400", "5", "3", "30", "1200", "帝国军的侦察机。"},
		new string[]{"26", "27", "曼提斯级战斗艇", "16", "2", "25", "0", "4", "1", "-1", "4", "0", "8", "0", "0", "1", "0", "0", "0", "0", "10", "5", "30", "15", "10", "10", "600", "5", "5", "10", "1800", "帝国军的战斗艇。"},
		new string[]{"27", "28", "独角兽2级长距离炮舰", "32", "1", "100", "0", "16", "-1", "8", "7", "0", "12", "0", "0", "1", "0", "0", "0", "0", "30", "10", "120", "50", "1", "1", "4000", "10", "20", "5", "3000", "改良型的长距离炮舰。"},
		new string[]{"28", "29", "极地截击机", "16", "5", "380", "0", "-1", "27", "23", "10", "0", "8", "0", "0", "1", "0", "0", "0", "0", "10", "4", "30", "15", "1", "1", "9000", "5", "3", "20", "1800", "在极地作战的截击机。"},
		new string[]{"29", "30", "1/1模拟轻巡洋舰", "32", "2", "30", "0", "-1", "-1", "-1", "0", "0", "12", "0", "0", "1", "0", "0", "0", "0", "30", "18", "120", "50", "1", "1", "500", "10", "0", "5", "3000", "战斗训练用的模拟气球。会吸引敌人的攻击。"},
		new string[]{"30", "31", "1/1模拟强袭舰", "32", "2", "50", "0", "-1", "-1", "0", "0", "0", "12", "0", "0", "1", "0", "0", "0", "0", "30", "18", "120", "50", "1", "1", "500", "10", "0", "5", "3000", "战斗训练用的模拟气球。会吸引敌人的攻击。"},
		new string[]{"31", "32", "2/1模拟要塞", "384", "1", "300", "0", "0", "-1", "0", "1", "0", "30", "0", "0", "1", "0", "0", "0", "0", "300", "18", "3000", "1000", "1", "1", "3000", "20", "0", "0", "6000", "战斗训练用的大型模拟气球。"},
		new string[]{"32", "33", "挖掘兵器嘉尔班提兹", "384", "1", "20000", "0", "59", "-1", "-1", "47", "0", "30", "0", "0", "1", "0", "0", "0", "0", "300", "15", "3000", "1000", "1", "1", "90000", "20", "200", "0", "6000", "帝国军的挖掘兵器。"},
		new string[]{"33", "34", "妖精女王改级无畏舰", "128", "1", "7000", "0", "62", "37", "29", "24", "0", "20", "0", "0", "1", "0", "0", "0", "0", "150", "1", "1500", "500", "50", "50", "70000", "20", "60", "0", "6000", "妖精女王级的改良型无畏舰。"},
		new string[]{"34", "35", "艾斯萨德级资源采掘舰", "384", "1", "20000", "0", "63", "-1", "-1", "47", "0", "30", "0", "0", "1", "0", "0", "0", "0", "300", "15", "3000", "1000", "99", "99", "90000", "20", "220", "0", "6000", "与第六舰队旗舰同级的资源采掘舰。"},
		new string[]{"35", "36", "金属SF", "13", "14", "22", "0", "-1", "25", "-1", "1", "0", "5", "0", "0", "1", "0", "0", "0", "0", "5", "9", "15", "8", "50", "50", "10000", "5", "1", "15", "1200", "全身金属制的SF。"},
		new string[]{"36", "37", "戟Z型SF", "16", "5", "510", "0", "-1", "35", "27", "12", "0", "8", "0", "0", "1", "0", "0", "0", "0", "10", "9", "30", "15", "30", "30", "15000", "5", "3", "10", "1800", "帝国军的新型SF。"},
		new string[]{"37", "38", "天马狙击型SF", "16", "1", "525", "0", "65", "-1", "30", "12", "0", "8", "0", "0", "1", "0", "0", "0", "0", "10", "9", "30", "15", "30", "30", "15000", "5", "3", "10", "1800", "狙击型的SF。"},
		new string[]{"38", "39", "火精灵2级高热量炮舰", "32", "1", "320", "0", "-1", "41", "-1", "14", "0", "12", "0", "0", "1", "0", "0", "0", "0", "30", "10", "120", "50", "65", "10", "12000", "10", "40", "5", "3000", "发射高热量弹的炮舰。"},
		new string[]{"39", "40", "湿婆2级电磁炮舰", "32", "1", "385", "0", "-1", "40", "-1", "14", "0", "12", "0", "0", "1", "0", "0", "0", "0", "30", "10", "120", "50", "15", "65", "12000", "10", "40", "5", "3000", "装备电磁炮的炮舰。"},
		new string[]{"40", "41", "暗影妖精改级无畏舰", "128", "6", "2200", "0", "55", "12", "31", "27", "0", "20", "0", "0", "1", "0", "0", "0", "0", "150", "1", "1500", "500", "40", "40", "70000", "20", "90", "0", "6000", "暗影妖精级的改良型无畏舰。"},
		new string[]{"41", "42", "电弧・新星级超级无畏舰", "384", "1", "30000", "0", "67", "38", "32", "48", "0", "30", "0", "0", "1", "0", "0", "0", "0", "300", "1", "3000", "1000", "65", "50", "150000", "20", "250", "0", "6000", "帝国军建造的超巨型战舰。"},
		new string[]{"42", "43", "高机动型作业艇D77", "8", "12", "20", "0", "10", "-1", "-1", "1", "0", "5", "0", "0", "1", "0", "0", "0", "0", "5", "17", "10", "5", "5", "5", "800", "5", "3", "20", "1200", "SF开发用的实验作业艇。"},
		new string[]{"43", "44", "统合军轻巡洋舰", "32", "2", "200", "0", "1", "1", "1", "2", "0", "12", "0", "0", "1", "0", "0", "0", "0", "30", "0", "150", "50", "10", "10", "3000", "10", "30", "5", "3000", "统合军首款正式宇宙舰艇。"},
		new string[]{"44", "45", "统合军重巡洋舰", "64", "1", "600", "0", "8", "3", "4", "5", "0", "15", "0", "0", "1", "0", "0", "0", "0", "60", "0", "400", "150", "15", "15", "10000", "15", "60", "2", "4000", "拥有不输给银河帝国大型舰性能的主力舰。"},
		new string[]{"45", "46", "统合军宇宙空母", "64", "1", "400", "0", "5", "2", "3", "4", "3", "15", "0", "0", "1", "0", "0", "0", "0", "60", "2", "300", "150", "15", "15", "15000", "15", "80", "2", "4000", "统合军首款地球制正式宇宙空母。"},
	};

	/// <summary>
	/// One row per NameData.SHIP_TYPE entry, row i for type i, as ScrollController.ShipTypeList reads
	/// it: 0 type number, 1 hidden outside debug mode when not 0, 2 PlayerSpriteArray index, 3 type
	/// name, 4 the proficiency effect, 5 = 1 when the effect works only while the flagship is of this
	/// type, 6 the extra effect from proficiency Lv 100.
	/// </summary>
	public static string[][] ship_type_data = new string[][] {
		new string[]{"0", "0", "5", "巡洋舰", "弹幕威力+熟练度Lv%", "0", "无"},
		new string[]{"1", "0", "0", "战舰", "受到的伤害-熟练度Lv", "0", "伤害减轻量×熟练度Lv%"},
		new string[]{"2", "0", "3", "空母", "舰载机出击间隔-熟练度Lv/10秒", "1", "每100Lv，舰载机被击坠时补充1架"},
		new string[]{"3", "0", "9", "要塞", "僚舰返回补给时修理装甲熟练度Lv%(最大100%)", "1", "无"},
		new string[]{"4", "0", "2", "战斗机", "回避率+熟练度Lv/10%。本舰也能回避爆炸", "0", "无"},
		new string[]{"5", "0", "1", "小型艇", "获得资金+熟练度Lv%", "0", "无"},
		new string[]{"6", "0", "14", "医疗船", "每30秒放出装甲回复无人机(15+熟练度Lv%)", "1", "无"},
		new string[]{"7", "0", "12", "运输船", "每35秒放出能量包或弹药(15+熟练度Lv%)。作为僚舰时为僚舰就地补给燃料", "1", "无"},
		new string[]{"8", "0", "19", "观光船", "无", "0", "无"},
		new string[]{"9", "0", "6", "SF", "副炮威力+熟练度Lv%", "0", "无"},
		new string[]{"10", "0", "8", "炮舰", "主炮威力+熟练度Lv%", "0", "无"},
		new string[]{"11", "0", "19", "潜宙舰", "无", "0", "无"},
		new string[]{"12", "0", "24", "移民船", "无", "0", "无"},
		new string[]{"13", "0", "19", "防御舰", "屏障回复+熟练度Lv", "0", "每100Lv，命中本舰的子弹贯通力-1"},
		new string[]{"14", "1", "19", "无", "无", "0", "无"},
		new string[]{"15", "0", "13", "工作船", "抗电磁力+熟练度Lv×10%。作为僚舰时每艘使电磁障碍时间-2秒", "1", "无"},
		new string[]{"16", "0", "15", "消防船", "抗火灾力+熟练度Lv×10%。作为僚舰时每艘使火灾时间-2秒", "1", "无"},
		new string[]{"17", "0", "23", "实验舰", "撤退时间-熟练度Lv/10秒", "0", "无"},
		new string[]{"18", "0", "30", "模拟气球", "己方舰受到的伤害-熟练度Lv。作为僚舰时会优先成为敌人的目标", "0", "伤害减轻量×熟练度Lv%"},
	};

	/// <summary>
	/// Returns a copy of the row whose column 0 equals ship_no, in a 99-slot array. When no row
	/// matches, every slot is null, so callers test for null.
	/// </summary>
	public static string[] getPlayerData(int ship_no){
		// The buffer always has 99 slots, whatever the row length. Each player_data row has 32
		// entries (columns 0 to 31), so after a match slots 0 to 31 hold the row and slots 32 to
		// 98 stay null. Reading past column 31 gives null rather than an exception. On a miss all
		// 99 slots are null, so a null check on any column, such as rBuf[0], tells a miss from a
		// hit.
		string[] rBuf = new string[99];
		// GetLength(0) on this jagged array is the number of rows, 46 here. The scan is linear and
		// goes through the rows in order until one matches. A number near the end, such as 45,
		// costs 46 parses, and a number that matches no row, such as -1 or 46, walks every row and
		// leaves the buffer empty.
		for(int i = 0; i < player_data.GetLength(0); i ++){
			// The match uses the value stored in column 0, not the position i, so this lookup
			// finds the right row even if the rows were reordered. int.Parse throws
			// FormatException when a column 0 entry is not a plain integer. Such an entry would
			// break every lookup that reaches its row, not only the lookup for that one ship.
			if(int.Parse(player_data[i][0]) == ship_no){
				// CopyTo copies the row's string references into rBuf, starting at index 0.
				// Because rBuf is a separate array, storing a new value in one of its slots never
				// changes player_data. For example, getPlayerData(5) matches row 5 and copies its
				// 32 entries. rBuf[2] is then the ship's name in whichever language the table
				// holds at that moment, rBuf[5] is "152" (armor, still as text), rBuf[31] is the
				// description and rBuf[32] is null.
				player_data[i].CopyTo(rBuf,0);
				// Stopping at the first match means that if two rows ever held the same number in
				// column 0, only the earlier one could be returned. The later one could not be
				// reached by number at all.
				break;
			}
		}
		// A new array is made on each call, so two callers never share a buffer. Its contents show
		// the table as it was at the moment of the call: text read after setEngPlayerData is
		// English, and text read before it stays as it was.
		return rBuf;
	}

	/// <summary>
	/// English names and descriptions for player_data, paired by row position. It must keep the same
	/// row count and order as player_data.
	/// </summary>
	public static string[][] player_data_eng = new string[][] {
		new string[]{"0","Space battleship","The space battleship Earth built with its last strength."},
		new string[]{"1","Space work boat","A small boat for work in space. It can also sortie as a carrier craft."},
		new string[]{"2","Heavy Fighter Scimitar","A heavy fighter of the Empire."},
		new string[]{"3","Pirate aircraft carrier","A carrier used by space pirates."},
		new string[]{"4","Heavy Pirate ship","A heavy ship used by space pirates."},
		new string[]{"5","Valkyrie class light cruiser","A light cruiser of the Empire."},
		new string[]{"6","Sword type SF","The Empire's new weapon, the SF (special Fighter)."},
		new string[]{"7","Mosquito class assault boat","An assault boat of the Empire."},
		new string[]{"8","Unicorn-class long distance gunboat","A gunboat with long range guns."},
		new string[]{"9","Alfa class mobile base","A mobile base of the Empire."},
		new string[]{"10","Hammer type Heavy SF","A heavily armored SF."},
		new string[]{"11","Titania class battleship","A battleship of the same class as the First Fleet flagship."},
		new string[]{"12","Angel class supply ship","A supply ship that brings the fleet ammunition and fuel."},
		new string[]{"13","Nome class work ship","A work ship that shortens electromagnetic interference."},
		new string[]{"14","Seiren class hospital ship","A hospital ship that repairs the fleet's armor."},
		new string[]{"15","Dwarf class fire ship","A fire ship that shortens fires."},
		new string[]{"16","Fafnir class heavy carrier","A heavy carrier with many carrier craft."},
		new string[]{"17","Ganesha class heavy cruiser","A heavy cruiser of the Empire."},
		new string[]{"18","Goliath class space battleship","A space battleship of the Empire."},
		new string[]{"19","Eureka class battleship","A battleship of the same class as the Fourth Fleet flagship."},
		new string[]{"20","Expeditionary Fleet flagship","The flagship of the Imperial expeditionary fleet."},
		new string[]{"21","Metatron class super battleship","A super battleship of the same type as the expeditionary fleet flagship."},
		new string[]{"22","Experimental machine with super weapons","Experiment machine for operating enemy super weapons."},
		new string[]{"23","Galaxy immigration vessel","A large immigration ship of the Empire."},
		new string[]{"24","Modified fishing vessel","A fishing boat converted for space. Space pirates use them too."},
		new string[]{"25","Spy plane Spear","A reconnaissance plane of the Empire."},
		new string[]{"26","Mantis class battle boat","A battle boat of the Empire."},
		new string[]{"27","Unicorn II class long distance gunboat","An improved long distance gunboat."},
		new string[]{"28","Polar interceptor","An interceptor for polar battles."},
		new string[]{"29","1/1 dummy light cruiser","A dummy balloon for battle training. It draws the enemy's fire."},
		new string[]{"30","1/1 dummy assault ship","A dummy balloon for battle training. It draws the enemy's fire."},
		new string[]{"31","2/1 dummy fortress","A large dummy balloon for battle training."},
		new string[]{"32","Excavation weapon","An excavation weapon of the Empire."},
		new string[]{"33","Titania kai class battleship","An improved Titania class battleship."},
		new string[]{"34","Ice Sard class mining ship","A mining ship of the same class as the Sixth Fleet flagship."},
		new string[]{"35","Metal SF","An SF made all of metal."},
		new string[]{"36","Halberd Z type SF","A new type of SF of the Empire."},
		new string[]{"37","Pegasus sniper type SF","A sniper type SF."},
		new string[]{"38","Salamander II class heat gunboat","A gunboat that fires high heat shells."},
		new string[]{"39","Shiva II class electro gunboat","A gunboat with electro cannons."},
		new string[]{"40","Shadow Fairy kai class battleship","An improved Shadow Fairy class battleship."},
		new string[]{"41","Arc Nova class super battleship","A giant battleship built by the Empire."},
		new string[]{"42","High mobility work boat D77","An experimental work boat for SF development."},
		new string[]{"43","Integrated Army light cruiser","The Integrated Army's first regular space warship."},
		new string[]{"44","Integrated Army heavy cruiser","A capital ship as good as the Galactic Empire's large ships."},
		new string[]{"45","Integrated Army space carrier","The Integrated Army's first regular space carrier made on Earth."},
	};

	/// <summary>
	/// English type names and effects for ship_type_data, paired by row position.
	/// </summary>
	public static string[][] ship_type_data_eng = new string[][] {
		new string[]{"0","Cruiser","Barrage power +proficiency Lv%","None"},
		new string[]{"1","Battleship","Damage taken -proficiency Lv","Damage reduction x proficiency Lv%"},
		new string[]{"2","Aircraft carrier","Carrier craft launch interval -proficiency Lv/10 s","Every 100 Lv, one lost carrier craft is replaced"},
		new string[]{"3","Fortress","Ally ships returning for supply repair proficiency Lv% armor (max 100%)","None"},
		new string[]{"4","Fighter","Evasion +proficiency Lv/10%. This ship can also dodge explosions","None"},
		new string[]{"5","Small boat","Gold gained +proficiency Lv%","None"},
		new string[]{"6","Hospital ship","Releases an armor repair drone every 30 s (15+proficiency Lv%)","None"},
		new string[]{"7","Transport ship","Releases an energy pack or ammo every 35 s (15+proficiency Lv%). As an ally, refuels ally ships where they are","None"},
		new string[]{"8","Tourist boat","None","None"},
		new string[]{"9","SF","Sub weapon power +proficiency Lv%","None"},
		new string[]{"10","Gunboat","Main weapon power +proficiency Lv%","None"},
		new string[]{"11","Dungeon","None","None"},
		new string[]{"12","Immigration ship","None","None"},
		new string[]{"13","Defense ship","Barrier regeneration +proficiency Lv","Every 100 Lv, shots hitting this ship lose 1 penetration"},
		new string[]{"14","None","None","None"},
		new string[]{"15","Craft ship","Anti-electro +proficiency Lv x10%. As an ally, each one shortens electromagnetic interference by 2 s","None"},
		new string[]{"16","Fire ship","Anti-heat +proficiency Lv x10%. As an ally, each one shortens fires by 2 s","None"},
		new string[]{"17","Experiment Ship","Withdrawal time -proficiency Lv/10 s","None"},
		new string[]{"18","Dummy balloon","Damage to ally ships -proficiency Lv. As an ally, enemies target it first","Damage reduction x proficiency Lv%"},
	};

	/// <summary>
	/// Overwrites the ship names and descriptions (columns 2 and 31) and the ship type texts
	/// (columns 3, 4 and 6) in place with the English rows at the same position. The old text is not
	/// kept, and arrays already returned by getPlayerData keep theirs.
	/// </summary>
	public static void setEngPlayerData(){
		// Rows are paired by position. Column 0 of each English row is never read, so it does not
		// matter whether it matches the ship number. The loop bound is the English table's length,
		// so player_data needs at least that many rows, each reaching column 31. With both tables
		// at 46 rows, every ship gets its English text.
		for(int i=0;i<player_data_eng.Length;i++){
			// Column 2 holds the display name and takes English column 1. The row array itself is
			// changed, so every later getPlayerData copy carries the English name, while copies
			// handed out earlier keep the old name.
			player_data[i][2] = player_data_eng[i][1];
			// Column 31, the description, takes English column 2. The numeric columns are not
			// written, so code that parses them gives the same values in both languages. A second
			// run writes the same strings again and changes nothing further.
			player_data[i][31] = player_data_eng[i][2];
		}
		// Each ship_type_data_eng row has four entries (0 number, 1 name, 2 effect, 3 Lv 100
		// effect), while each ship_type_data row has seven, so the column numbers differ between
		// the two sides. Both tables hold 19 rows, types 0 to 18, matched by position.
		for(int i=0;i<ship_type_data_eng.Length;i++){
			// Column 3 is the type name. Columns 0, 1, 2 and 5 (number, hidden flag, sprite index
			// and flagship-only flag) are left as they are, so hiding in debug mode and the choice
			// of sprite work the same way in both languages.
			ship_type_data[i][3] = ship_type_data_eng[i][1];
			// Column 4 is the proficiency effect and takes English column 2. For example, row 5
			// becomes "Gold gained +proficiency Lv%".
			ship_type_data[i][4] = ship_type_data_eng[i][2];
			// Column 6 is the extra effect unlocked at proficiency Lv 100 and takes English column
			// 3. That column reads "None" for 15 of the 19 types; row 2, for example, gets the
			// text about replacing a lost carrier craft every 100 Lv.
			ship_type_data[i][6] = ship_type_data_eng[i][3];
		}
	}

}
