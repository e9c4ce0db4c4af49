/*
 * Holds three weapon tables (main, sub and barrage) as rows of text fields, plus three English
 * name tables that follow them row by row. Lookups find a row by the integer id in column 0 and
 * return a copy of it. A regrouping call returns a whole table with its rows ordered by column 14.
 * A renaming call writes the English names into column 2 of the data tables in place. All tables
 * are public, writable static arrays shared by every caller, and rows are copied only when
 * fetched, so a row fetched before renaming keeps its earlier name.
 */
using UnityEngine;

/// <summary>
/// Every member is static and no field is readonly, so any code in the program can read or replace
/// these values, including whole table rows.
/// </summary>
public static class WeaponData{

	/// <summary>射撃自機</summary>
	public static int PlayerShotMode = 1;
	/// <summary>射撃敵機</summary>
	public static int EnemyShotMode = -1;

	/// <summary>
	/// Column 16 holds 0 in main rows, 1 in sub rows and 2 in barrage rows. These match this
	/// constant and the next two, and also the three weapon_type values that getWeaponDataSortList
	/// accepts.
	/// </summary>
	public static int FromPayer = 0;
	public static int FromPayerSub = 1;
	public static int FromEnemy = 2;

	public static float weapon_bai = 0.02f;

	/// <summary>
	/// Each row has 27 text fields. Column 0 is the id that getWeaponDataMain matches, column 2 is
	/// the name that setEngWeaponData replaces, and column 14 is the key getWeaponDataSortList
	/// groups by. Columns 0 and 14 go through int.Parse, so they must stay integer text. There is
	/// no id 38, so from id 39 on, a row sits one place before its id: id 39 is at position 38 and
	/// id 67 at position 66, in a table of 67 rows.
	/// </summary>
	public static string[][] weapon_data_main = new string[][] {
		new string[]{"0", "1", "损坏的加农炮", "1", "2", "3.5", "5", "1", "0", "4.0", "30.0", "1", "1", "1", "19", "8", "0", "1", "0", "25", "1", "1", "-1", "-1", "-1", "0", "7"},
		new string[]{"1", "1", "16cm加农炮", "1", "3", "4.2", "10", "3", "0", "3.0", "10.0", "1", "1", "1", "19", "10", "0", "1", "0", "30", "1", "1", "0", "0", "1", "100", "7"},
		new string[]{"2", "1", "18cm加农炮", "1", "3", "4.3", "12", "3", "0", "3.1", "10.2", "1", "1", "1", "19", "12", "0", "1", "0", "30", "1", "1", "0", "1", "2", "200", "7"},
		new string[]{"3", "0", "试作粒子炮", "2", "4", "2.5", "15", "5", "0", "4.0", "5.0", "1", "-1", "0", "1", "22", "0", "0", "5", "0", "0", "0", "0", "5", "5", "500", "3"},
		new string[]{"4", "13", "20型便携激光炮", "0", "4", "2.5", "1", "5", "0", "3.5", "5.0", "1", "-1", "0", "21", "2", "0", "0", "1", "0", "0", "0", "-1", "-1", "-1", "0", "4"},
		new string[]{"5", "13", "21型便携激光炮", "0", "4", "2.6", "2", "5", "0", "3.5", "5.0", "1", "-1", "0", "21", "2", "0", "0", "2", "0", "0", "0", "0", "4", "5", "200", "4"},
		new string[]{"6", "0", "0式粒子炮", "2", "4", "3.6", "25", "6", "0", "6.0", "4.9", "1", "-1", "0", "1", "20", "0", "0", "8", "0", "0", "0", "0", "3", "2", "700", "3"},
		new string[]{"7", "13", "22型便携激光炮", "0", "4", "2.7", "3", "5", "0", "3.7", "4.8", "1", "-1", "0", "21", "3", "0", "0", "3", "0", "0", "0", "0", "5", "2", "1300", "4"},
		new string[]{"8", "1", "20cm加农炮", "1", "3", "4.4", "16", "3", "0", "3.3", "10.5", "1", "1", "1", "19", "15", "0", "1", "0", "30", "1", "1", "0", "2", "2", "1800", "7"},
		new string[]{"9", "0", "1式粒子炮", "2", "4", "3.8", "30", "7", "0", "6.1", "4.8", "1", "-1", "0", "1", "21", "0", "0", "10", "0", "0", "0", "0", "6", "2", "2100", "3"},
		new string[]{"10", "0", "SF用试作粒子炮", "2", "4", "2.0", "15", "5", "0", "5.0", "4.4", "1", "-1", "0", "1", "10", "0", "0", "5", "0", "0", "0", "0", "9", "2", "3000", "3"},
		new string[]{"11", "13", "23型便携激光炮", "0", "4", "2.8", "4", "5", "0", "3.8", "4.7", "1", "-1", "0", "21", "4", "0", "0", "4", "0", "0", "0", "0", "7", "2", "1800", "4"},
		new string[]{"12", "5", "试作磁轨炮", "2", "6", "5.0", "20", "4", "0", "7.0", "1.0", "1", "-1", "0", "8", "18", "0", "0", "0", "20", "1", "1", "-1", "-1", "-1", "0", "5"},
		new string[]{"13", "1", "β要塞炮", "1", "3", "8.0", "15", "3", "0", "15.0", "20.0", "10", "1", "1", "9", "999", "0", "1", "0", "30", "1", "1", "-1", "-1", "-1", "0", "5"},
		new string[]{"14", "0", "2式粒子炮", "2", "4", "3.9", "35", "8", "0", "6.2", "4.6", "1", "-1", "0", "1", "22", "0", "0", "12", "0", "0", "0", "0", "9", "2", "2800", "3"},
		new string[]{"15", "1", "20cm联装加农炮", "1", "3", "4.4", "16", "3", "0", "3.6", "12.5", "2", "1", "1", "19", "25", "0", "1", "0", "40", "0", "2", "0", "8", "2", "2200", "7"},
		new string[]{"16", "5", "磁轨炮1", "2", "6", "5.0", "25", "5", "0", "6.5", "1.0", "1", "-1", "0", "8", "18", "0", "0", "0", "20", "1", "1", "0", "12", "2", "3000", "5"},
		new string[]{"17", "0", "SF用粒子来福枪", "2", "4", "2.2", "18", "6", "0", "5.8", "4.3", "1", "-1", "0", "1", "11", "0", "0", "7", "0", "0", "0", "0", "10", "3", "3800", "3"},
		new string[]{"18", "1", "SF用双加农", "1", "3", "3.5", "12", "3", "0", "6.0", "11.0", "2", "1", "1", "19", "18", "0", "1", "0", "20", "0", "0", "0", "15", "2", "4200", "7"},
		new string[]{"19", "4", "反舰导弹X1", "2", "1", "14.0", "60", "3", "1", "12.0", "3.0", "1", "4", "2", "23", "100", "0", "1", "0", "5", "5", "5", "-1", "-1", "-1", "0", "2"},
		new string[]{"20", "4", "反舰导弹X2", "2", "1", "16.0", "80", "4", "1", "14.0", "5.0", "1", "4", "2", "23", "120", "0", "1", "0", "4", "5", "5", "0", "19", "3", "15000", "2"},
		new string[]{"21", "4", "泰坦尼亚", "2", "1", "18.0", "180", "5", "1", "16.0", "5.5", "1", "5", "3", "23", "999", "0", "1", "0", "3", "5", "5", "-1", "-1", "-1", "0", "2"},
		new string[]{"22", "0", "3式粒子炮", "2", "4", "4.0", "40", "9", "0", "6.5", "4.5", "1", "-1", "0", "1", "25", "0", "0", "18", "0", "1", "1", "0", "14", "2", "5600", "3"},
		new string[]{"23", "5", "磁轨炮2", "2", "6", "5.1", "30", "6", "0", "6.7", "1.1", "1", "-1", "0", "8", "23", "0", "0", "0", "25", "2", "2", "0", "16", "2", "6000", "5"},
		new string[]{"24", "0", "4式粒子炮", "2", "4", "4.1", "47", "9", "0", "6.7", "4.7", "1", "-1", "0", "1", "28", "0", "0", "22", "0", "1", "1", "0", "22", "2", "7700", "3"},
		new string[]{"25", "1", "22cm3联装加农炮", "1", "3", "4.5", "20", "3", "0", "4.0", "13.5", "3", "1", "1", "19", "30", "0", "1", "0", "60", "1", "2", "0", "15", "2", "5200", "7"},
		new string[]{"26", "5", "磁轨炮3", "2", "6", "5.2", "35", "6", "0", "6.9", "1.5", "1", "-1", "0", "8", "25", "0", "0", "0", "26", "2", "2", "0", "23", "2", "7500", "5"},
		new string[]{"27", "3", "30口径激光炮", "3", "7", "8.0", "28", "9", "0", "6.0", "1.8", "1", "-1", "0", "5", "20", "0", "0", "20", "0", "1", "1", "-1", "-1", "-1", "0", "4"},
		new string[]{"28", "11", "SF用粒子枪", "1", "3", "2.0", "15", "6", "0", "4.0", "4.0", "1", "-1", "0", "1", "10", "0", "0", "10", "0", "0", "0", "-1", "-1", "-1", "0", "3"},
		new string[]{"29", "0", "百万粒子来福枪", "2", "4", "4.2", "50", "8", "0", "6.5", "6.3", "1", "-1", "0", "1", "30", "0", "0", "25", "0", "0", "1", "0", "17", "4", "9800", "3"},
		new string[]{"30", "12", "试作加特林机枪", "0", "5", "3.0", "3", "1", "0", "0.1", "10.0", "1", "-1", "0", "17", "85", "0", "0", "0", "300", "1", "0", "0", "25", "4", "10000", "1"},
		new string[]{"31", "1", "26cm4联装加农炮", "1", "3", "4.6", "26", "3", "0", "4.2", "13.8", "4", "1", "1", "19", "36", "0", "1", "0", "64", "3", "3", "0", "15", "2", "12200", "7"},
		new string[]{"32", "0", "5式粒子炮", "2", "4", "4.2", "55", "9", "0", "6.9", "4.8", "1", "-1", "0", "1", "35", "0", "0", "30", "0", "1", "1", "0", "24", "2", "13700", "3"},
		new string[]{"33", "5", "磁轨炮4", "2", "6", "5.3", "40", "6", "0", "7.1", "1.6", "1", "-1", "0", "8", "29", "0", "0", "0", "28", "2", "2", "0", "26", "3", "14500", "5"},
		new string[]{"34", "3", "32口径激光炮", "3", "7", "8.0", "32", "9", "0", "6.2", "1.9", "1", "-1", "0", "5", "30", "0", "0", "32", "0", "1", "1", "0", "27", "3", "16000", "4"},
		new string[]{"35", "13", "24型便携激光炮", "0", "4", "2.9", "6", "5", "0", "3.9", "4.8", "1", "-1", "0", "21", "6", "0", "0", "8", "0", "0", "0", "0", "11", "4", "15800", "4"},
		new string[]{"36", "27", "试作太阳炮", "6", "3", "10.0", "444", "30", "0", "25.0", "1.7", "1", "-1", "0", "9", "999", "0", "3", "125", "0", "10", "10", "-1", "-1", "-1", "0", "4"},
		new string[]{"37", "12", "加特林机枪", "0", "5", "4.1", "4", "1", "0", "0.1", "12.0", "1", "-1", "0", "17", "86", "0", "0", "0", "450", "1", "0", "0", "30", "4", "25000", "1"},
		new string[]{"39", "1", "28cm5联装加农炮", "1", "3", "4.5", "28", "3", "0", "4.5", "14.0", "5", "1", "1", "19", "40", "0", "1", "0", "75", "3", "3", "0", "31", "3", "15500", "7"},
		new string[]{"40", "0", "6式粒子炮", "2", "4", "4.3", "70", "12", "0", "7.1", "4.9", "1", "-1", "0", "1", "37", "0", "0", "36", "0", "1", "1", "0", "32", "3", "17000", "3"},
		new string[]{"41", "5", "磁轨炮5", "2", "6", "5.6", "46", "6", "0", "7.3", "1.8", "1", "-1", "0", "8", "31", "0", "0", "0", "30", "2", "2", "0", "33", "3", "17500", "5"},
		new string[]{"42", "3", "34口径激光炮", "3", "7", "8.1", "34", "9", "0", "6.4", "2.0", "1", "-1", "0", "5", "32", "0", "0", "36", "0", "1", "1", "0", "34", "3", "18400", "4"},
		new string[]{"43", "13", "25型便携激光炮", "0", "4", "3.0", "8", "5", "0", "4.0", "4.7", "1", "-1", "0", "21", "7", "0", "0", "12", "0", "1", "1", "0", "35", "3", "18800", "4"},
		new string[]{"44", "4", "反舰导弹X3", "2", "1", "18.0", "100", "5", "1", "16.0", "5.2", "1", "4", "2", "23", "140", "0", "1", "0", "5", "10", "10", "0", "20", "3", "22000", "2"},
		new string[]{"45", "27", "光子炮", "6", "4", "12.0", "666", "40", "0", "24.0", "1.6", "1", "-1", "0", "9", "999", "0", "3", "222", "0", "10", "10", "-1", "-1", "-1", "0", "4"},
		new string[]{"46", "6", "引力子炸弹", "2", "2", "20.0", "777", "10", "1", "32.0", "3.0", "1", "7", "5", "11", "999", "0", "0", "0", "3", "50", "50", "-1", "-1", "-1", "0", "4"},
		new string[]{"47", "8", "星云级要塞炮", "5", "5", "10.0", "1500", "45", "0", "30.0", "1.5", "1", "-1", "0", "9", "999", "0", "4", "333", "0", "10", "10", "-1", "-1", "-1", "0", "4"},
		new string[]{"48", "0", "7式粒子炮", "2", "4", "4.4", "90", "12", "0", "7.3", "5.0", "1", "-1", "0", "1", "40", "0", "0", "45", "0", "1", "5", "0", "40", "3", "29000", "3"},
		new string[]{"49", "13", "26型便携激光炮", "0", "4", "3.0", "12", "6", "0", "4.0", "4.7", "1", "-1", "0", "21", "10", "0", "0", "13", "0", "1", "1", "0", "43", "3", "21000", "4"},
		new string[]{"50", "1", "SF用反舰火箭筒", "1", "3", "5.5", "75", "2", "0", "5.0", "7.0", "1", "1", "1", "19", "28", "0", "1", "0", "50", "6", "1", "-1", "-1", "-1", "0", "7"},
		new string[]{"51", "4", "反舰导弹X4", "2", "1", "19.0", "200", "5", "1", "17.0", "5.2", "1", "4", "2", "23", "150", "0", "1", "0", "5", "10", "10", "0", "44", "3", "27000", "2"},
		new string[]{"52", "28", "扩散重粒子炮", "10", "4", "4.4", "300", "12", "0", "7.3", "15.0", "8", "-1", "0", "1", "999", "0", "0", "50", "0", "1", "5", "-1", "-1", "-1", "0", "3"},
		new string[]{"53", "13", "27型便携激光炮", "0", "4", "3.1", "16", "6", "0", "4.2", "4.9", "1", "-1", "0", "21", "12", "0", "0", "14", "0", "1", "4", "0", "49", "3", "23000", "4"},
		new string[]{"54", "3", "36口径激光炮", "3", "7", "8.1", "36", "9", "0", "6.8", "2.3", "1", "-1", "0", "5", "36", "0", "0", "36", "0", "1", "4", "0", "42", "3", "28000", "4"},
		new string[]{"55", "0", "8式粒子炮", "2", "4", "4.4", "115", "12", "0", "8.1", "5.2", "1", "-1", "0", "1", "46", "0", "0", "50", "0", "1", "5", "0", "48", "3", "32000", "3"},
		new string[]{"56", "28", "0式重粒子炮", "10", "5", "5.5", "330", "14", "0", "10.0", "5.2", "1", "-1", "0", "1", "85", "0", "0", "90", "0", "1", "8", "0", "55", "3", "52000", "3"},
		new string[]{"57", "28", "十亿粒子来福枪", "10", "4", "4.2", "80", "9", "0", "7.2", "6.1", "1", "-1", "0", "1", "40", "0", "0", "32", "0", "1", "4", "0", "29", "3", "22800", "3"},
		new string[]{"58", "0", "扩散粒子炮", "2", "4", "3.0", "60", "6", "0", "8.2", "21.0", "10", "-1", "0", "1", "100", "0", "0", "20", "0", "1", "5", "0", "55", "4", "43000", "3"},
		new string[]{"59", "8", "999式挖掘光线炮", "8", "3", "12.0", "9999", "99", "0", "45.0", "1.1", "1", "-1", "0", "9", "9999", "0", "4", "99999", "0", "1", "40", "-1", "-1", "-1", "0", "4"},
		new string[]{"60", "1", "30cm6联装加农炮", "1", "3", "4.4", "32", "3", "0", "4.7", "16.0", "6", "1", "1", "19", "46", "0", "1", "0", "78", "4", "1", "0", "39", "4", "45500", "7"},
		new string[]{"61", "5", "磁轨炮6", "2", "6", "5.7", "52", "6", "0", "7.6", "1.9", "1", "-1", "0", "8", "33", "0", "0", "0", "30", "2", "1", "0", "41", "4", "47500", "5"},
		new string[]{"62", "12", "重加特林机枪", "0", "5", "4.2", "8", "1", "0", "0.2", "14.0", "1", "-1", "0", "17", "110", "0", "0", "0", "460", "1", "0", "0", "37", "6", "48000", "1"},
		new string[]{"63", "32", "大质量冰块弹", "5", "8", "15.0", "2000", "66", "0", "10.0", "1.8", "1", "3", "1", "14", "9999", "0", "0", "0", "12", "0", "0", "-1", "-1", "-1", "0", "4"},
		new string[]{"64", "33", "粒子盾", "11", "0.4", "15.0", "1", "1", "0", "10.0", "1.0", "20", "-1", "0", "28", "120", "0", "0", "7", "0", "0", "0", "-1", "-1", "-1", "0", "18"},
		new string[]{"65", "36", "SF用磁轨炮", "0", "8", "8.0", "120", "8", "0", "10.0", "1.1", "1", "-1", "0", "8", "36", "0", "0", "0", "12", "2", "5", "-1", "-1", "-1", "0", "5"},
		new string[]{"66", "4", "反舰导弹X5", "2", "2", "19.0", "300", "8", "2", "20.0", "5.0", "1", "5", "2", "23", "350", "0", "1", "0", "5", "15", "10", "0", "51", "5", "57000", "2"},
		new string[]{"67", "27", "多联装光子炮", "6", "4", "12.0", "1200", "40", "0", "26.0", "10.6", "3", "-1", "0", "9", "9999", "0", "3", "400", "0", "10", "10", "-1", "-1", "-1", "0", "4"},
	};

