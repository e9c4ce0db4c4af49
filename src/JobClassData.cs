/*
 * Holds the job and rank tables as jagged string arrays keyed by the number in column 0, plus
 * English tables in matching row order. getJobData and getClassData scan for the row whose first
 * entry parses to the requested number and copy it into a fresh 99-slot array. setEngJobClassData
 * overwrites the name and text columns of job_data and class_data in place with the English rows.
 * Every later lookup then returns English text, and calling it again changes nothing further.
 */
using UnityEngine;

public class JobClassData : MonoBehaviour {
/*　 job_data = [
       [室職番号, 室職名, セットする装備１の倍率, 倍率表記１, セットする装備２の倍率, 倍率表記２]
　　 ]
*/
public static string[][] job_data = {
new string[]{"0","训练兵","1","获得功绩值","9999","增加击破敌人时取得的功绩值"},
new string[]{"1","重枪兵","1","弹幕攻击力","9999","弹幕的威力上升"},
new string[]{"2","炮击兵","1","副炮攻击力","9999","副炮的威力上升"},
new string[]{"3","狙击兵","1","主炮攻击力","9999","主炮的威力上升"},
new string[]{"4","装甲兵","1","抗伤害","9999","中弹时伤害值减少"},
new string[]{"5","整备兵","1","回复屏障","9999","增加屏障的回复值"},
new string[]{"6","侦察兵","1","BOSS设计图","999","增加击破BOSS时设计图的出现率"},
new string[]{"7","操舵手","1","回\u3000避\u3000\u3000","999","提升回避率"},
new string[]{"8","小队长","1","资\u3000金\u3000\u3000","999","增加获得资金时的金额"},
new string[]{"9","技师","1","回复率\u3000\u3000","999","提升回复时的回复率"},
new string[]{"10","补给队长","1","弹药补给率","999","提升取得弹药时的补给率"},
new string[]{"11","宣传官","1","增加人口","999","提升一天里增加的人口数"},
new string[]{"12","军\u3000医","1","救出人数\u3000","999","增加救援舱回收时的人数"},
new string[]{"13","舰\u3000长","1","撤退速度\u3000","999","削减撤退速度"},
new string[]{"14","防空司令","1","己方抗伤害","9999","减少己方中弹时的伤害"},
new string[]{"15","主将","1","一骑当千\u3000","9999","提升无僚舰・舰载机出击时的攻击力和回避率"},
new string[]{"16","兵校长","1","己方抗火电","999","提升己方抗火灾抗电磁力"},
new string[]{"17","攻击司令","1","己方攻击力","9999","提升己方的攻击力"},
new string[]{"18","幕僚长","1","","999",""},
new string[]{"19","司令官","1","","999",""},
new string[]{"20","皇\u3000帝","1","","999",""}
};
	/// <summary>
	/// Each row is number, name, short label, description. setEngJobClassData copies columns 1, 2
	/// and 3 into job_data columns 1, 3 and 5 by row position, so this table must keep the same
	/// order as job_data and have no more rows than it.
	/// </summary>
	public static string[][] job_data_eng = {
		new string[]{"0","Training soldier","Acquisition of credit value","Increase in credit value acquired at enemy kill"},
		new string[]{"1","Barrage soldier","Barrage attack power","The strength of barrage rises" },
		new string[]{"2","Artillery","Sub attack power","the power of sub rises"},
		new string[]{"3","Sniper","Main attack power","the power of the main rises"},
		new string[]{"4","Armored soldier","counter damage","reduce damage on impact"},
		new string[]{"5","Maintenance","Barrier Recovery","Increase Barrier Recovery Value"},
		new string[]{"6","Scout soldier","Boss design drawing","Increase the appearance rate of the boss destroyed design drawing"},
		new string[]{"7","Steering Warrior","Avoidance","Increase Evasion Rate"},
		new string[]{"8","Captain","Fund","Increase amount at the time of fund acquisition"},
		new string[]{"9","Technician","Recovery rate","Increase recovery rate at recovery"},
		new string[]{"10","Supply Captain","Ammunition Supply Rate","Increase Rate of Supply at Ammo Obtainment"},
		new string[]{"11","Public relations officer","population increase","population increasing in the day increases"},
		new string[]{"12","Military doctor","number of rescuers","the number of people at the rescue pod collection increases"},
		new string[]{"13","Ship Captain","withdrawal speed","withdrawal speed reduced"},
		new string[]{"14","Air defense commander","ally against victim","reduce damage when hit by a friend"},
		new string[]{"15","Ace","Ikkitousen","Attack power and evasion rate rise when sailing without colleague and aircraft carrier"},
		new string[]{"16","Military principal","ally vs. fire","ally against fire vs. electromagnetic force rises"},
		new string[]{"17","Attack command","ally attack power","attack power between ally rises"},
		new string[]{"18","Staff leader",""," "}, 
		new string[]{"19","Commander",""," "}, 
		new string[]{"20","Emperor",""," "}
	};
/*　 class_data = [
       [階級番号, 階級名, 階級のジョブ番号]
　　 ]
*/
public static string[][] class_data = {
new string[]{"0","二等兵","1","0","1","0"},
new string[]{"1","一等兵","2","50","2","5"},
new string[]{"2","上等兵","3","200","3","5"},
new string[]{"3","兵长","4","450","4","5"},
new string[]{"4","伍长","5","800","5","5"},
new string[]{"5","军曹","6","1250","6","5"},
new string[]{"6","曹长","7","1800","7","5"},
new string[]{"7","准尉","8","2450","8","10"},
new string[]{"8","少尉","9","3200","9","10"},
new string[]{"9","中尉","10","4050","10","10"},
new string[]{"10","大尉","11","5000","11","10"},
new string[]{"11","少佐","12","6050","12","13"},
new string[]{"12","中佐","13","7200","13","13"},
new string[]{"13","大佐","14","8450","14","13"},
new string[]{"14","准将","15","10000","15","14"},
new string[]{"15","少将","16","20000","16","15"},
new string[]{"16","中将","17","40000","17","16"},
new string[]{"17","大将","18","100000","18","17"},
new string[]{"18","上级大将","19","250000","19","18"},
new string[]{"19","元帅","20","500000","20","19"},
new string[]{"20","大提督","21","1000000","21","20"}
};

