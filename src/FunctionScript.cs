/*
 * Static helpers hold the game's progression arithmetic: level thresholds and bonuses from
 * experience, gold and cost formulas, calendar advancement with daily income, enemy difficulty
 * scaling, chip lookups and per-area clear records. Most take the shared DataObjectScript state
 * and read it, while DateAdd, DateAddOnly and setSoloClearPoint change it in place. Several build
 * on each other: getJobBonusF uses getJobLevel, which walks getJobLevelEXP; checkNeedGold chains
 * checkOutGold and getEarthLevelReduceCost; DateAdd applies getHoliday to the date it ends on.
 * Several read data-table rows as string arrays and parse fixed columns.
 */
using UnityEngine;

public class FunctionScript  {

	//JobLevel
	public static int getJobLevel(int job_exp){
		int jobLevel = 0;
		// Finds the first level whose threshold is at least job_exp. Example: exp 5 gives 0, exp 6
		// gives 2, since level 1 also needs 5, and exp 21 gives 3 because level 2 needs 20. Zero
		// or negative exp gives 0.
		for (; job_exp > getJobLevelEXP(jobLevel); jobLevel ++) {
		}
		return jobLevel;
	}

	//JobLevelEXP
	public static int getJobLevelEXP(int job_level){
		// The threshold is 5 × level², so levels 2 and 3 need 20 and 45. Level 0 would give 0, so
		// it is raised to 5, which makes levels 0 and 1 share a threshold.
		int checkEXP = 5;
		checkEXP *= job_level * job_level;
		if (checkEXP == 0) {
			checkEXP = 5;
		}
		return checkEXP;
	}
	
	// JobLv
	public static float getJobBonusF(int job_exp,float value,int per){
		int jobLevel = FunctionScript.getJobLevel (job_exp);
		
		float returnValue = 0;
		
		
		// Only the extra amount is returned, at per percent for each level plus one. Example: exp
		// 21 gives level 3, so per 10 on value 200 gives 200 × 1.4 − 200 = 80. per × (jobLevel +
		// 1) is an int product taken before the float division, so no fraction is lost.
		returnValue = value * (1f + per * (jobLevel + 1) / 100f) - value;
		
		return returnValue;
	}


	//EarthLv At Pop
	public static int getEarhLevelPop(int earth_level){
		int ret = 0;
		
		// This grows with the square of the level: level 2 gives 15 × 5 = 75.
		ret = 15 * (1 + (earth_level * earth_level));
		
		return ret;
	}
	//EarthLv At Gold
	public static int getEarhLevelGold(int earth_level){
		int ret = 0;
		
		// Same curve as the population formula at 25 per step: level 2 gives 125.
		ret = 25 * (1 + (earth_level * earth_level));
		
		return ret;
	}

	//getStatusLevelUpCheck
	public static int getStatusLevelUpCheck(int status_level) {
		int returnValue = 0;
		
		// Level 3 needs 10 × (1 + 9) = 100.
		returnValue = 10*(1+(status_level*status_level));
		
		return returnValue;
	}

	//getWeight
	public static int getWeight(DataObjectScript DOS) {

		string[] weaponData = WeaponData.getWeaponDataMain ((int)DOS.main_weapon_no);
		string[] subweaponData = WeaponData.getWeaponDataSub ((int)DOS.sub_weapon_no);
		string[] burrageweaponData = WeaponData.getWeaponDataBarrage ((int)DOS.barrage_weapon_no);
		// When the ship row's column 11 is not positive, this array of nulls stays in place, so
		// the index 23 check below adds no sub-ship weight.
		string[] subshipData = new string[99]; 
		if(int.Parse(PlayerData.getPlayerData((int)DOS.ship_no)[11])>0)
		{
			subshipData = PlayerData.getPlayerData ((int)DOS.subship_no);
		}
		string[] generatorData = GeneratorData.getGeneratorData ((int)DOS.generator_no);
		
		// Each table keeps weight in a fixed column: 15 for weapons, 5 for generators and 23 for
		// ships. A null entry counts as zero, while non-numeric text makes int.Parse throw.
		int weight=0;
		if(weaponData [15]!=null){
			weight += int.Parse (weaponData[15]);
		}
		if(subweaponData [15]!=null){
			weight += int.Parse (subweaponData[15]);
		}
		if(burrageweaponData [15]!=null){
			weight += int.Parse (burrageweaponData[15]);
		}
		if(generatorData [5]!=null){
			weight += int.Parse (generatorData[5]);
		}
		if(subshipData [23]!=null){
			weight += int.Parse (subshipData[23]);
		}
		return weight;
	}

