/*
 * Fills two status panels under this GameObject with player state read from the scene's
 * DataObjectScript (DOS) and from the lookup tables PlayerData, JobClassData, StageData and
 * FunctionScript. Start caches each Text by exact child name and writes the labels that are set
 * once, then calls dispData, which writes the values taken from DOS. dispData runs again on every
 * panel switch, and it writes both panels each time. Every Text that dispData touches must have
 * been found in Start, or that assignment throws a NullReferenceException. OnTweet captures a
 * screenshot, waits for the file to be written, and hands it to SocialConnector together with a
 * message.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.IO;

public class StatusScript : MonoBehaviour {
	/// <summary>
	/// Found once in Start and read by every method; if the scene has no DataObjectScript, the
	/// first DOS.ship_no access in Start throws.
	/// </summary>
	private DataObjectScript DOS;
	/// <summary>
	/// The "StatusPanel" child; changePanel1 hides it and changePanel2 shows it.
	/// </summary>
	private GameObject panel1;
	/// <summary>
	/// Each Text below is set only if a child with the matching name sits directly under
	/// StatusPanel; otherwise it stays null.
	/// </summary>
	private Text userText;
	private Text levelText;
	private Text shipText;
	private Text goldText;
	private Text resourceText;
	private Text humansText;
	private Text defeatText;
	private Text expText;
	private Text jobText;
	private Text classText;
	private Text classGoldText;
	private Text barrierText;
	private Text armorText;
	private Text popText;
	private Text ditText;
	private Text areaText;
	private Text overText;

	/// <summary>
	/// The "StatusPanel2" child, toggled against panel1.
	/// </summary>
	private GameObject panel2;
	private Text userText2;
	private Text levelText2;
	/// <summary>
	/// stText00 through stText20 map in order to status_list keys 0 through 20, and dispData fills
	/// them by that index.
	/// </summary>
	private Text stText00;
	private Text stText01;
	private Text stText02;
	private Text stText03;
	private Text stText04;
	private Text stText05;
	private Text stText06;
	private Text stText07;
	private Text stText08;
	private Text stText09;
	private Text stText10;
	private Text stText11;
	private Text stText12;
	private Text stText13;
	private Text stText14;
	private Text stText15;
	private Text stText16;
	private Text stText17;
	private Text stText18;
	private Text stText19;
	private Text stText20;
	/// <summary>
	/// Shows the total returned by FunctionScript.getStatusPoint, and dispData writes it on every
	/// call.
	/// </summary>
	private Text stText21;
	/// <summary>
	/// Holds the Text on the first child of the TweetButton object, not a component of the button
	/// itself.
	/// </summary>
	private Text TweetButton;
	/// <summary>
	/// The 99-slot array is replaced in Start by the row that getPlayerData returns; only index 2,
	/// the ship name, is read.
	/// </summary>
	private string[] player_data = new string[99];

	// Use this for initialization
	void Start () {
		//オブジェクト認識
		DOS = FindObjectOfType<DataObjectScript>();
		//生存/最大HPなど
		player_data = PlayerData.getPlayerData(DOS.ship_no);
		// Only direct children of this object are searched, then direct children of each panel;
		// deeper descendants are never matched. Separate ifs let both panels be found in the same
		// pass.
		foreach(Transform child in this.transform) {
			if(child.name == "StatusPanel") {
				panel1 = child.gameObject;
				foreach(Transform child2 in child.transform) {
					if(child2.name == "StatusUserName") {
						userText = child2.gameObject.GetComponent<Text>();
						// The user name is written only here, so later dispData calls do not
						// refresh it.
						userText.text = NameData.USER_NAME_S + DOS.user_name;
					}
					if(child2.name == "StatusLevel") {
						levelText = child2.gameObject.GetComponent<Text>();
						// With status_level 5 and level_max 20, the text is ST_LEVEL_S + "5" +
						// SRASH + "20".
						levelText.text = NameData.ST_LEVEL_S + DOS.status_level + NameData.SRASH + DOS.level_max;
					}
					if(child2.name == "StatusShipName") {
						shipText = child2.gameObject.GetComponent<Text>();
						shipText.text = NameData.SHIP_NAME_S + player_data[2];
					}
					if(child2.name == "StatusGold") {
						// From here on, Text fields are only cached; dispData writes their values.
						goldText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "StatusResource") {
						resourceText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "StatusHumans") {
						humansText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "StatusDefeat") {
						defeatText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "StatusEXP") {
						expText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "StatusJob") {
						jobText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "StatusClass") {
						classText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "StatusClassGold") {
						classGoldText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "StatusBarrier") {
						barrierText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "StatusArmor") {
						armorText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "StatusPopulation") {
						popText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "StatusDist") {
						ditText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "StatusArea") {
						areaText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "StatusGameOver") {
						overText = child2.gameObject.GetComponent<Text>();
					}
					if(child2.name == "TweetButton") {
						// GetChild(0) requires the TweetButton object to have at least one child,
						// otherwise Unity throws.
						TweetButton = child2.transform.GetChild(0).transform.gameObject.GetComponent<Text>();
						TweetButton.text = NameData.TITLE_TAG2;
					}
				}
			}
			if(child.name == "StatusPanel2") {
				panel2 = child.gameObject;
				foreach(Transform child3 in child.transform) {
					if(child3.name == "Status2UserName") {
						userText2 = child3.gameObject.GetComponent<Text>();
						userText2.text = NameData.USER_NAME_S + DOS.user_name;
					}
					if(child3.name == "Status2Level") {
						levelText2 = child3.gameObject.GetComponent<Text>();
						levelText2.text = NameData.ST_LEVEL_S + DOS.status_level + NameData.SRASH + DOS.level_max;
					}
					// ST00 through ST20 start as the NameData.HATENA placeholder. dispData
					// overwrites only the indexes present in status_list, so an absent index keeps
					// the placeholder.
					if(child3.name == "Status2ST00") {
						stText00 = child3.gameObject.GetComponent<Text>();
						stText00.text = NameData.HATENA;
					}
					if(child3.name == "Status2ST01") {
						stText01 = child3.gameObject.GetComponent<Text>();
						stText01.text = NameData.HATENA;
					}
					if(child3.name == "Status2ST02") {
						stText02 = child3.gameObject.GetComponent<Text>();
						stText02.text = NameData.HATENA;
					}
					if(child3.name == "Status2ST03") {
						stText03 = child3.gameObject.GetComponent<Text>();
						stText03.text = NameData.HATENA;
					}
					if(child3.name == "Status2ST04") {
						stText04 = child3.gameObject.GetComponent<Text>();
						stText04.text = NameData.HATENA;
					}
					if(child3.name == "Status2ST05") {
						stText05 = child3.gameObject.GetComponent<Text>();
						stText05.text = NameData.HATENA;
					}
					if(child3.name == "Status2ST06") {
						stText06 = child3.gameObject.GetComponent<Text>();
						stText06.text = NameData.HATENA;
					}
					if(child3.name == "Status2ST07") {
						stText07 = child3.gameObject.GetComponent<Text>();
						stText07.text = NameData.HATENA;
					}
					if(child3.name == "Status2ST08") {
						stText08 = child3.gameObject.GetComponent<Text>();
						stText08.text = NameData.HATENA;
					}
					if(child3.name == "Status2ST09") {
						stText09 = child3.gameObject.GetComponent<Text>();
						stText09.text = NameData.HATENA;
					}
					if(child3.name == "Status2ST10") {
						stText10 = child3.gameObject.GetComponent<Text>();
						stText10.text = NameData.HATENA;
					}
					if(child3.name == "Status2ST11") {
						stText11 = child3.gameObject.GetComponent<Text>();
						stText11.text = NameData.HATENA;
					}
					if(child3.name == "Status2ST12") {
						stText12 = child3.gameObject.GetComponent<Text>();
						stText12.text = NameData.HATENA;
					}
					if(child3.name == "Status2ST13") {
						stText13 = child3.gameObject.GetComponent<Text>();
						stText13.text = NameData.HATENA;
					}
					if(child3.name == "Status2ST14") {
						stText14 = child3.gameObject.GetComponent<Text>();
						stText14.text = NameData.HATENA;
					}
					if(child3.name == "Status2ST15") {
						stText15 = child3.gameObject.GetComponent<Text>();
						stText15.text = NameData.HATENA;
					}
					if(child3.name == "Status2ST16") {
						stText16 = child3.gameObject.GetComponent<Text>();
						stText16.text = NameData.HATENA;
					}
					if(child3.name == "Status2ST17") {
						stText17 = child3.gameObject.GetComponent<Text>();
						stText17.text = NameData.HATENA;
					}
					if(child3.name == "Status2ST18") {
						stText18 = child3.gameObject.GetComponent<Text>();
						stText18.text = NameData.HATENA;
					}
					if(child3.name == "Status2ST19") {
						stText19 = child3.gameObject.GetComponent<Text>();
						stText19.text = NameData.HATENA;
					}
					if(child3.name == "Status2ST20") {
						stText20 = child3.gameObject.GetComponent<Text>();
						stText20.text = NameData.HATENA;
					}
					if(child3.name == "Status2ST21") {
						// No placeholder is set here because dispData always writes stText21.
						stText21 = child3.gameObject.GetComponent<Text>();
					}
				}
			}
		}
		//表示
		dispData();

	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Rewrites every value taken from DOS on both panels, whichever panel is visible, so it
	/// reflects the current DOS state each time it is called.
	/// </summary>
	private void dispData() {
		goldText.text = NameData.GOLD_S + DOS.gold;
		resourceText.text = NameData.RESOURCE_S + DOS.resource;
		defeatText.text = NameData.DEFEAT_S + DOS.enemy_defeat;
		// Shows current exp over the level-up threshold for the current status_level, e.g. 40 +
		// SRASH + threshold.
		expText.text = NameData.EXP_S + DOS.exp + NameData.SRASH + FunctionScript.getStatusLevelUpCheck(DOS.status_level);
		// Column 1 of the job row for job_id and of the class row for class_id is used as the
		// display name; the class gold uses column 4.
		jobText.text = NameData.JOB_S + JobClassData.getJobData(DOS.job_id)[1];
		classText.text = NameData.CLASS_S + JobClassData.getClassData(DOS.class_id)[1];
		classGoldText.text = NameData.CAL_CLASSGOLD + JobClassData.getClassData(DOS.class_id)[4];
		popText.text = NameData.POP_S + DOS.population;
		ditText.text = NameData.DIST_S + DOS.distance;
		// The area name is column 1 of the StageData row for max_area.
		areaText.text = NameData.AREA_S + StageData.getAreaData(DOS.max_area)[1];
		overText.text = NameData.OVER_S + DOS.game_over_num;
		// i steps from 0 to 20, paired one-to-one with stText00 through stText20, and is also
		// passed to JobClassData.getJobData as the job index. For example, if status_list[3] is 7,
		// stText03 becomes getJobData(3)[3] + PLUS + "7" + SRASH + getJobData(3)[4].
		int i = 0;
        // A missing key skips that line, so its Text keeps whatever it showed before: the
        // placeholder or an earlier value.
        if (DOS.status_list.ContainsKey(i)) {
            stText00.text = JobClassData.getJobData(i)[3] + NameData.PLUS + DOS.status_list[i] + NameData.SRASH + JobClassData.getJobData(i)[4];
        }
        i++;
        if (DOS.status_list.ContainsKey(i)) {
            stText01.text = JobClassData.getJobData(i)[3] + NameData.PLUS + DOS.status_list[i] + NameData.SRASH + JobClassData.getJobData(i)[4];
        }
        i++;
        if (DOS.status_list.ContainsKey(i)) {
            stText02.text = JobClassData.getJobData(i)[3] + NameData.PLUS + DOS.status_list[i] + NameData.SRASH + JobClassData.getJobData(i)[4];
        }
        i++;
        if (DOS.status_list.ContainsKey(i)) {
            stText03.text = JobClassData.getJobData(i)[3] + NameData.PLUS + DOS.status_list[i] + NameData.SRASH + JobClassData.getJobData(i)[4];
        }
        i++;
        if (DOS.status_list.ContainsKey(i)) {
            stText04.text = JobClassData.getJobData(i)[3] + NameData.PLUS + DOS.status_list[i] + NameData.SRASH + JobClassData.getJobData(i)[4];
        }
        i++;
        if (DOS.status_list.ContainsKey(i)) {
            stText05.text = JobClassData.getJobData(i)[3] + NameData.PLUS + DOS.status_list[i] + NameData.SRASH + JobClassData.getJobData(i)[4];
        }
        i++;
        if (DOS.status_list.ContainsKey(i)) {
            stText06.text = JobClassData.getJobData(i)[3] + NameData.PLUS + DOS.status_list[i] + NameData.SRASH + JobClassData.getJobData(i)[4];
        }
        i++;
        if (DOS.status_list.ContainsKey(i)) {
            stText07.text = JobClassData.getJobData(i)[3] + NameData.PLUS + DOS.status_list[i] + NameData.SRASH + JobClassData.getJobData(i)[4];
        }
        i++;
        if (DOS.status_list.ContainsKey(i)) {
            stText08.text = JobClassData.getJobData(i)[3] + NameData.PLUS + DOS.status_list[i] + NameData.SRASH + JobClassData.getJobData(i)[4];
        }
        i++;
        if (DOS.status_list.ContainsKey(i)) {
            stText09.text = JobClassData.getJobData(i)[3] + NameData.PLUS + DOS.status_list[i] + NameData.SRASH + JobClassData.getJobData(i)[4];
        }
        i++;
        if (DOS.status_list.ContainsKey(i)) {
            stText10.text = JobClassData.getJobData(i)[3] + NameData.PLUS + DOS.status_list[i] + NameData.SRASH + JobClassData.getJobData(i)[4];
        }
        i++;
        if (DOS.status_list.ContainsKey(i)) {
            stText11.text = JobClassData.getJobData(i)[3] + NameData.PLUS + DOS.status_list[i] + NameData.SRASH + JobClassData.getJobData(i)[4];
        }
        i++;
        if (DOS.status_list.ContainsKey(i)) {
            stText12.text = JobClassData.getJobData(i)[3] + NameData.PLUS + DOS.status_list[i] + NameData.SRASH + JobClassData.getJobData(i)[4];
        }
        i++;
        if (DOS.status_list.ContainsKey(i)) {
            stText13.text = JobClassData.getJobData(i)[3] + NameData.PLUS + DOS.status_list[i] + NameData.SRASH + JobClassData.getJobData(i)[4];
        }
        i++;
        if (DOS.status_list.ContainsKey(i)) {
            stText14.text = JobClassData.getJobData(i)[3] + NameData.PLUS + DOS.status_list[i] + NameData.SRASH + JobClassData.getJobData(i)[4];
        }
        i++;
        if (DOS.status_list.ContainsKey(i)) {
            stText15.text = JobClassData.getJobData(i)[3] + NameData.PLUS + DOS.status_list[i] + NameData.SRASH + JobClassData.getJobData(i)[4];
        }
        i++;
        if (DOS.status_list.ContainsKey(i)) {
            stText16.text = JobClassData.getJobData(i)[3] + NameData.PLUS + DOS.status_list[i] + NameData.SRASH + JobClassData.getJobData(i)[4];
        }
        i++;
        if (DOS.status_list.ContainsKey(i)) {
            stText17.text = JobClassData.getJobData(i)[3] + NameData.PLUS + DOS.status_list[i] + NameData.SRASH + JobClassData.getJobData(i)[4];
        }
        i++;
        if (DOS.status_list.ContainsKey(i)) {
            stText18.text = JobClassData.getJobData(i)[3] + NameData.PLUS + DOS.status_list[i] + NameData.SRASH + JobClassData.getJobData(i)[4];
        }
        i++;
        if (DOS.status_list.ContainsKey(i)) {
            stText19.text = JobClassData.getJobData(i)[3] + NameData.PLUS + DOS.status_list[i] + NameData.SRASH + JobClassData.getJobData(i)[4];
        }
        i++;
        if (DOS.status_list.ContainsKey(i)) {
            stText20.text = JobClassData.getJobData(i)[3] + NameData.PLUS + DOS.status_list[i] + NameData.SRASH + JobClassData.getJobData(i)[4];
        }

		// Always written, even when status_list is empty.
		stText21.text = NameData.ALL_S + FunctionScript.getStatusPoint(DOS);
	}
	
	//ステータス解除
	public void CloseStatus() {
		// Removes this object together with both panels; Unity carries out the Destroy at the end
		// of the frame.
		Destroy(this.gameObject);
	}
	/// <summary>
	/// Moves from panel1 to panel2, then refreshes the values.
	/// </summary>
	public void changePanel1() {
		panel1.SetActive(false);
		panel2.SetActive(true);
		dispData();
	}
	/// <summary>
	/// Moves from panel2 back to panel1, then refreshes.
	/// </summary>
	public void changePanel2() {
		panel2.SetActive(false);
		panel1.SetActive(true);
		dispData();
	}

	

	/// <summary>
	/// The file the share coroutine polls; it must name the same file that CaptureScreenshot is
	/// given in Share.
	/// </summary>
	private string imagePath
	{
		get { return Application.persistentDataPath + "/image.png"; }
	}

	/// <summary>
	/// Runs Share as a coroutine, so frames keep rendering while the screenshot is written.
	/// </summary>
	public void OnTweet()
	{
		StartCoroutine(Share());
	}

	/// <summary>
	/// Deletes the old image, requests a capture, shows a spinner until a non-empty file exists,
	/// then shares the message and the image path.
	/// </summary>
	private IEnumerator Share()
	{
		
		// スクリーンショットを保存
		// The earlier share's file goes first, so the wait below sees only the new capture.
		File.Delete(imagePath);
		// The capture is written later rather than during this call, so the loop below has to wait
		// for the file.
		Application.CaptureScreenshot("image.png");

		// 保存されるまでスピナーを表示
		Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Small); 
		// The spinner stays up until StopActivityIndicator after the polling loop.
		Handheld.StartActivityIndicator();
		
		// The loop checks once per frame and ends only when the file exists with a nonzero length.
		long filesize = 0;
		float time = 0f;
		while(filesize == 0) {
			// Yields before the first check, so at least one frame passes before the file is
			// looked for.
			yield return null;
			FileInfo fi = new FileInfo(imagePath);
			if(fi.Exists)
			{
				filesize = fi.Length;
			}
		}
		
		Handheld.StopActivityIndicator();
		
		//メッセージ
		string tweet = NameData.TITLE_TAG2 + NameData.TENIOHA[14] + NameData.TITLE_TAG;
		//ゲームURL
		string URL = string.Empty;
		//スクリーンショットを共有する。 
		SocialConnector.Share(tweet, URL, imagePath);
		
	}
}