	/// <summary>
	/// Uses the same 27-column layout as the main table. It has 42 rows and no id 30, so id 31 sits
	/// at position 30 and id 42 at position 41. Some fields are fractional text, such as "0.4" in
	/// column 4; nothing here parses those fields.
	/// </summary>
	public static string[][] weapon_data_sub = new string[][] {
		new string[]{"0", "17", "MK1火箭", "0", "1", "5.0", "5", "1", "0", "3.0", "15.0", "1", "1", "1", "2", "3", "1", "1", "0", "50", "2", "1", "-1", "-1", "-1", "0", "2"},
		new string[]{"1", "17", "MK2火箭", "0", "1", "5.0", "6", "1", "0", "3.1", "15.0", "1", "1", "1", "2", "4", "1", "1", "0", "45", "2", "1", "1", "0", "2", "100", "2"},
		new string[]{"2", "17", "MK2联装火箭", "0", "1", "5.0", "6", "1", "0", "3.2", "15.0", "2", "1", "1", "2", "8", "1", "1", "0", "40", "2", "1", "1", "1", "3", "700", "2"},
		new string[]{"3", "17", "MK3火箭", "0", "2", "6.0", "10", "1", "0", "3.3", "16.0", "1", "1", "1", "2", "6", "1", "1", "0", "45", "2", "1", "1", "2", "2", "1200", "2"},
		new string[]{"4", "19", "粒子剑", "2", "2", "0.1", "30", "9", "0", "2.5", "1.5", "1", "-1", "0", "12", "5", "1", "0", "3", "0", "10", "10", "0", "9", "1", "1500", "8"},
		new string[]{"5", "20", "钢铁棒", "2", "2", "0.1", "5", "3", "0", "2.5", "3.5", "1", "-1", "0", "12", "5", "1", "0", "1", "0", "1", "1", "0", "0", "5", "500", "8"},
		new string[]{"6", "12", "试作扩散炮", "0", "2", "1.5", "1", "1", "0", "4.0", "60.0", "10", "-1", "0", "18", "20", "1", "0", "0", "100", "1", "1", "-1", "-1", "-1", "0", "6"},
		new string[]{"7", "15", "试作诱导导弹", "1", "1", "10.0", "5", "1", "10.0", "4.0", "3.0", "1", "2", "1", "3", "20", "1", "1", "0", "45", "2", "1", "1", "3", "2", "1800", "2"},
		new string[]{"8", "15", "诱导导弹", "1", "2", "8.0", "6", "1", "9.0", "4.5", "3.0", "1", "2", "1", "3", "24", "1", "1", "0", "50", "2", "1", "1", "7", "4", "3800", "2"},
		new string[]{"9", "17", "MK3联装火箭", "0", "2", "5.5", "10", "1", "0", "4.0", "16.0", "3", "1", "1", "2", "20", "1", "1", "0", "60", "2", "1", "1", "3", "4", "6200", "2"},
		new string[]{"10", "19", "百万粒子剑", "2", "2", "0.1", "99", "10", "0", "2.6", "1.5", "1", "-1", "0", "12", "6", "1", "0", "5", "0", "10", "10", "1", "4", "3", "5500", "8"},
		new string[]{"11", "17", "MK4联装火箭", "0", "2", "6.0", "18", "1", "0", "4.2", "18.0", "4", "1", "1", "2", "30", "1", "1", "0", "80", "2", "2", "1", "9", "4", "8000", "2"},
		new string[]{"12", "25", "舰载粒子剑", "6", "2", "0.3", "333", "10", "0", "3.5", "1.5", "1", "-1", "0", "12", "100", "1", "0", "60", "0", "10", "10", "-1", "-1", "-1", "0", "8"},
		new string[]{"13", "23", "光子导弹", "1", "4", "8.5", "50", "3", "12.0", "4.5", "50.0", "8", "2", "1", "3", "999", "1", "1", "0", "120", "2", "3", "-1", "-1", "-1", "0", "2"},
		new string[]{"14", "26", "粒子短刀", "1", "3", "0.1", "30", "6", "0", "0.5", "1.5", "1", "-1", "0", "12", "4", "1", "0", "5", "0", "1", "1", "-1", "-1", "-1", "0", "8"},
		new string[]{"15", "20", "高能电热鞭", "2", "2", "0.1", "15", "3", "0", "2.5", "3.5", "1", "-1", "0", "12", "10", "1", "0", "3", "0", "20", "1", "1", "5", "5", "4500", "8"},
		new string[]{"16", "15", "诱导导弹V", "1", "3", "9.0", "10", "2", "9.5", "4.8", "5.0", "2", "2", "1", "3", "30", "1", "1", "0", "48", "2", "2", "1", "8", "4", "7500", "2"},
		new string[]{"17", "17", "Mk5联装火箭", "0", "2", "7.0", "22", "1", "0", "4.5", "20.0", "5", "1", "1", "2", "40", "1", "1", "0", "90", "2", "2", "1", "11", "4", "12000", "2"},
		new string[]{"18", "16", "联装追尾激光", "1", "3", "7.0", "45", "6", "5.5", "7.5", "36.0", "4", "-1", "0", "13", "999", "1", "2", "55", "0", "1", "1", "-1", "-1", "-1", "0", "8"},
		new string[]{"19", "23", "Hi光子导弹", "1", "4", "8.7", "60", "5", "14.0", "6.0", "54.0", "9", "2", "1", "3", "999", "1", "1", "0", "130", "2", "3", "-1", "-1", "-1", "0", "2"},
		new string[]{"20", "12", "扩散炮G", "0", "2", "1.8", "3", "1", "0", "4.2", "65.0", "12", "-1", "0", "18", "26", "1", "0", "0", "120", "1", "1", "1", "6", "3", "13300", "6"},
		new string[]{"21", "15", "诱导导弹V2", "1", "3", "9.1", "15", "2", "9.7", "5.4", "6.0", "2", "2", "1", "3", "38", "1", "1", "0", "50", "2", "2", "1", "16", "4", "15500", "2"},
		new string[]{"22", "17", "Mk6联装火箭", "0", "2", "7.1", "26", "1", "0", "4.8", "23.0", "6", "1", "1", "2", "45", "1", "1", "0", "96", "2", "2", "1", "17", "4", "18000", "2"},
		new string[]{"23", "26", "光束苦无", "1", "3", "0.1", "99", "6", "0", "0.4", "1.2", "1", "-1", "0", "12", "4", "1", "0", "5", "0", "10", "10", "-1", "-1", "-1", "0", "8"},
		new string[]{"24", "17", "联装反物质火箭", "0", "2", "8.0", "555", "8", "0", "6.9", "25.0", "12", "8", "2", "2", "999", "1", "1", "0", "64", "20", "20", "-1", "-1", "-1", "0", "8"},
		new string[]{"25", "20", "金属剑", "2", "3", "0.1", "30", "9", "0", "0.1", "1.0", "1", "-1", "0", "29", "10", "1", "0", "10", "0", "1", "3", "-1", "-1", "-1", "0", "8"},
		new string[]{"26", "17", "Mk7联装火箭", "0", "2", "7.2", "45", "1", "0", "5.0", "25.0", "7", "1", "1", "2", "50", "1", "1", "0", "105", "4", "2", "1", "22", "3", "24000", "2"},
		new string[]{"27", "17", "反物质火箭", "0", "2", "7.0", "120", "4", "0", "5.8", "10.0", "1", "8", "2", "2", "90", "1", "1", "0", "36", "20", "10", "-1", "-1", "-1", "0", "8"},
		new string[]{"28", "29", "十亿粒子剑", "9", "2", "0.1", "200", "10", "0", "2.8", "1.5", "1", "-1", "0", "12", "12", "1", "0", "15", "0", "10", "10", "1", "10", "8", "35500", "8"},
		new string[]{"29", "30", "试作电磁炮", "9", "2", "2.5", "120", "10", "0", "13.5", "1.5", "1", "-1", "0", "16", "100", "1", "0", "60", "0", "1", "40", "-1", "-1", "-1", "0", "18"},
		new string[]{"31", "16", "单装追尾激光", "1", "3", "7.5", "10", "8", "6.0", "5", "68.0", "1", "-1", "0", "13", "90", "1", "2", "40", "0", "1", "5", "-1", "-1", "-1", "0", "8"},
		new string[]{"32", "16", "联装追尾激光", "1", "3", "7.5", "80", "8", "6.0", "10", "68.0", "6", "-1", "0", "13", "2000", "1", "2", "80", "0", "1", "5", "1", "18", "6", "58000", "8"},
		new string[]{"33", "17", "Mk8联装火箭", "0", "2", "7.2", "55", "1", "0", "5.5", "25.0", "8", "1", "1", "2", "55", "1", "1", "0", "120", "4", "2", "1", "26", "4", "44000", "2"},
		new string[]{"34", "31", "试作高热量弹", "9", "2", "2.3", "90", "1", "0", "15.0", "1.5", "1", "2", "1", "27", "100", "1", "0", "0", "20", "40", "0", "-1", "-1", "-1", "0", "2"},
		new string[]{"35", "20", "钢铁枪", "2", "2", "0.2", "55", "10", "1", "2.5", "3.5", "1", "-1", "0", "12", "12", "1", "0", "5", "0", "2", "1", "1", "5", "15", "48500", "8"},
		new string[]{"36", "20", "天丛云剑", "2", "3", "0.1", "330", "9", "1", "0.4", "1.0", "1", "-1", "0", "12", "18", "1", "0", "10", "0", "18", "18", "-1", "-1", "-1", "0", "8"},
		new string[]{"37", "12", "反物质扩散炮", "0", "2", "2.0", "10", "1", "0", "4.5", "65.0", "10", "8", "1", "18", "120", "1", "0", "0", "100", "3", "3", "1", "20", "4", "43300", "6"},
		new string[]{"38", "33", "重粒子辅助盾", "11", "0.4", "18.0", "10", "5", "0", "10.0", "5.0", "30", "-1", "0", "28", "2000", "1", "0", "15", "0", "2", "0", "-1", "-1", "-1", "0", "18"},
		new string[]{"39", "15", "诱导导弹V6", "1", "3.5", "8.0", "15", "1", "10.0", "6.5", "90.0", "6", "2", "1", "3", "120", "1", "1", "0", "80", "4", "0", "1", "21", "6", "55500", "2"},
		new string[]{"40", "30", "超电磁炮", "9", "2", "3.0", "150", "10", "0", "14.5", "2.5", "1", "-1", "0", "16", "130", "1", "0", "80", "0", "1", "50", "1", "29", "10", "80000", "18"},
		new string[]{"41", "31", "高热量弹", "9", "2", "2.8", "130", "3", "0", "16.0", "2.5", "1", "2", "1", "27", "130", "1", "0", "0", "25", "50", "0", "1", "34", "10", "80000", "2"},
		new string[]{"42", "26", "双光束苦无", "1", "3", "0.1", "99", "6", "0", "0.4", "1.2", "2", "-1", "0", "12", "20", "1", "0", "10", "0", "10", "10", "1", "23", "8", "77000", "8"},
	};

