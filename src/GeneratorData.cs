/*
 * A static table of 60 generator rows, all fields kept as strings, with a lookup by generator
 * number and a switch of the name column to English. getGeneratorData scans generator_data for the
 * row whose column 0 equals the requested number and returns it copied into a larger array.
 * setEngGeneratorData writes the English names from generator_data_eng over column 1 of
 * generator_data in place, so the name a lookup returns depends on whether that call has already
 * run. Both tables list numbers 0 to 59 in the same order, which is what lets the English pass
 * pair rows by index alone.
 */
using UnityEngine;

public static class GeneratorData
{

	/// <summary>
	/// Every field is a string, so callers must parse the numeric columns themselves. Rows come in
	/// blocks of ten lettered A to J, and each row's column 0 equals its index in the array. Column
	/// 6 holds either -1 or 3. Every row with -1 has 0 in columns 7, 8 and 9, as in rows 0, 20 to
	/// 29 and 40 to 49.
	/// </summary>
	public static string[][] generator_data = new string[][]{
							//0generatorno、1ジェネレーター名、2シップレア度、3シップタイプ、4効果対象人数、5効果消費燃料、6効果ダウン対象、7ダウン比率、8ダウン時間、9値段
							new string[]{"0" ,"轻燃料炉A", "1", "1", "1", "1", "-1", "0", "0", "0"},
							new string[]{"1" ,"轻燃料炉B", "2", "1", "1", "1", "3", "0", "1", "100"},
							new string[]{"2" ,"轻燃料炉C", "4", "1", "1", "1", "3", "1", "2", "300"},
							new string[]{"3" ,"轻燃料炉D", "7", "1", "1", "1", "3", "2", "2", "600"},
							new string[]{"4" ,"轻燃料炉E", "11", "1", "1", "1", "3", "3", "2", "1000"},
							new string[]{"5" ,"轻燃料炉F", "16", "1", "1", "1", "3", "4", "2", "1500"},
							new string[]{"6" ,"轻燃料炉G", "22", "1", "1", "1", "3", "5", "2", "2100"},
							new string[]{"7" ,"轻燃料炉H", "29", "1", "1", "1", "3", "6", "2", "2800"},
							new string[]{"8" ,"轻燃料炉I", "37", "1", "1", "1", "3", "7", "2", "3600"},
							new string[]{"9" ,"轻燃料炉J", "45", "1", "1", "1", "3", "8", "2", "4500"},

							new string[]{"10" ,"原子炉A", "70", "2", "2", "10", "3", "9", "2", "7000"},
							new string[]{"11" ,"原子炉B", "80", "2", "2", "10", "3", "10", "2", "8000"},
							new string[]{"12" ,"原子炉C", "90", "2", "2", "10", "3", "11", "2", "9000"},
							new string[]{"13" ,"原子炉D", "100", "2", "2", "10", "3", "12", "2", "10000"},
							new string[]{"14" ,"原子炉E", "110", "2", "2", "10", "3", "13", "2", "11000"},
							new string[]{"15" ,"原子炉F", "125", "2", "2", "10", "3", "14", "2", "12500"},
							new string[]{"16" ,"原子炉G", "140", "2", "2", "10", "3", "15", "2", "14000"},
							new string[]{"17" ,"原子炉H", "155", "2", "2", "10", "3", "16", "2", "15500"},
							new string[]{"18" ,"原子炉I", "170", "2", "2", "10", "3", "17", "2", "17000"},
							new string[]{"19" ,"原子炉J", "190", "2", "2", "10", "3", "18", "2", "19000"},

							new string[]{"20" ,"试作湮灭机关A", "350", "10", "5", "999", "-1", "0", "0", "0"},
							new string[]{"21" ,"试作湮灭机关B", "400", "15", "5", "999", "-1", "0", "0", "0"},
							new string[]{"22" ,"试作湮灭机关C", "450", "20", "5", "999", "-1", "0", "0", "0"},
							new string[]{"23" ,"试作湮灭机关D", "500", "25", "5", "999", "-1", "0", "0", "0"},
							new string[]{"24" ,"试作湮灭机关E", "550", "30", "5", "999", "-1", "0", "0", "0"},
							new string[]{"25" ,"试作湮灭机关F", "600", "35", "5", "999", "-1", "0", "0", "0"},
							new string[]{"26" ,"试作湮灭机关G", "650", "40", "5", "999", "-1", "0", "0", "0"},
							new string[]{"27" ,"试作湮灭机关H", "700", "45", "5", "999", "-1", "0", "0", "0"},
							new string[]{"28" ,"试作湮灭机关I", "750", "50", "5", "999", "-1", "0", "0", "0"},
							new string[]{"29" ,"试作湮灭机关J", "800", "55", "5", "999", "-1", "0", "0", "0"},

							new string[]{"30" ,"核融合炉A", "220", "3", "3", "20", "3", "19", "3", "30000"},
							new string[]{"31" ,"核融合炉B", "240", "3", "3", "20", "3", "30", "2", "32000"},
							new string[]{"32" ,"核融合炉C", "260", "3", "3", "20", "3", "31", "2", "34000"},
							new string[]{"33" ,"核融合炉D", "280", "3", "3", "20", "3", "32", "2", "36000"},
							new string[]{"34" ,"核融合炉E", "300", "3", "3", "20", "3", "33", "2", "38000"},
							new string[]{"35" ,"核融合炉F", "320", "3", "3", "20", "3", "34", "2", "40000"},
							new string[]{"36" ,"核融合炉G", "340", "3", "3", "20", "3", "35", "2", "42000"},
							new string[]{"37" ,"核融合炉H", "360", "3", "3", "20", "3", "36", "2", "44500"},
							new string[]{"38" ,"核融合炉I", "380", "3", "3", "20", "3", "37", "2", "46000"},
							new string[]{"39" ,"核融合炉J", "400", "3", "3", "20", "3", "38", "2", "50000"},

							new string[]{"40" ,"湮灭机关A", "1050", "60", "5", "2000", "-1", "0", "0", "0"},
							new string[]{"41" ,"湮灭机关B", "1100", "65", "5", "2000", "-1", "0", "0", "0"},
							new string[]{"42" ,"湮灭机关C", "1150", "70", "5", "2000", "-1", "0", "0", "0"},
							new string[]{"43" ,"湮灭机关D", "1200", "75", "5", "2000", "-1", "0", "0", "0"},
							new string[]{"44" ,"湮灭机关E", "1250", "80", "5", "2000", "-1", "0", "0", "0"},
							new string[]{"45" ,"湮灭机关F", "1300", "85", "5", "2000", "-1", "0", "0", "0"},
							new string[]{"46" ,"湮灭机关G", "1350", "90", "5", "2000", "-1", "0", "0", "0"},
							new string[]{"47" ,"湮灭机关H", "1400", "95", "5", "2000", "-1", "0", "0", "0"},
							new string[]{"48" ,"湮灭机关I", "1450", "100", "5", "2000", "-1", "0", "0", "0"},
							new string[]{"49" ,"湮灭机关J", "1500", "105", "5", "2000", "-1", "0", "0", "0"},

							new string[]{"50" ,"反物质炉A", "520", "5", "3", "60", "3", "39", "3", "60000"},
							new string[]{"51" ,"反物质炉B", "540", "5", "3", "60", "3", "50", "2", "65000"},
							new string[]{"52" ,"反物质炉C", "560", "5", "3", "60", "3", "51", "2", "70000"},
							new string[]{"53" ,"反物质炉D", "580", "5", "3", "60", "3", "52", "2", "75000"},
							new string[]{"54" ,"反物质炉E", "600", "5", "3", "60", "3", "53", "2", "80000"},
							new string[]{"55" ,"反物质炉F", "620", "5", "3", "60", "3", "54", "2", "85000"},
							new string[]{"56" ,"反物质炉G", "640", "5", "3", "60", "3", "55", "2", "90000"},
							new string[]{"57" ,"反物质炉H", "660", "5", "3", "60", "3", "56", "2", "95000"},
							new string[]{"58" ,"反物质炉I", "680", "5", "3", "60", "3", "57", "2", "100000"},
							new string[]{"59" ,"反物质炉J", "700", "5", "3", "60", "3", "58", "2", "105000"}

	};