	public static int checkGold(int devGold,int devNum,int needNum){
		
		int minusNum = devNum - needNum;
		// Each unit by which devNum exceeds needNum takes 1% off, capped at 99%. Example: 1000
		// gold at 15 against 10 gives 950, and 100 gold with a surplus of 80 gives 20, which is
		// raised to 30. With no surplus the price is returned unchanged, even below 30.
		if( minusNum > 0){
			if(minusNum >= 100){
				minusNum = 99;
			}
			devGold -= (Mathf.FloorToInt(devGold * (minusNum/100f)));
			//Min
			if(devGold < 30){
				devGold = 30;
			}
		}
		return devGold;
	}

	//EarthLv At ReduceCost
	public static int checkNeedGold(int devGold,int LvNum,int needLvNum,int eath_level){
		// checkOutGold has no 99% cap. Its result is divided by three rounding up, then reduced by
		// the earth-level percent rounding down. Example: 900 gold at 12 against 10 with earth
		// level 5 gives 882, then 294, then 291.
		int needGold = FunctionScript.checkOutGold(devGold,LvNum,needLvNum);
		needGold = Mathf.CeilToInt( needGold/3f );
		needGold = Mathf.FloorToInt( needGold - (needGold * (FunctionScript.getEarthLevelReduceCost(eath_level)/100f)));
		

		// devGold / 100 is integer division, so 950 gives 9. The minimum of 10 applies only when
		// needGold falls below this value: a result of 7 against a minimum of 5 stays 7, while 0
		// against 5 becomes 10.
		int minGold = Mathf.FloorToInt(devGold / 100);
		if(needGold < minGold){
			needGold = minGold;
			if(needGold < 10){
				needGold = 10;
			}
		}
		return needGold;
	}

	public static int checkOutGold(int devGold,int devNum,int needNum){
		int minusNum = devNum - needNum;
		if( minusNum > 0){
			// This takes 1% off per surplus unit with no cap or minimum. A surplus of 100 gives 0,
			// and a surplus of 150 turns 1000 into −500.
			devGold -= (Mathf.FloorToInt(devGold * (minusNum/100f)));
		}
		return devGold;
	}

	//EarthLv At ReduceCost Per
	public static float getEarthLevelReduceCost(int eath_level){
		float returnValue = 0f;
		// The result is a percent: level 10 gives 2, which checkNeedGold divides by 100.
		returnValue = eath_level*0.2f;
		
		return returnValue;
	}