	/// <summary>
	/// Uses the same 27-column layout. Its 33 ids run from 0 to 32 with no gap, so each id equals
	/// its row position. getWeaponDataBarrage still searches by id rather than indexing.
	/// </summary>
	public static string[][] weapon_data_barrage = new string[][] {
		new string[]{"0", "2", "损坏的重机枪", "0", "2", "1.5", "1", "1", "0", "0.7", "60.0", "1", "-1", "0", "6", "15", "2", "0", "0", "3000", "0", "0", "-1", "-1", "-1", "0", "1"},
		new string[]{"1", "2", "8mm重机枪", "0", "2", "1.5", "1", "1", "0", "0.2", "31.0", "2", "-1", "0", "6", "25", "2", "0", "0", "3000", "0", "0", "2", "0", "1", "10", "1"},
		new string[]{"2", "2", "10mm重机枪", "0", "2", "1.5", "2", "1", "0", "0.2", "31.0", "2", "-1", "0", "6", "26", "2", "0", "0", "3000", "0", "0", "2", "1", "2", "200", "1"},
		new string[]{"3", "2", "10mm联装重机枪", "0", "2", "1.5", "2", "1", "0", "0.2", "31.0", "3", "-1", "0", "6", "30", "2", "0", "0", "3000", "0", "0", "2", "2", "3", "700", "1"},
		new string[]{"4", "2", "12mm重机枪", "0", "2", "1.5", "3", "1", "0", "0.2", "33.0", "2", "-1", "0", "6", "32", "2", "0", "0", "3000", "0", "0", "2", "3", "2", "1500", "1"},
		new string[]{"5", "13", "试作对空激光", "0", "2", "1.5", "1", "2", "0", "0.3", "10.0", "2", "-1", "0", "7", "20", "2", "0", "1", "0", "0", "0", "-1", "-1", "-1", "0", "1"},
		new string[]{"6", "2", "14mm重机枪", "0", "2", "1.5", "4", "1", "0", "0.2", "35.0", "2", "-1", "0", "6", "32", "2", "0", "0", "3000", "0", "0", "2", "4", "3", "3500", "1"},
		new string[]{"7", "21", "氢弹", "1", "1", "15.0", "30", "1", "0", "8.0", "2.0", "1", "3", "2", "4", "80", "2", "0", "0", "160", "5", "5", "-1", "-1", "-1", "0", "1"},
		new string[]{"8", "23", "光子水雷", "1", "2", "10.0", "20", "3", "1", "6.0", "2.0", "1", "2", "2", "4", "50", "2", "0", "0", "80", "5", "5", "-1", "-1", "-1", "0", "1"},
		new string[]{"9", "23", "联装光子水雷", "1", "2", "10.0", "20", "4", "1", "9.0", "60.0", "3", "2", "2", "4", "100", "2", "0", "0", "80", "5", "5", "2", "8", "3", "12000", "1"},
		new string[]{"10", "13", "对空激光α", "0", "2", "1.5", "2", "2", "0", "0.3", "9.7", "2", "-1", "0", "7", "21", "2", "0", "2", "0", "0", "0", "2", "5", "2", "5000", "1"},
		new string[]{"11", "2", "16mm重机枪", "0", "2", "1.5", "5", "1", "0", "0.2", "37.0", "2", "-1", "0", "6", "33", "2", "0", "0", "3000", "0", "0", "2", "6", "3", "5000", "1"},
		new string[]{"12", "24", "压制红宝石激光", "0", "2", "1.4", "20", "5", "0", "0.2", "15.0", "5", "-1", "0", "7", "999", "2", "0", "5", "0", "1", "1", "-1", "-1", "-1", "0", "1"},
		new string[]{"13", "2", "百万火神机炮", "0", "2", "1.2", "1", "1", "0", "0.2", "5.0", "1", "-1", "0", "6", "20", "2", "0", "0", "1000", "0", "0", "-1", "-1", "-1", "0", "1"},
		new string[]{"14", "2", "18mm重机枪", "0", "2", "1.5", "6", "1", "0", "0.2", "57.0", "2", "-1", "0", "6", "36", "2", "0", "0", "2800", "0", "0", "2", "11", "3", "8000", "1"},
		new string[]{"15", "24", "歼灭红宝石激光", "0", "2", "1.3", "25", "5", "0", "0.2", "16.0", "5", "-1", "0", "7", "999", "2", "0", "10", "0", "1", "1", "-1", "-1", "-1", "0", "1"},
		new string[]{"16", "13", "对空激光β", "0", "2", "1.5", "3", "2", "0", "0.3", "12.0", "2", "-1", "0", "7", "24", "2", "0", "3", "0", "0", "0", "2", "10", "3", "7500", "1"},
		new string[]{"17", "21", "超氢弹", "1", "1", "18.0", "50", "1", "0", "8.1", "2.0", "1", "3", "2", "4", "85", "2", "0", "0", "120", "5", "2", "2", "7", "6", "16000", "1"},
		new string[]{"18", "23", "光子激光", "1", "3", "2.0", "35", "5", "0", "0.3", "60.0", "3", "-1", "0", "7", "999", "2", "0", "6", "0", "5", "5", "-1", "-1", "-1", "0", "1"},
		new string[]{"19", "2", "20mm重机枪", "0", "2", "1.5", "7", "1", "0", "0.2", "57.0", "2", "-1", "0", "6", "40", "2", "0", "0", "2800", "0", "0", "2", "14", "4", "14000", "1"},
		new string[]{"20", "13", "对空激光γ", "0", "2", "1.6", "4", "2", "0", "0.3", "12.0", "2", "-1", "0", "7", "26", "2", "0", "4", "0", "0", "0", "2", "16", "4", "17500", "1"},
		new string[]{"21", "2", "帝国要塞机枪", "0", "2", "2.5", "30", "2", "0", "0.2", "80.0", "10", "-1", "0", "6", "999", "2", "0", "0", "4000", "1", "1", "-1", "-1", "-1", "0", "1"},
		new string[]{"22", "2", "移民船队用防御机枪", "0", "2", "2.2", "1", "1", "0", "0.2", "120.0", "12", "-1", "0", "6", "999", "2", "0", "0", "4200", "1", "1", "-1", "-1", "-1", "0", "1"},
		new string[]{"23", "2", "百万火神机炮2", "0", "3", "1.1", "3", "1", "0", "0.2", "4.8", "1", "-1", "0", "6", "21", "2", "0", "0", "1000", "0", "0", "2", "13", "2", "10000", "1"},
		new string[]{"24", "21", "反应爆雷", "1", "1", "19.0", "100", "1", "0", "7.5", "2.2", "1", "3", "2", "4", "90", "2", "0", "0", "100", "6", "2", "2", "17", "5", "24000", "1"},
		new string[]{"25", "13", "对空激光δ", "0", "2", "1.7", "5", "2", "0", "0.3", "12.2", "2", "-1", "0", "7", "26", "2", "0", "4", "0", "0", "0", "2", "20", "4", "27500", "1"},
		new string[]{"26", "24", "毁灭红宝石激光", "0", "2", "1.4", "30", "5", "0", "0.2", "16.5", "5", "-1", "0", "7", "999", "2", "0", "10", "0", "1", "1", "-1", "-1", "-1", "0", "1"},
		new string[]{"27", "11", "近战用扩散粒子", "1", "2", "1.0", "28", "5", "0", "5.0", "60.0", "8", "-1", "0", "7", "100", "2", "0", "15", "0", "0", "0", "-1", "-1", "-1", "0", "1"},
		new string[]{"28", "13", "粒子火神机炮", "0", "3", "1.1", "3", "2", "0", "0.2", "4.8", "1", "-1", "0", "6", "30", "2", "0", "3", "0", "0", "0", "-1", "-1", "-1", "0", "1"},
		new string[]{"29", "2", "22mm重机枪", "0", "2", "1.5", "8", "1", "0", "0.2", "60.0", "2", "-1", "0", "6", "42", "2", "0", "0", "2750", "0", "0", "2", "19", "4", "44000", "1"},
		new string[]{"30", "2", "百万火神机炮3", "0", "3", "1.1", "4", "1", "0", "0.2", "5.0", "1", "-1", "0", "6", "22", "2", "0", "0", "1000", "0", "0", "2", "23", "3", "32000", "1"},
		new string[]{"31", "34", "重击绿柱石激光", "0", "2", "1.3", "40", "6", "0", "0.2", "38.0", "4", "-1", "0", "7", "2000", "2", "0", "12", "0", "2", "2", "-1", "-1", "-1", "0", "1"},
		new string[]{"32", "23", "多联装速射光子水雷", "1", "2", "20.0", "200", "6", "1", "4.0", "60.0", "10", "2", "2", "4", "2000", "2", "0", "0", "100", "5", "5", "2", "9", "10", "45000", "1"},
	};