	/// <summary>
	/// Only the name column is used: setEngJobClassData copies column 1 into class_data column 1 by
	/// row position, so the row order must match class_data.
	/// </summary>
	public static string[][] class_data_eng = {
		new string[]{"0","Recruit"},
		new string[]{"1","Private"},
		new string[]{"2","Private 1st Class"},
		new string[]{"3","Corporal"},
		new string[]{"4","Sergeant"},
		new string[]{"5","Staff Sergeant"},
		new string[]{"6","Sergeant 1st Class"},
		new string[]{"7","Warrant"},
		new string[]{"8","Second Lieutenant"},
		new string[]{"9","First Lieutenant"},
		new string[]{"10","Captain"},
		new string[]{"11","Major"},
		new string[]{"12","Lieutenant Colonel"},
		new string[]{"13","Colonel"},
		new string[]{"14","Brigadier"},
		new string[]{"15","Major General"},
		new string[]{"16","Lieutenant General"},
		new string[]{"17","General"},
		new string[]{"18","Upper General"},
		new string[]{"19","Marshal"},
		new string[]{"20","Admiral"}
	};

	/// <summary>
	/// Returns a new array whose first entries copy the matching job row. For example, job_no 3
	/// fills indexes 0 to 5 from the row starting "3" and leaves indexes 6 to 98 null. With no
	/// match, every entry is null.
	/// </summary>
	public static string[] getJobData(int job_no){     //job_no　意味は上記job_dataの１つ目を参照
		// Sized 99 so CopyTo fits any row of up to 99 entries; slots past the row length stay
		// null.
		string[] ret = new string[99];             //リターンワークを宣言しておく
		for (int i=0; i<job_data.GetLength(0); i++){   //グループ長さ分ループ job_dataは空でない
			// Matches on the parsed column 0 value, not on the row index; the first matching row
			// wins.
			if(int.Parse(job_data[i][0]) == job_no){      //グループ内頭番目の配列番号を判定
				// Copies into a separate array, so assigning into ret does not alter job_data.
				job_data[i].CopyTo(ret,0);             //一致する部分があったらリターンワークにコピー
				break;                                 //抜ける
			}
		}
		return ret;                                           //リターンワークを戻す
	}

	/// <summary>
	/// Same lookup over class_data. For example, class_id 5 yields the six entries of the row
	/// starting "5", followed by nulls.
	/// </summary>
	public static string[] getClassData(int class_id){     //class_id　意味は上記class_dataの１つ目を参照
		string[] ret = new string[99];                 //リターンワークを宣言しておく
		for (int i=0; i<class_data.GetLength(0); i++){     //グループ長さ分ループ class_dataは空でない
			if(int.Parse(class_data[i][0]) == class_id){      //グループ内頭番目の配列番号を判定
				class_data[i].CopyTo(ret,0);             //一致する部分があったらリターンワークにコピー
				break;                                 //抜ける
			}
		}
		return ret;                                           //リターンワークを戻す
	}

	/// <summary>
	/// Row i of each English table replaces row i of its base table. Because the lookups copy from
	/// the base tables, they return the English text from then on.
	/// </summary>
	public static void setEngJobClassData (){
		for (int i = 0; i < job_data_eng.Length;i++) {
			// Name, label and description columns are replaced; the multiplier columns 2 and 4
			// keep their values.
			job_data [i] [1] = job_data_eng [i] [1];
			job_data [i] [3] = job_data_eng [i] [2];
			job_data [i] [5] = job_data_eng [i] [3];

		}
		// Only the rank name changes; the remaining class_data columns stay as they are.
		for (int i = 0; i < class_data_eng.Length;i++) {  
			class_data [i] [1] = class_data_eng [i] [1];

		}

	}
}