	//DateAdd
	public static int[] DateAdd(int add_date ,DataObjectScript DOS){
		int[] returnValue = new int[2];
		float multipulFloat = 1f;
		//ClaerBounus
		if (DOS.stage_clear) {
			if( DOS.enemy_level == 4){
				multipulFloat = 5f;
			}else if( DOS.enemy_level == 3){
				multipulFloat = 3f;
			}else if( DOS.enemy_level == 2){
				multipulFloat = 2f;
			}else if( DOS.enemy_level == 1){
				multipulFloat = 1.5f;
			}
		}
		
		
		// Months are 30 days, with day 31 wrapping to 1 and month 13 wrapping to 1 while the year
		// increments. With zero or negative add_date no day passes, but the holiday bonus below
		// still applies to the current date.
		while (add_date > 0) {
			add_date--;
			DOS.game_date ++;
			if (DOS.game_date >= 31){
				DOS.game_date = 1;
				DOS.game_month ++;
				if(DOS.game_month >= 13){
					DOS.game_month = 1;
					DOS.game_year ++;
				}
			}
			
			// Integer Random.Range excludes its max, so the daily gain is 0 to earth_level − 1
			// before the status bonus under key 11. Earth level 0 gives 0.
			int earth_level_15 = Random.Range(0,(int)DOS.earth_level);
			if (DOS.status_list.ContainsKey (11)) {
				earth_level_15 += DOS.status_list[11];
			}
			if(DOS.stage_clear){
				// The product is rounded up, so a gain of 3 at 1.5 becomes 5.
				earth_level_15 = Mathf.CeilToInt((earth_level_15 * multipulFloat));
			}
			
			DOS.population += earth_level_15;
			returnValue[0] += earth_level_15;
			
			int class_gold = 0;
			// Column 4 of the class row is added to earth_level as the day's gold.
			class_gold = int.Parse(JobClassData.getClassData((int)DOS.class_id)[4]);
			int earth_level_25 = (int)DOS.earth_level + class_gold;
			if(DOS.stage_clear){
				earth_level_25 = Mathf.CeilToInt((earth_level_25 * multipulFloat));
			}
			
			DOS.gold += earth_level_25;
			returnValue[1] += earth_level_25;
		}

		// This is checked once, against the final date. The 1% raise rounds up and goes onto the
		// totals but not into the returned gains, so a total of 1 becomes 2.
		if( getHoliday(DOS) >= 0 ){
			DOS.population = Mathf.CeilToInt(DOS.population * 1.01f );
			
			DOS.gold = Mathf.CeilToInt(DOS.gold * 1.01f );
		}
	
		return returnValue;
	}
	
	
	//DateAdd
	public static void DateAddOnly(int add_date ,DataObjectScript DOS){

		// This uses the same 30-day calendar as DateAdd, with no income or holiday bonus.
		while (add_date > 0) {
			add_date--;
			DOS.game_date ++;
			if (DOS.game_date >= 31){
				DOS.game_date = 1;
				DOS.game_month ++;
				if(DOS.game_month >= 13){
					DOS.game_month = 1;
					DOS.game_year ++;
				}
			}
		}
	}


	//ChekPoint
	public static int getStatusPoint(DataObjectScript DOS){
		int chekpoint = 0;
		// Every job's points are summed, whatever its key.
		foreach (int i in DOS.status_list.Keys) {
			if(DOS.status_list.ContainsKey(i)){
				// Zero and negative entries are skipped rather than subtracted.
				if(DOS.status_list[i] > 0){
					chekpoint += DOS.status_list[i];
				}
			}
		}
		return chekpoint;
	}


	//NyrEvent
	public static int getHoliday(DataObjectScript DOS){
		
		// The result is 1 when the date and earth_level meet one of the listed thresholds,
		// otherwise -1, and DateAdd tests it for >= 0. Day 30 is the last day of a month in this
		// calendar.
		int retho = -1;
		
		if( ((int)DOS.game_month == 1) && ((int)DOS.game_date == 1) && (DOS.earth_level >= 1) ){
			// newyear
			retho = 1;
		}else if( ((int)DOS.game_month == 4) && ((int)DOS.game_date == 1) && (DOS.earth_level >= 15) ){
			// 新年度
			retho = 1;
		}else if( ((int)DOS.game_month == 8) && ((int)DOS.game_date == 1) && (DOS.earth_level >= 20) ){
			//終戦記念日
			retho = 1;
		}else if( ((int)DOS.game_month == 12) && ((int)DOS.game_date == 1) && (DOS.earth_level >= 25) ){
			//開戦記念日
			retho = 1;
		}else if( ((int)DOS.game_month == 12) && ((int)DOS.game_date == 30) && (DOS.earth_level >= 1) ){
			//大晦日
			retho = 1;
		}
		
		return retho;
	}