	/// <summary>
	/// Pairs with weapon_data_main by row position only, because setEngWeaponData never reads
	/// column 0 here. This table also has no id 38 and has the same 67 rows, so the positions line
	/// up. Adding or removing a row in one table and not the other would shift every later name
	/// onto the wrong weapon.
	/// </summary>
	public static string[][] weapon_data_main_eng = new string[][] {
		new string[]{"0","Broken cannon"},
		new string[]{"1","16cm cannon"},
		new string[]{"2","18cm cannon"},
		new string[]{"3","Prototype beam"},
		new string[]{"4","20-inch mobile laser cannon"},
		new string[]{"5","21st portable laser cannon"},
		new string[]{"6","0type beam"},
		new string[]{"7","22st portable laser cannon"},
		new string[]{"8","20cm cannon"},
		new string[]{"9","1type beam"},
		new string[]{"10","Prototype Beam Gun for SF"},
		new string[]{"11","23-inch mobile laser cannon"},
		new string[]{"12","Prototype rail gun"},
		new string[]{"13","Beta fortress gun"},
		new string[]{"14","2type beam gun"},
		new string[]{"15","20cm consecutive cannon"},
		new string[]{"16","Railgun 1"},
		new string[]{"17","SF beam rifle"},
		new string[]{"18","Twin cannon for SF"},
		new string[]{"19","Anti-ship missile X1"},
		new string[]{"20","Anti-ship missile X2"},
		new string[]{"21","Titania"},
		new string[]{"22","3type beam gun"},
		new string[]{"23","Railgun 2"},
		new string[]{"24","4ytpe beam gun"},
		new string[]{"25","22cm 3consecutive cannon"},
		new string[]{"26","Railgun 3"},
		new string[]{"27","30caliber laser cannon"},
		new string[]{"28","SF Beam Gun"},
		new string[]{"29","Mega beam rifle"},
		new string[]{"30","Prototype Gatling"},
		new string[]{"31","26cm 4consecutive cannon"},
		new string[]{"32","5type beam gun"},
		new string[]{"33","Railgun 4"},
		new string[]{"34","32caliber laser cannon"},
		new string[]{"35","24-inch mobile laser cannon"},
		new string[]{"36","Prototype solar artillery"},
		new string[]{"37","Gatling"},
		new string[]{"39","28cm 5continuous cannon"},
		new string[]{"40","6type beam gun"},
		new string[]{"41","Railgun 5"},
		new string[]{"42","34caliber laser cannon"},
		new string[]{"43","25-inch mobile laser cannon"},
		new string[]{"44","Anti-ship missile X3"},
		new string[]{"45","Photon cannon"},
		new string[]{"46","Gravitational bomb"},
		new string[]{"47","Nebula class fortress gun"},
		new string[]{"48","7type beam gun"},
		new string[]{"49","26-inch mobile laser cannon"},
		new string[]{"50","Bazooka for SF"},
		new string[]{"51","Anti-ship missile X4"},
		new string[]{"52","Diffuse heavy beam gun"},
		new string[]{"53","27-inch mobile laser cannon"},
		new string[]{"54","36caliber laser gun"},
		new string[]{"55","8type beam gun"},
		new string[]{"56","0type heavy beam gun"},
		new string[]{"57","Giga beam rifle"},
		new string[]{"58","Diffuse Beam Gun"},
		new string[]{"59","999expression excavation light cannon"},
		new string[]{"60","30cm 6continuous cannon"},
		new string[]{"61","Railgun 6"},
		new string[]{"62","Heavy guttering"},
		new string[]{"63","Mass ice bullet"},
		new string[]{"64","Beam shield"},
		new string[]{"65",""},
		new string[]{"66",""},
		new string[]{"67",""},
	};

