/*
 * Opens a status screen for the player named in the scene's DataObjectScript and fetches that
 * player's data from the game server. Start copies the target name and launches the POST2
 * coroutine, then finds the Text components of both panels by child name. POST2 passes the reply
 * to CDS, the CloudDataScript that every display step reads from. dispData redraws panel 1 from
 * CDS every frame, so it shows CDS's starting values until a reply has been parsed. A failed or
 * timed-out request sets error to 1 and leaves CDS as it was.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;


/// <summary>
/// Shows another player's status, fetched from the game server, on two switchable panels. Panel 1
/// is redrawn every frame; panel 2's name and level are written when the screen opens and again
/// when the server data arrives.
/// </summary>
public class CloudStatusScript : MonoBehaviour {

	/// <summary>
	/// DOS is the scene's shared data object and supplies the target name; CDS is created fresh for
	/// each screen and holds the fetched status.
	/// </summary>
	DataObjectScript DOS;
	CloudDataScript CDS;

	/// <summary>
	/// Panel 1 fields are found by child name in Start, and dispData writes to most of them every
	/// frame, so each of those children must exist under CloudStatusPanel.
	/// </summary>
	GameObject panel1;
	Text userText;
	Text levelText;
	Text shipText;
	Text goldText;
	Text resourceText;
	Text humansText;
	Text defeatText;
	Text expText;
	Text jobText;
	Text classText;
	Text classGoldText;
	Text barrierText;
	Text armorText;
	Text popText;
	Text ditText;
	Text areaText;
	Text overText;
	Text earthLevelText;
	Text statusClearText;
	Text statusClear1Text;
	Text statusClear2Text;
	Text statusClear3Text;
	Text statusClear4Text;

	/// <summary>
	/// Panel 2 fields are filled once in Start; only the name and level are rewritten later, in
	/// POST2.
	/// </summary>
	GameObject panel2;
	Text userText2;
	Text levelText2;
	Text stText00;
	Text stText01;
	Text stText02;
	Text stText03;
	Text stText04;
	Text stText05;
	Text stText06;
	Text stText07;
	Text stText08;
	Text stText09;
	Text stText10;
	Text stText11;
	Text stText12;
	Text stText13;
	Text stText14;
	Text stText15;
	Text stText16;
	Text stText17;
	Text stText18;
	Text stText19;
	Text stText20;
	Text stText21;

	/// <summary>
	/// Seconds of Time.time that WaitForRequest waits before giving up on the server.
	/// </summary>
	float timeoutsec = 5f;
	/// <summary>
	/// Reset to -1 at the start of each request and set to 1 when the request fails or times out.
	/// </summary>
	int error = -1;

	/// <summary>
	/// Copied from DOS in Start; the request itself reads DOS.cloud_name directly.
	/// </summary>
	int cloud_id = -1;
	string cloud_name = "";
	/// <summary>
	/// Replaced on each dispData call by the array PlayerData.getPlayerData returns; element 2
	/// gives the ship name.
	/// </summary>
	string[] player_data = new string[99];

	void Start () {
		DOS = GameObject.FindObjectOfType<DataObjectScript>();
		CDS = new CloudDataScript();
		cloud_id = DOS.cloud_id;
		cloud_name = DOS.cloud_name;
		// Calling this before the child lookup below works because POST2 reaches CDS only after
		// WaitForRequest has yielded at least one frame, by which time userText2 and levelText2
		// are assigned.
		getRankUserData();

		// Only direct children of the two named panels are matched, so Text objects nested deeper
		// are not found.
		foreach(Transform tra in this.transform){

			if(tra.name == "CloudStatusPanel"){
				panel1 = tra.gameObject;
				foreach(Transform trasub1 in tra.transform){
					if(trasub1.name == "StatusUserName"){	userText = trasub1.gameObject.GetComponent<Text>();	}
					if(trasub1.name == "StatusLevel"){	levelText = trasub1.gameObject.GetComponent<Text>();	}
					if(trasub1.name == "StatusShipName"){ shipText = trasub1.gameObject.GetComponent<Text>(); }
					if(trasub1.name == "StatusGold"){ goldText = trasub1.gameObject.GetComponent<Text>(); }
					if(trasub1.name == "StatusResource"){ resourceText = trasub1.gameObject.GetComponent<Text>(); }
					if(trasub1.name == "StatusHumans"){ humansText = trasub1.gameObject.GetComponent<Text>(); }
					if(trasub1.name == "StatusDefeat"){ defeatText = trasub1.gameObject.GetComponent<Text>(); }
					if(trasub1.name == "StatusEXP"){ expText = trasub1.gameObject.GetComponent<Text>(); }
					if(trasub1.name == "StatusJob"){ jobText = trasub1.gameObject.GetComponent<Text>(); }
					if(trasub1.name == "StatusClass"){ classText = trasub1.gameObject.GetComponent<Text>(); }
					if(trasub1.name == "StatusClassGold"){ classGoldText = trasub1.gameObject.GetComponent<Text>(); }
					if(trasub1.name == "StatusBarrier"){ barrierText = trasub1.gameObject.GetComponent<Text>(); }
					if(trasub1.name == "StatusArmor"){ armorText = trasub1.gameObject.GetComponent<Text>(); }
					if(trasub1.name == "StatusPopulation"){ popText = trasub1.gameObject.GetComponent<Text>(); }
					if(trasub1.name == "StatusDist"){ ditText = trasub1.gameObject.GetComponent<Text>(); }
					if(trasub1.name == "StatusEarthLevel"){ earthLevelText = trasub1.gameObject.GetComponent<Text>(); }
					if(trasub1.name == "StatusArea"){ areaText = trasub1.gameObject.GetComponent<Text>(); }
					if(trasub1.name == "StatusGameOver"){ overText = trasub1.gameObject.GetComponent<Text>(); }
					if(trasub1.name == "StatusClear"){ statusClearText = trasub1.gameObject.GetComponent<Text>(); }
					if(trasub1.name == "StatusClear1"){ statusClear1Text = trasub1.gameObject.GetComponent<Text>(); }
					if(trasub1.name == "StatusClear2"){ statusClear2Text = trasub1.gameObject.GetComponent<Text>(); }
					if(trasub1.name == "StatusClear3"){ statusClear3Text = trasub1.gameObject.GetComponent<Text>(); }
					if(trasub1.name == "StatusClear4"){ statusClear4Text = trasub1.gameObject.GetComponent<Text>(); }
				}
			}
			if(tra.name == "CloudStatusPanel2"){
				panel2 = tra.gameObject;
				foreach(Transform trasub2 in tra.transform){
					// Panel 2 text is written here, from CDS as it stands at Start, and its name and
					// level again in POST2 once the reply is in. dispData
					// never touches it.
					if(trasub2.name == "Status2UserName"){ userText2 = trasub2.gameObject.GetComponent<Text>(); userText2.text = NameData.USER_NAME_S + CDS.user_name; }
					if(trasub2.name == "Status2Level"){ levelText2 = trasub2.gameObject.GetComponent<Text>(); levelText2.text = NameData.ST_LEVEL_S + CDS.status_level; }
					if(trasub2.name == "Status2ST00"){ stText00 = trasub2.gameObject.GetComponent<Text>(); stText00.text = NameData.HATENA; }
					if(trasub2.name == "Status2ST01"){ stText01 = trasub2.gameObject.GetComponent<Text>(); stText01.text = NameData.HATENA; }
					if(trasub2.name == "Status2ST02"){ stText02 = trasub2.gameObject.GetComponent<Text>(); stText02.text = NameData.HATENA; }
					if(trasub2.name == "Status2ST03"){ stText03 = trasub2.gameObject.GetComponent<Text>(); stText03.text = NameData.HATENA; }
					if(trasub2.name == "Status2ST04"){ stText04 = trasub2.gameObject.GetComponent<Text>(); stText04.text = NameData.HATENA; }
					if(trasub2.name == "Status2ST05"){ stText05 = trasub2.gameObject.GetComponent<Text>(); stText05.text = NameData.HATENA; }
					if(trasub2.name == "Status2ST06"){ stText06 = trasub2.gameObject.GetComponent<Text>(); stText06.text = NameData.HATENA; }
					if(trasub2.name == "Status2ST07"){ stText07 = trasub2.gameObject.GetComponent<Text>(); stText07.text = NameData.HATENA; }
					if(trasub2.name == "Status2ST08"){ stText08 = trasub2.gameObject.GetComponent<Text>(); stText08.text = NameData.HATENA; }
					if(trasub2.name == "Status2ST09"){ stText09 = trasub2.gameObject.GetComponent<Text>(); stText09.text = NameData.HATENA; }
					if(trasub2.name == "Status2ST10"){ stText10 = trasub2.gameObject.GetComponent<Text>(); stText10.text = NameData.HATENA; }
					if(trasub2.name == "Status2ST11"){ stText11 = trasub2.gameObject.GetComponent<Text>(); stText11.text = NameData.HATENA; }
					if(trasub2.name == "Status2ST12"){ stText12 = trasub2.gameObject.GetComponent<Text>(); stText12.text = NameData.HATENA; }
					if(trasub2.name == "Status2ST13"){ stText13 = trasub2.gameObject.GetComponent<Text>(); stText13.text = NameData.HATENA; }
					if(trasub2.name == "Status2ST14"){ stText14 = trasub2.gameObject.GetComponent<Text>(); stText14.text = NameData.HATENA; }
					if(trasub2.name == "Status2ST15"){ stText15 = trasub2.gameObject.GetComponent<Text>(); stText15.text = NameData.HATENA; }
					if(trasub2.name == "Status2ST16"){ stText16 = trasub2.gameObject.GetComponent<Text>(); stText16.text = NameData.HATENA; }
					if(trasub2.name == "Status2ST17"){ stText17 = trasub2.gameObject.GetComponent<Text>(); stText17.text = NameData.HATENA; }
					if(trasub2.name == "Status2ST18"){ stText18 = trasub2.gameObject.GetComponent<Text>(); stText18.text = NameData.HATENA; }
					if(trasub2.name == "Status2ST19"){ stText19 = trasub2.gameObject.GetComponent<Text>(); stText19.text = NameData.HATENA; }
					if(trasub2.name == "Status2ST20"){ stText20 = trasub2.gameObject.GetComponent<Text>(); stText20.text = NameData.HATENA; }
					if(trasub2.name == "Status2ST21"){ stText21 = trasub2.gameObject.GetComponent<Text>(); }
				}
			}

		}


		dispData();
	}

	/// <summary>
	/// Because this runs every frame, values that POST2 parses into CDS appear on panel 1 without
	/// an explicit refresh.
	/// </summary>
	void Update () {
		dispData();
	}

	void dispData(){
		// Ship details are looked up from CDS.ship_no on each call; with ship_no 3, player_data
		// becomes getPlayerData(3) and shipText shows its element 2.
		player_data = PlayerData.getPlayerData(CDS.ship_no);
		userText.text	= NameData.USER_NAME_S + CDS.user_name;
		levelText.text	= NameData.ST_LEVEL_S2 + CDS.status_level;
		shipText.text	= NameData.SHIP_NAME_S + player_data[2];
		goldText.text	= NameData.GOLD_S + CDS.gold;
		resourceText.text	= NameData.RESOURCE_S + CDS.resource;
		defeatText.text	= NameData.DEFEAT_S + CDS.enemy_defeat;
		expText.text	= NameData.EXP_S + CDS.exp;
		// The job, class, class gold and area lines are written only when the looked-up entry is
		// non-null; otherwise the label keeps its previous text.
		if(JobClassData.getJobData(CDS.job_id)[1] != null){
			jobText.text	= NameData.JOB_S + JobClassData.getJobData(CDS.job_id)[1];
		}
		if(JobClassData.getClassData(CDS.class_id)[1] != null){
			classText.text	= NameData.CLASS_S + JobClassData.getClassData(CDS.class_id)[1];
		}
		if(JobClassData.getClassData(CDS.class_id)[4] != null){
			classGoldText.text	= NameData.CAL_CLASSGOLD + JobClassData.getClassData(CDS.class_id)[4];
		}
		popText.text	= NameData.POP_S + CDS.population;
		ditText.text	= NameData.DIST_S + CDS.distance;
		if(StageData.getAreaData(CDS.max_area)[1] != null){
			areaText.text	= NameData.AREA_S + StageData.getAreaData(CDS.max_area)[1];
		}
		overText.text	= NameData.OVER_S + CDS.game_over_num;

		earthLevelText.text	= NameData.CAL_LEVEL + CDS.earth_level;
		statusClearText.text = NameData.CLEAR_ST + CDS.area_clear_num;
		statusClear1Text.text = NameData.CLEAR_ST1 + CDS.area_clear_num1;
		statusClear2Text.text = NameData.CLEAR_ST2 + CDS.area_clear_num2;
		statusClear3Text.text = NameData.CLEAR_ST3 + CDS.area_clear_num3;
		statusClear4Text.text = NameData.CLEAR_ST4 + CDS.area_clear_num4;
	}

	/// <summary>
	/// Destroying the object also stops POST2 if it is still waiting, because the coroutines run on
	/// this MonoBehaviour.
	/// </summary>
	public void CloseStatus(){
		Destroy(this.gameObject);
	}

	/// <summary>
	/// Hides panel 1 and shows panel 2; changePanel2 does the reverse, and both redraw only panel
	/// 1.
	/// </summary>
	public void changePanel1(){
		panel1.SetActive(false);
		panel2.SetActive(true);
		dispData();
	}

	public void changePanel2(){
		panel2.SetActive(false);
		panel1.SetActive(true);
		dispData();
	}

	/////////////////////
	/// サーバからユーザーデータを取得 //
	/////////////////////
	public void getRankUserData(){
		// The form carries the shared pass value, an empty demo field, the device OS string and
		// the target player's name.
		error = -1;
		var post = new Dictionary<string, string>();
		post.Add("pass", CommonData.server_angou );
		post.Add("demo", "");
		post.Add("os_info", SystemInfo.operatingSystem );
		post.Add("send_name", DOS.cloud_name);
		// The URL is the server base path joined with the player-data script name from CommonData.
		StartCoroutine(POST2(CommonData.server_name + CommonData.server_rankuser_data_get, post));
	}

	/// <summary>
	/// Posts every pair as a form field and waits through WaitForRequest, then reads the body and
	/// the outcome before Dispose releases the request.
	/// </summary>
	private IEnumerator POST2(string url, Dictionary<string, string> post){
		WWWForm form = new WWWForm();
		foreach (KeyValuePair<string, string> post_arg in post) {
			form.AddField(post_arg.Key, post_arg.Value);
		}
		WWW www = new WWW(url, form);
		yield return StartCoroutine( WaitForRequest(www, timeoutsec) );
		// The raw response body goes to CDS, which fills the fields that dispData shows. A request
		// that failed or timed out leaves the status as it was.
		var return_text = www.text as string;
		// A timeout leaves isDone false, so it counts as a failure just like a server or network
		// error.
		bool failed = !www.isDone || !string.IsNullOrEmpty(www.error);
		www.Dispose();
		if (failed) {
			error = 1;
			yield break;
		}
		//ユーザーデータ取得
		CDS.setServerToCloudData( return_text );
		// Refreshes the panel 2 header with the parsed name and level.
		userText2.text = NameData.USER_NAME_S + CDS.user_name;
		levelText2.text = NameData.ST_LEVEL_S + CDS.status_level;
	}

	/// <summary>
	/// Polls once per frame until the request finishes or timeout seconds have passed; with timeout
	/// 5, a request started at Time.time 10.0 and still running at 15.0 logs TimeOut and stops
	/// waiting.
	/// </summary>
	private IEnumerator WaitForRequest(WWW www, float timeout)
	{
		//要求を出した時間
		float requestTime = Time.time;

		//サーバーが応答を返すか、タイムアウトするまでループ
		while (www.isDone == false)
		{
			if (Time.time - requestTime < timeout) {
				//処理を一時中断して、次のフレームから再開
				yield return null;
			} else {
				Debug.Log("TimeOut");
				break;
			}
		}
		// One extra frame is yielded after the loop, whether the request finished or timed out.
		yield return null;
	}
}
