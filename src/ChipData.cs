/// <summary>
/// Holds a static table of chip upgrades, one string row per chip, and can swap each row's name and
/// description for English text. setEngChipData copies chip_data_eng over those two columns in
/// place. The change therefore lasts for the rest of the run and is seen by every reader of
/// chip_data.
/// </summary>
public static class ChipData{

		/// <summary>
		/// Column 0 equals the row index, and columns 3 and 4 are the display name and description
		/// in Chinese. Column 5 is column 0 minus one, which gives -1 in the first row. Columns 1
		/// and 2 are numeric strings.
		/// </summary>
		public static string[][] chip_data = {
				new string[]{"0","1","5","AUTO性能UP","AUTO瞄准修正功能提升","-1"},
				new string[]{"1","3","99","抗火灾防御","提升抗火灾力[Lv+]","0"},
				new string[]{"2","3","99","抗电磁防御","提升抗电磁力[Lv+]","1"},
				new string[]{"3","6","99","自动装填","缩短装填时间[Lv%-]","2"},
				new string[]{"4","10","99","超时空警报","增加1关敌人出现数上限[Lv+]","3"},
				new string[]{"5","20","50","声东击西","散布虚假情报，分散敌人[Lv/10+]","4"},
				new string[]{"6","50","99","重力震推进","在舰前方引发重力震，获得推力[Lv/50-]","5"},
				new string[]{"7","20","300","压缩弹舱","压缩物理空间，增加弹药搭载量[Lv%]","6"},
				new string[]{"8","200","10","四次元收纳库","将舰载机收纳在四次元空间[Lv+]","7"},
				new string[]{"9","500","5","短距离跳跃","根据Lv，在关卡内进行短距离瞬移","8"},
				new string[]{"10","20","99","主弹道计算","缩窄主炮的散布界[Lv%-]","9"},
				new string[]{"11","20","99","副弹道计算","缩窄副炮的散布界[Lv%-]","10"},
				new string[]{"12","1","1","时空制御","可以指定战斗时用1.X倍速","11"},
				new string[]{"13","20","90","E消耗效率化","减少能量兵器消耗的屏障量[Lv%-]","12"},
				new string[]{"14","100","20","主炮实弹贯通强化","提高主炮的贯通力[Lv+]","13"},
				new string[]{"15","100","20","副炮实弹贯通强化","提高副炮的贯通力[Lv+]","14"}
		};

		/// <summary>
		/// Row i here lines up with row i of chip_data and holds only the name and then the
		/// description.
		/// </summary>
		public static string[][] chip_data_eng = {
				new string[]{"AUTO performance UP","AUTO's aim correction function raises"},
				new string[]{"vs fire control","raising the fire power [Lv +]"},
				new string[]{"vs. electromagnetic defense","increase electromagnetic force [Lv +] "},
				new string[]{"auto loading","shortening loading time [Lv% -]"},
				new string[]{"super spatiotemporal alarm ","increase the maximum number of occurrences of one stage enemy [Lv +] "},
				new string[]{"Otri Great Operation","Distribute False Information, Distribute Enemies [Lv / 10 +]"},
				new string[]{"Gravity Earthquake Promotion","Generating Thrust by Generating a Gravity Shock ahead of the Ship [Lv / 50 -] "},
				new string[]{"Compressed magazine","Compress physical space, increase ammunition loading [Lv%] "},
				new string[]{"Four-dimensional hangar","Store aircraft in four-dimensional space [Lv +]"},
				new string[]{"Short-distance leap","Lv minutes, warp stage short distance"},
				new string[]{"Main trajectory calculation","narrow the distribution field of the main gun [Lv% -] "},
				new string[]{"Compute sub trajectory","narrow the distribution field of sub-cannon [Lv% -] "},
				new string[]{"space-time control","1.X times speed can be specified in battle"},
				new string[]{"Improve energy consumption efficiency","Reduce the consumption barrier amount of energy weapons [Lv% -]"},
				new string[]{"Enhancement of main gunshot penetration","Increase penetrating power of main gun [Lv +] "},
				new string[]{"Enhancement of sub gunshot penetration","Increase penetrating power of sub gun [Lv +] "}
		};

		public static void setEngChipData(){
				// The loop bound comes from the English table, so it must have no more rows than
				// chip_data. Running it again writes the same values and changes nothing further.
				for(int num = 0; num < chip_data_eng.Length;num++){
						chip_data[num][3] = chip_data_eng[num][0];
						chip_data[num][4] = chip_data_eng[num][1];
				}
		}

}