	/// <summary>
	/// Pairs by position with weapon_data_sub, with 42 rows and id 30 absent in both. The row for
	/// id 29 carries a third field, which is never read, because only column 1 is used.
	/// </summary>
	public static string[][] weapon_data_sub_eng = new string[][] {
		new string[]{"0","Mk1 rocket"},
		new string[]{"1","Mk2 rocket"},
		new string[]{"2","Mk2 connected rocket"},
		new string[]{"3","Mk3 rocket"},
		new string[]{"4","Beam sword"},
		new string[]{"5","Iron rod"},
		new string[]{"6","Prototype Spread Gun"},
		new string[]{"7","Prototype Guided Missile"},
		new string[]{"8","Guided missile"},
		new string[]{"9","Mk3 connected rocket"},
		new string[]{"10","Mega beam sword"},
		new string[]{"11","Mk4 connected rocket"},
		new string[]{"12","Beam sword in the ship"},
		new string[]{"13","Photon missile"},
		new string[]{"14","Beam knife"},
		new string[]{"15","Heat rod"},
		new string[]{"16","Guided missile V"},
		new string[]{"17","Mk5 connected rocket"},
		new string[]{"18","Consecrated tracking laser"},
		new string[]{"19","Hi photon missile"},
		new string[]{"20","Diffusion gun G"},
		new string[]{"21","Guided missile V2"},
		new string[]{"22","Mk6 connected rocket"},
		new string[]{"23","Beam kunai"},
		new string[]{"24","Interlock anti-matter rocket"},
		new string[]{"25","Metal Sword"},
		new string[]{"26","Mk7 attached rocket"},
		new string[]{"27","Antimatter rocket"},
		new string[]{"28","Giga beam sword"},
		new string[]{"29","Prototype electromagnetic cannon","18"},
		new string[]{"31","Single tracking laser"},
		new string[]{"32","Consecutive tracking laser +"},
		new string[]{"33","Mk8 connected rocket"},
		new string[]{"34","Prototype high-heat bullet"},
		new string[]{"35","Iron Spear"},
		new string[]{"36","Murakumo Sword"},
		new string[]{"37","Anti-substance diffusion gun"},
		new string[]{"38",""},
		new string[]{"39",""},
		new string[]{"40",""},
		new string[]{"41",""},
		new string[]{"42",""},
	};