	/*
	 	GeneratorNoをキーにGenerator情報を取得
	 */
	public static string[] getGeneratorData(int generator_no )
	{
		// The result has 99 slots, but a row has only 10 fields, so slots 10 to 98 stay null. If
		// no row matches, all 99 slots stay null and no exception is thrown, so a caller can test
		// arr[0] for null to detect an unknown number. Because the row is copied, writing into the
		// returned array does not change the table.
		string[] arr = new string[99];
		// On a jagged array, GetLength(0) is the same as Length. This is a linear scan of all 60
		// rows.
		for (int i = 0; i < generator_data.GetLength(0); i++) {
			// Each row's id string is parsed on every pass, and int.Parse throws FormatException
			// if an id is not an integer. Example: generator_no 31 matches at i = 31, since the
			// ids follow the row order.
			if (int.Parse(generator_data [i] [0]) == generator_no) {
				// Copies the row's 10 string references into slots 0 to 9 of arr.
				generator_data [i].CopyTo (arr, 0);
				// The scan stops at the first match, so if an id appeared twice only the earlier
				// row would ever be returned.
				break;
			}
		}
		// The result is either the matched row padded with nulls or an array that is entirely
		// null.
		return arr;
	}

	/// <summary>
	/// Holds only the number and name columns, in the same row order as generator_data.
	/// setEngGeneratorData relies on that order because it matches rows by position rather than by
	/// column 0.
	/// </summary>
	public static string[][] generator_data_eng = new string[][]{
		//0generatorno、1ジェネレーター名
		new string[]{"0" ,"Light fuel furnace A"},
		new string[]{"1" ,"Light fuel furnace B"},
		new string[]{"2" ,"Light fuel furnace C"},
		new string[]{"3" ,"Light fuel furnace D"},
		new string[]{"4" ,"Light fuel furnace E"},
		new string[]{"5" ,"Light fuel furnace F"},
		new string[]{"6" ,"Light fuel furnace G"},
		new string[]{"7" ,"Light fuel furnace H"},
		new string[]{"8" ,"Light fuel furnace I"},
		new string[]{"9" ,"Light fuel furnace J"},

		new string[]{"10" ,"Reactor A"},
		new string[]{"11" ,"Reactor B"},
		new string[]{"12" ,"Reactor C"},
		new string[]{"13" ,"Reactor D"},
		new string[]{"14" ,"Reactor E"},
		new string[]{"15" ,"Reactor F"},
		new string[]{"16" ,"Reactor G"},
		new string[]{"17" ,"Reactor H"},
		new string[]{"18" ,"Reactor I"},
		new string[]{"19" ,"Reactor J"},

		new string[]{"20" ,"Prototype Pair annihilation agency A"},
		new string[]{"21" ,"Prototype Pair annihilation agency B"},
		new string[]{"22" ,"Prototype Pair annihilation agency C"},
		new string[]{"23" ,"Prototype Pair annihilation agency D"},
		new string[]{"24" ,"Prototype Pair annihilation agency E"},
		new string[]{"25" ,"Prototype Pair annihilation agency F"},
		new string[]{"26" ,"Prototype Pair annihilation agency G"},
		new string[]{"27" ,"Prototype Pair annihilation agency H"},
		new string[]{"28" ,"Prototype Pair annihilation agency I"},
		new string[]{"29" ,"Prototype Pair annihilation agency J"},

		new string[]{"30" ,"Fusion Reactor A"},
		new string[]{"31" ,"Fusion Reactor B"},
		new string[]{"32" ,"Fusion Reactor C"},
		new string[]{"33" ,"Fusion Reactor D"},
		new string[]{"34" ,"Fusion Reactor E"},
		new string[]{"35" ,"Fusion Reactor F"},
		new string[]{"36" ,"Fusion Reactor G"},
		new string[]{"37" ,"Fusion Reactor H"},
		new string[]{"38" ,"Fusion Reactor I"},
		new string[]{"39" ,"Fusion Reactor J"},

		new string[]{"40" ,"Pair annihilation agency A"},
		new string[]{"41" ,"Pair annihilation agency B"},
		new string[]{"42" ,"Pair annihilation agency C"},
		new string[]{"43" ,"Pair annihilation agency D"},
		new string[]{"44" ,"Pair annihilation agency E"},
		new string[]{"45" ,"Pair annihilation agency F"},
		new string[]{"46" ,"Pair annihilation agency G"},
		new string[]{"47" ,"Pair annihilation agency H"},
		new string[]{"48" ,"Pair annihilation agency I"},
		new string[]{"49" ,"Pair annihilation agency J"},

		new string[]{"50" ,"Antimatter Reactor A"},
		new string[]{"51" ,"Antimatter Reactor B"},
		new string[]{"52" ,"Antimatter Reactor C"},
		new string[]{"53" ,"Antimatter Reactor D"},
		new string[]{"54" ,"Antimatter Reactor E"},
		new string[]{"55" ,"Antimatter Reactor F"},
		new string[]{"56" ,"Antimatter Reactor G"},
		new string[]{"57" ,"Antimatter Reactor H"},
		new string[]{"58" ,"Antimatter Reactor I"},
		new string[]{"59" ,"Antimatter Reactor J"}
	};

	/*
		英語データをセット
	*/
	public static void setEngGeneratorData(){
		//							0generatorno、1ジェネレーター名
		for (int i = 0; i < generator_data_eng.Length; i++) {
			// This overwrites the shared table in place, so every later getGeneratorData call
			// returns the English name, and nothing in this class restores the original names.
			// Calling it again writes the same values, so repeat calls have no further effect.
			// Rows are paired by index: if generator_data_eng ever had more rows than
			// generator_data this would throw IndexOutOfRangeException, and if the two tables were
			// reordered differently, names would land on the wrong generators.
			generator_data[i][1] = generator_data_eng[i][1];
		}
	}
}