	//getPlusPower
	public static int getPlusPower(int attack_power ,int weapon_level){
		
		int comatk = 0;
		// The bonus is attack × WeaponData.weapon_bai × level, rounded up.
		comatk = Mathf.CeilToInt( attack_power * WeaponData.weapon_bai * weapon_level);
		return comatk;
	}
	
	//EnemyPlusPower
	public static int getEnemyPlusPower(int attack_power ,int weapon_level){
		
		int comatk = 0;
		// Enemy attack gains 50% per level: 40 at level 3 gives 60.
		comatk = Mathf.CeilToInt( attack_power * 0.5f * weapon_level);
		return comatk;
	}
	
	//ArmorPlus
	public static int getEnemyArmorPlus(int max_armor ,int level){
		
		int comatk = 0;
		// Armor uses the same 50% per level: 100 at level 2 gives 100.
		comatk = Mathf.CeilToInt( max_armor * 0.5f * level);
		return comatk;
	}
	
	//PointPlus
	public static int getEnemyPointPlus(int point ,int level){
		
		int comatk = 0;
		// Points gain 10% per level: 50 at level 3 gives 15.
		comatk = Mathf.CeilToInt( point * 0.1f * level);
		return comatk;
	}
	
	/// <summary>
	/// Integer Random.Range excludes its max, so the ranges are Normal 1–10, Hard 11–30, Super
	/// 31–100 and VeryHard 101–998. isMAX returns that excluded bound, one above the random range,
	/// and any other code gives 0.
	/// </summary>
	public static int getEnemyLevel(int enemy_level ,bool isMAX){
		int ret = 0;
		if (enemy_level == 0) {
			ret = 0;
		} else if (enemy_level == 1) {	//Normal
			ret = Random.Range(1, 11);
			if(isMAX){
				ret = 11;
			}
		} else if (enemy_level == 2) {	//Hard
			ret = Random.Range(11, 31);
			if(isMAX){
				ret = 31;
			}
		} else if (enemy_level == 3) {	//Super
			ret = Random.Range(31, 101);
			if(isMAX){
				ret = 101;
			}
		} else if (enemy_level == 4) {	//VeryHard
			ret = Random.Range(101, 999);
			if(isMAX){
				ret = 999;
			}
		}
		return ret;
		
	}

	//getEnemySpornTime
	public static float getEnemySpornTime(float sprontime_parm,int enemy_level){
		// Spawn time falls by 10% per difficulty step: 10 at level 3 gives 7. Level 0 and unknown
		// levels leave it unchanged.
		float time = sprontime_parm;
		if (enemy_level == 0) {
		} else if (enemy_level == 1) {	//Normal
			time -=  sprontime_parm * 0.1f;
		} else if (enemy_level == 2) {	//Hard
			time -= sprontime_parm * 0.2f;
		} else if (enemy_level == 3) {	//Super
			time -= sprontime_parm * 0.3f;
		} else if (enemy_level == 4) {	//VeryHard
			time -= sprontime_parm * 0.4f;
		}
		return time;
	}
	
	//getAllChipLevel
	public static int getAllChipLevel(DataObjectScript DOS){
		int ret = 0;
		// Every value is summed, negatives included.
		foreach (int i in DOS.chip_list.Keys){
			ret += DOS.chip_list[i];
		}
		
		return ret;
	}
	
	//getMaxChipLevel
	public static int getMaxChipLevel(DataObjectScript DOS){
		// One chip level is allowed per ten status levels, rounded up, with a minimum of 1: 25
		// gives 3 and 0 gives 1.
		int ret = Mathf.CeilToInt(((int)DOS.status_level / 10f));
		
		if (ret <= 0) {
			ret = 1;
		}
		
		return ret;
	}

	// Level Need Point
	public static int getMaxChipPoint(int chip_max ,int chip_need){
		return chip_max * chip_need;
	}
	