	/// <summary>
	/// Pairs by position with weapon_data_barrage. Both tables have 33 rows.
	/// </summary>
	public static string[][] weapon_data_barrage_eng = new string[][] {
		new string[]{"0","Broken gunshot"},
		new string[]{"1","8mm machine locus"},
		new string[]{"2","10mm machine locus"},
		new string[]{"3","10mm consecutive machine locus"},
		new string[]{"4","12mm machine locus"},
		new string[]{"5","Prototype anti-air laser"},
		new string[]{"6","14mm machine locus"},
		new string[]{"7","Nuclear fusion explosion"},
		new string[]{"8","Photon mine"},
		new string[]{"9","Consecutive photon mine"},
		new string[]{"10","Anti-aero laser α"},
		new string[]{"11","16mm machine locus"},
		new string[]{"12","Controlled ruby \u200B\u200Blaser"},
		new string[]{"13","Mega balkan"},
		new string[]{"14","18mm machine locus"},
		new string[]{"15","Annihilation ruby \u200B\u200Blaser"},
		new string[]{"16","Anti-aero laser β"},
		new string[]{"17","Super fusion bomb stone"},
		new string[]{"18","Photon laser"},
		new string[]{"19","20mm machine locus"},
		new string[]{"20","Anti-aero laser γ"},
		new string[]{"21","Empire Fortress Machine"},
		new string[]{"22","Defensive machine gun for immigration fleet"},
		new string[]{"23","Mega balkan2"},
		new string[]{"24","Reactive explosion"},
		new string[]{"25","Anti-aero laserδ"},
		new string[]{"26","Destructive ruby \u200B\u200Blaser"},
		new string[]{"27","Diffusion beam for proximity"},
		new string[]{"28","Beam Vulcan"},
		new string[]{"29","22mm machine locus"},
		new string[]{"30","Mega balkan3"},
		new string[]{"31",""},
		new string[]{"32",""},
	};


