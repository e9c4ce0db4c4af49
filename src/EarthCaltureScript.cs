/*
 * Runs the earth culture screen, where the player spends population and gold from DataObjectScript
 * to raise earth_level. Start shows the banner, labels the screen, finds its children, then calls
 * dispData and outPresent and saves. upLevel checks the costs, raises the level, grants ship
 * rewards and saves. Each outcome is shown with a line from NameData.CALTURE_COMMENT.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using CodeStage.AntiCheat.ObscuredTypes;


public class EarthCaltureScript : MonoBehaviour {

	DataObjectScript DOS;

	Text commentText;
	int talk_no_1;

	Text levelText;
	Text upPerText;
	Text goldText;
	Text popText;
	Text upGoldText;
	Text costText;
	Button nextCommentButton;
	Button LV5Button;

	Text EarthCalTitle;
	Text UpButton;
	Text LV5ButtonT;

	// 重複するコメント番号を記録
	int pre_commend_id = 999;
	/// <summary>
	/// Index of the last BGM played; starting at -1 makes the first SoundTest play track 0.
	/// </summary>
	int soundid = -1;

	void Start () {
		//バナー
		GameObject.FindObjectOfType<AdMobManager>().showBanner();
		DOS = GameObject.FindObjectOfType<DataObjectScript>();

		foreach(Transform tra in this.transform){

			if(tra.name == "EarthCalTitle"){
				EarthCalTitle = tra.transform.gameObject.GetComponent<Text>();
				EarthCalTitle.text = NameData.CULTURE_TITLE[0];
			}

			if(tra.name == "UpButton"){
				UpButton = tra.transform.GetChild (0).transform.gameObject.GetComponent<Text>();
				UpButton.text = NameData.CULTURE_TITLE[1];
			}
			if(tra.name == "LV5Button"){
				LV5ButtonT = tra.transform.GetChild (0).transform.gameObject.GetComponent<Text>();
				LV5ButtonT.text = NameData.CULTURE_TITLE[2];
			}

			if(tra.name == "CommentLine"){
				foreach(Transform tra2 in tra.transform){
					if(tra2.name == "Comment"){
						commentText = tra2.transform.gameObject.GetComponent<Text>();
						dispComment(0,0,false,"");
					}
					if(tra2.name == "NextComment"){
						nextCommentButton = tra2.transform.gameObject.GetComponent<Button>();
					}
				}
			}
			if(tra.name == "EarthCLevel"){
				levelText = tra.gameObject.GetComponent<Text>();
			}
			if(tra.name == "EarthCUpPer"){
				upPerText = tra.gameObject.GetComponent<Text>();
			}
			if(tra.name == "EarthCUpGold"){
				upGoldText = tra.gameObject.GetComponent<Text>();
			}
			if(tra.name == "EarthCGold"){
				goldText = tra.gameObject.GetComponent<Text>();
			}
			if(tra.name == "EarthCReduceCost"){
				costText = tra.gameObject.GetComponent<Text>();
			}
			if(tra.name == "EarthCPop"){
				popText = tra.gameObject.GetComponent<Text>();
			}
			if(tra.name == "LV5Button"){
				LV5Button = tra.gameObject.GetComponent<Button>();
				// The LV5 button is checked only here, so reaching level 5 on this screen shows
				// the button the next time the screen opens.
				if(DOS.earth_level < 5){
					LV5Button.gameObject.SetActive(false);
				}
				foreach(Transform tra2 in tra.transform){
					if(tra2.name == "TEXT"){
						tra2.gameObject.GetComponent<Text>().text = NameData.MUSIC_HOUSE;
					}
				}
			}
		}
		dispData();
		outPresent();
		// Saving at Start stores any ship rewards that outPresent just added.
		DOS.Save();
	}

	void Update () {
	}

	void dispData(){
		levelText.text = NameData.CAL_LEVEL + DOS.earth_level + "";
		upPerText.text = NameData.CAL_UPPER + DOS.earth_level + "";
		upGoldText.text = NameData.CAL_UPGOLD + DOS.earth_level + "";
		costText.text = NameData.CAL_COST + FunctionScript.getEarthLevelReduceCost( (int)DOS.earth_level ) + NameData.PER;
		popText.text = NameData.CAL_POP + DOS.population + NameData.SRASH + FunctionScript.getEarhLevelPop((int)DOS.earth_level);
		goldText.text = NameData.CAL_GOLD + DOS.gold + NameData.SRASH + FunctionScript.getEarhLevelGold((int)DOS.earth_level);
	}

	//------------
	// コメントにカーソルがあるときに実行するコメント表示ロジック
	//------------
	public void NextComment(){
		if(pre_commend_id == 1){
			talk_no_1 ++;
			if( NameData.CALTURE_COMMENT[1].Length <= talk_no_1 ){
				talk_no_1 =0;
			}
		}else{
			talk_no_1 =0;
			pre_commend_id = 1;
		}
		dispComment(1,talk_no_1,true,"");
	}
	//------------
	// コメント表示用ロジック
	//------------
	public void dispComment(int comment_id, int comment_num, bool hasNext, string after_string){
		commentText.text = NameData.CALTURE_COMMENT[comment_id][comment_num] + after_string;
	}

	public void upLevel(){
		// Both costs are for the level before the raise. Population is checked first, then gold,
		// then the cap; for example, with 100 population against a requirement of 150, comment 5
		// shows and nothing is spent.
		int req_pop   = FunctionScript.getEarhLevelPop((int)DOS.earth_level);
		int req_gold = FunctionScript.getEarhLevelGold((int)DOS.earth_level);
		if( DOS.population >= req_pop ){
			string earthPoint = "";
			if( DOS.gold >= req_gold ){
				if( DOS.earth_level >= DOS.earth_max ){
					dispComment(4,0,false,"");
				}else{
					DOS.population -= req_pop;
					DOS.gold -= req_gold;
					DOS.earth_level ++;
					outPresent();
					DOS.Save();
					earthPoint = EarthLevelData.getEarthPoint( (int)DOS.earth_level);
					// An empty earth point result shows comment 3; otherwise comment 7 is shown
					// with that text appended.
					if(earthPoint == ""){
						dispComment(3,0,false,earthPoint);
					}else{
						dispComment(7,0,false,earthPoint);
					}
				}
			}else{
				dispComment(2,0,false,"");
			}
		}else{
			dispComment(5,0,false,"");
		}
		// Redraws in every branch, so the shown costs match the current level.
		dispData();
	}

	public void SoundTest(){
		soundid ++;
		// Tracks cycle from 0 to 16 and then wrap to 0, and the track number is appended to
		// comment 6.
		if(soundid > 16){
			soundid = 0;
		}
		SoundManagerScript.Instance.PlayBGM(soundid);
		dispComment(6,0,false,"");
		commentText.text += NameData.BGM + soundid;
	}

	public void outPresent(){
		// Each threshold that has been reached adds its ship with value 1 only if the ship is
		// absent, so repeated calls never reset an existing entry; at level 6, ships 42 and 43 are
		// both present afterwards.
		if( DOS.earth_level >= 4){
			int outShipNo = 42;
			if(!DOS.dev_ship_list.ContainsKey(outShipNo)){
				DOS.dev_ship_list[outShipNo] = 1;
			}
		}
		if( DOS.earth_level >= 6){
			int outShipNo = 43;
			if(!DOS.dev_ship_list.ContainsKey(outShipNo)){
				DOS.dev_ship_list[outShipNo] = 1;
			}
		}
		if( DOS.earth_level >= 12){
			int outShipNo = 44;
			if(!DOS.dev_ship_list.ContainsKey(outShipNo)){
				DOS.dev_ship_list[outShipNo] = 1;
			}
		}
		if( DOS.earth_level >= 16){
			int outShipNo = 45;
			if(!DOS.dev_ship_list.ContainsKey(outShipNo)){
				DOS.dev_ship_list[outShipNo] = 1;
			}
		}
		if( DOS.earth_level >= 50){
			int outShipNo = 22;
			if(!DOS.dev_ship_list.ContainsKey(outShipNo)){
				DOS.dev_ship_list[outShipNo] = 1;
			}
		}
	}
}