	//getAntiHeat
	public static int getAntiHeat(DataObjectScript DOS){	// 耐熱チップ
		int ret = 0;
		// Key 1's level is returned only when positive, otherwise 0.
		if (DOS.chip_list.ContainsKey (1)) {
			if(DOS.chip_list[1] > 0){
				ret = DOS.chip_list[1];
			}
		}
		return ret;
	}
	
	//getAntiElectro
	public static int getAntiElectro(DataObjectScript DOS){
		int ret = 0;
		// Key 2 follows the same rule as getAntiHeat.
		if (DOS.chip_list.ContainsKey(2)) {
			if(DOS.chip_list[2] > 0){
				ret = DOS.chip_list[2];
			}
		}
		return ret;
	}	

	//AreaMaxEnemyLevel
	public static int getAreaMaxEnemyLevel(DataObjectScript DOS, int area_id){
		int ret = 0;
		
		// The highest tier list is checked first, and the first with a positive count wins. The
		// results 4 to 1 match getEnemyLevel's codes, and 0 means no clear.
		if(DOS.clear_area_list3.ContainsKey(area_id) && DOS.clear_area_list3[area_id] > 0){
			ret = 4;
		}else if(DOS.clear_area_list2.ContainsKey(area_id) && DOS.clear_area_list2[area_id] > 0){
			ret = 3;
		}else if(DOS.clear_area_list1.ContainsKey(area_id) && DOS.clear_area_list1[area_id] > 0){
			ret = 2;
		}else if(DOS.clear_area_list.ContainsKey(area_id) && DOS.clear_area_list[area_id] > 0){
			ret = 1;
		}
		
		return ret;
	}

	// 塾LV
	public static int getJukuLv(DataObjectScript DOS ,int jukuren){
		// The level is 1 plus one per 300 jukuren, capped at ship_type_max: 650 gives 3.
		int ret = 1 + Mathf.FloorToInt(jukuren/300f);
		if(DOS.ship_type_max < ret){
			ret = (int)DOS.ship_type_max;
		}
		return ret;
	}

	// 研修による上乗せ倍率
	public static int getJukuLvPer(DataObjectScript DOS ,int point ,int jukuren){
		int ret = getJukuLv(DOS,jukuren);
		// The result is point / 100 × level, rounded up: 250 at level 3 gives 8.
		int bai = Mathf.CeilToInt(point/100f*ret) ;
		return bai;
	}

	// 武器レベルからステータスのレベルに換算する
	public static int getWeaponStatusLv(int level){

		int price = 0;
		int count = 0;
		// Each level costs 1 + count/100 in integer division, so levels 1–99 cost 1 and 100–199
		// cost 2. Level 100 gives 101, and zero or less gives 0.
		while(count < level){
			count ++;
			price = price + Mathf.FloorToInt(count/100) + 1;
		}

		return price;
	}


	//DeckSolo
	public static void setSoloClearPoint(DataObjectScript DOS, int area_id ,int enemy_level){
		
		// A missing area gets five zero counters.
		if(!DOS.clear_area_list_solo.ContainsKey(area_id)){
			DOS.clear_area_list_solo[area_id] = "0,0,0,0,0";
		}
		
		
		string[] areaClearSoloList = System.Text.RegularExpressions.Regex.Split(DOS.clear_area_list_solo[area_id], ",");
		
		int count = 0;
		string setValue = string.Empty;
		
		// Only the slot at index enemy_level is parsed and incremented: "0,2,0,0,0" at level 1
		// becomes "0,3,0,0,0". An out-of-range level rewrites the text unchanged.
		foreach (string soloClearData in areaClearSoloList) {
			string data = soloClearData;
			if(count == enemy_level){
				data = (int.Parse(soloClearData) + 1).ToString();
			}
			
			if(count == 0){
				setValue = data;
			}else{
				setValue += "," + data;
			}
			count ++;
		}
		
		DOS.clear_area_list_solo[area_id] = setValue;
	}
}