	/// <summary>
	/// Returns a copy of the main row whose column 0 equals weapon_no. For example, 39 matches the
	/// row at position 38, while 38 matches nothing.
	/// </summary>
	public static string[] getWeaponDataMain(int weapon_no){
		// There are 99 slots, but rows hold 27 fields, so slots 27 to 98 stay null. If no id
		// matches, all 99 slots stay null, so a caller can only detect a miss by checking slot 0
		// for null. A row longer than 99 fields would make CopyTo throw.
		string[] rBuf = new string[99];
		// This is a linear scan that parses column 0 of each row as it goes. A row whose id is not
		// integer text throws FormatException, even if the wanted row comes later.
		for(int i = 0; i < weapon_data_main.GetLength(0); i ++){
			if(int.Parse(weapon_data_main[i][0]) == weapon_no){
				// CopyTo fills a new array, so writing into the returned array leaves the table
				// untouched. It also means a later setEngWeaponData call does not reach this copy.
				weapon_data_main[i].CopyTo(rBuf,0);
				// Stops at the first match, so if two rows ever shared an id, the earlier row
				// would be returned.
				break;
			}
		}
		// The returned array has 99 slots whether or not a row was found.
		return rBuf;
	}
	/// <summary>
	/// Works like getWeaponDataMain, on the sub table. For example, 31 is found at position 30,
	/// while 30 returns 99 nulls.
	/// </summary>
	public static string[] getWeaponDataSub(int weapon_no){
		// Slots past the 27 copied fields stay null. All slots stay null when no id matches.
		string[] rBuf = new string[99];
		for(int i = 0; i < weapon_data_sub.GetLength(0); i ++){
			// Parses every row's id until a match. Non-integer text in column 0 throws.
			if(int.Parse(weapon_data_sub[i][0]) == weapon_no){
				// Copies into a fresh array, so the caller can change the result without altering
				// the table.
				weapon_data_sub[i].CopyTo(rBuf,0);
				break;
			}
		}
		return rBuf;
	}
	/// <summary>
	/// Works like getWeaponDataMain, on the barrage table. Here ids and positions agree, so 5 is
	/// found at position 5.
	/// </summary>
	public static string[] getWeaponDataBarrage(int weapon_no){
		// Slots past the 27 copied fields stay null. All slots stay null when no id matches.
		string[] rBuf = new string[99];
		for(int i = 0; i < weapon_data_barrage.GetLength(0); i ++){
			// Parses every row's id until a match. Non-integer text in column 0 throws.
			if(int.Parse(weapon_data_barrage[i][0]) == weapon_no){
				// Copies into a fresh array, so the caller can change the result without altering
				// the table.
				weapon_data_barrage[i].CopyTo(rBuf,0);
				break;
			}
		}
		return rBuf;
	}
	/// <summary>
	/// Returns a copy of one table (0 main, 1 sub, 2 barrage) with its rows grouped by the integer
	/// in column 14. Groups come in ascending order from 0 up to one less than the first-dimension
	/// length of NameData.WEAPON_TYPE, and rows keep their table order within each group.
	/// </summary>
	public static string[][] getWeaponDataSortList(int weapon_type){
		// Only reached as the result when weapon_type is not 0, 1 or 2. The caller then gets 99
		// null rows and no error.
		string[][] rBuf = new string[99][];

		// For example, on the main table, if NameData.WEAPON_TYPE has at least six rows, the
		// column 14 value 1 rows come first (ids 3, 6, 9 and on), then the value 5 rows (ids 27,
		// 34, 42, 54), then the value 8 rows, and so on.
		if(weapon_type == 0){
			// Sized to the table's row count. A row whose column 14 is negative, or not below the
			// WEAPON_TYPE length, is never copied, so that many null entries remain at the end.
			rBuf = new string[weapon_data_main.GetLength(0)][];
			int tIndex = 0;
			// Each pass of j collects one group. Because a row's column 14 equals at most one j,
			// no row is copied twice and tIndex never passes the array length.
			for(int j = 0; j < NameData.WEAPON_TYPE.GetLength(0); j ++){
				// Rescans the whole table for every group, so work grows with rows times groups,
				// with an int.Parse of column 14 each time. Non-integer text there throws.
				for(int i=0;i<weapon_data_main.GetLength(0);i++){
					if(int.Parse(weapon_data_main[i][14]) == j){
						// Each copy is sized to its own source row, unlike the 99-slot arrays from
						// the single-row getters.
						rBuf[tIndex] = new string[weapon_data_main[i].GetLength(0)];
						// Copies the row rather than sharing it, so renaming done later by
						// setEngWeaponData does not show in this result.
						weapon_data_main[i].CopyTo(rBuf[tIndex],0);
						// tIndex is the next free slot and finally equals the number of rows whose
						// key fell inside the group range.
						tIndex ++;
					}
				}
			}
		}else if(weapon_type == 1){
			// The sub table is handled the same way. Its column 14 values include 2, 3, 12, 13,
			// 16, 18, 27, 28 and 29, so all of its rows appear only if WEAPON_TYPE has at least 30
			// rows.
			rBuf = new string[weapon_data_sub.GetLength(0)][];
			int tIndex = 0;
			// Groups are again visited in ascending j order, and each group's rows keep their
			// table order.
			for(int j = 0; j < NameData.WEAPON_TYPE.GetLength(0); j ++){
				for(int i=0;i<weapon_data_sub.GetLength(0);i++){
					// Non-integer text in column 14 throws FormatException here as well.
					if(int.Parse(weapon_data_sub[i][14]) == j){
						rBuf[tIndex] = new string[weapon_data_sub[i].GetLength(0)];
						// Each row is copied into its own new array, so the result does not share
						// rows with the table.
						weapon_data_sub[i].CopyTo(rBuf[tIndex],0);
						tIndex ++;
					}
				}
			}
		}else if(weapon_type == 2){
			// The barrage table is handled the same way. If WEAPON_TYPE has at least eight rows,
			// the column 14 value 4 rows (ids 7, 8, 9, 17, 24, 32) come first, then the value 6
			// rows, then the value 7 rows.
			rBuf = new string[weapon_data_barrage.GetLength(0)][];
			int tIndex = 0;
			// Groups are visited in ascending j order.
			for(int j = 0; j < NameData.WEAPON_TYPE.GetLength(0); j ++){
				for(int i=0;i<weapon_data_barrage.GetLength(0);i++){
					// Non-integer text in column 14 throws FormatException here as well.
					if(int.Parse(weapon_data_barrage[i][14]) == j){
						rBuf[tIndex] = new string[weapon_data_barrage[i].GetLength(0)];
						// Each row is copied into its own new array.
						weapon_data_barrage[i].CopyTo(rBuf[tIndex],0);
						tIndex ++;
					}
				}
			}
		}
		
		// On the three valid paths, this is a new outer array of new row arrays. Callers can
		// reorder or edit it freely.
		return rBuf;

	}

	/// <summary>
	/// Overwrites column 2 of every data row with the English name at the same position, unless
	/// that name is empty. The original names are not kept anywhere, so nothing here can switch
	/// back. Calling it again writes the same values, so a repeat call has no further effect.
	/// </summary>
	public static void setEngWeaponData(){
		
		// Pairs each English row with the data row at the same position and never compares ids in
		// column 0. An English table with more rows than its data table would throw
		// IndexOutOfRangeException.
		for(int i=0;i<weapon_data_main_eng.Length;i++){
			if(weapon_data_main_eng[i][1] != string.Empty){
				// Replaces the name inside the shared row itself. Every later read of the table,
				// and every later copy from the getters, sees the new name, but copies fetched
				// earlier keep the old one. So this should run before rows are fetched for
				// display.
				weapon_data_main[i][2] = weapon_data_main_eng[i][1];
			}
		}
		// The sub tables line up because both lack id 30 and both have 42 rows.
		for(int i=0;i<weapon_data_sub_eng.Length;i++){
			if(weapon_data_sub_eng[i][1] != string.Empty){
				// Only column 2 changes. The other fields of the sub row stay as they were.
				weapon_data_sub[i][2] = weapon_data_sub_eng[i][1];
			}
		}
		// The barrage tables have 33 rows each, and their positions equal their ids.
		for(int i=0;i<weapon_data_barrage_eng.Length;i++){
			if(weapon_data_barrage_eng[i][1] != string.Empty){
				// Writes into the shared barrage row, so getWeaponDataBarrage and
				// getWeaponDataSortList(2) return the new name from now on.
				weapon_data_barrage[i][2] = weapon_data_barrage_eng[i][1];
			}
		}
	}

}
