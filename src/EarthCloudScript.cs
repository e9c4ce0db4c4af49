using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
#if UNITY_5_4_OR_NEWER
using UnityEngine.SceneManagement;
#endif
public static class EarthLevelData {

	public static string[][] earth_level_data = new string[][] {
		new string[]{"0","0","阵型：突击","朝各自的目标进行突击。"},
		new string[]{"1","1","祭典：新年、除夕","就算换了宇宙历，大家还是要庆祝过年的。"},
		new string[]{"2","3","阵型：纵阵","排成纵队，分散敌人的攻击。"},
		new string[]{"3","4","设计图：高机动型作业艇D77","SF开发用的实验作业艇"},
		new string[]{"4","5","地球：音乐馆","在地球文化厅建造音乐馆。"},
		new string[]{"5","6","设计图：统合军轻巡洋舰","统合军首款正式宇宙舰艇"},
		new string[]{"6","7","难易度：月","解锁月的难易度。"},
		new string[]{"7","8","阵型：横阵","排成一列横排，采取密集体形。"},
		new string[]{"8","9","地球：烟花","就像在地球上放烟花一样。"},
		new string[]{"9","10","战斗：选择BGM","可以在战斗开始画面选择战斗BGM。"},
		new string[]{"10","11","阵列：背列","把己方舰排在自机后面，采取密集体形。"},
		new string[]{"11","12","设计图：统合军重巡洋舰","拥有不输给银河帝国大型舰性能的主力舰。"},
		new string[]{"12","13","阵型：斜列","以自机为中心将己方舰斜排。又叫，蛇行阵。"},
		new string[]{"13","14","难易度：火星","解锁火星的难易度。"},
		new string[]{"14","15","祭典：樱花祭","在4月初举办赏樱祭典。"},
		new string[]{"15","16","设计图：统合军宇宙空母","统合军首款地球制正式宇宙空母。"},
		new string[]{"16","18","阵型：停止","直到燃料耗尽为止在原地待机。"},
		new string[]{"17","20","祭典：浦岛太郎祭","8月初举办，等待从远古时代来的旅人的祭典。"},
		new string[]{"18","21","难易度：小行星带","解锁小行星带的难易度。"},
		new string[]{"19","23","阵型：护卫","将己方舰在自机前方展开，形成一道防护墙。"},
		new string[]{"20","25","祭典：地球祭","12月初举办，庆祝地球复兴的祭典。"},
		new string[]{"21","28","难易度：木星","解锁木星的难易度。"},
		new string[]{"22","28","阵型：密集","密集在自机周边。"},
		new string[]{"23","33","阵型：指定","朝瞄准的目标移动。"},
		new string[]{"24","35","难易度：土星","解锁土星的难易度。"},
		new string[]{"25","38","阵型：障壁","在前方展开保护旗舰的防护墙。"},
		new string[]{"26","42","难易度：天王星","解锁天王星的难易度。"},
		new string[]{"27","49","难易度：海王星","解锁海王星的难易度。"},
		new string[]{"28","50","设计图：超兵器搭载实验机","为运用敌方的超兵器而造的实验机。"},
		new string[]{"29","56","难易度：冥王星","解锁冥王星的难易度。"},
		new string[]{"30","63","难易度：太阳系要塞","解锁太阳系要塞的难易度。"},
		new string[]{"31","70","难易度：帝国军移民船队","解锁帝国军移民船队的难易度。"},
		new string[]{"32","77","难易度：行星格拉兰特","解锁行星格拉兰特的难易度。"},
		new string[]{"33","84","难易度：战斗训练场","解锁战斗训练场的难易度。"},
		new string[]{"34","91","难易度：边境9遗迹","解锁边境9遗迹的难易度。"},
		new string[]{"35","98","难易度：行星修普诺斯","解锁行星修普诺斯的难易度。"},
		new string[]{"36","105","难易度：缪斯宇宙基地","解锁缪斯宇宙基地的难易度。"}};

	public static string[][] earth_level_data_eng = new string[][] {
		new string[]{"Formation: Charge "," Charge towards your target "},
		new string[]{"Festival: New Year, New Year's Eve "," Everyone is celebrated with the New Year, even if it becomes a space history. "},
		new string[]{"Formation: Vertical "," vertically align, disperse attacks from enemies. "},
		new string[]{"Design: ",""},
		new string[]{"Earth: Music Center","Building a music hall at the Earth Cultural Affairs Agency"},
		new string[]{"Design: ",""},
		new string[]{"Difficulty: Monday","Monthly difficulty designation released"},
		new string[]{"Formation: Yokojin "," line up in a row and take a dense shape "},
		new string[]{"Earth: Fireworks","Fireworks will be launched on Earth"},
		new string[]{"Battle: BGM selection "," Battle BGM can be selected on the battle start screen "},
		new string[]{"Formation: back row "," arrange the ally ships behind the aircraft and take a dense shape "},
		new string[]{"Design: ",""},
		new string[]{"Formation: diagonal row "," arrange the ally ships around the own aircraft, aka, serpentine team "},
		new string[]{"Difficulty: Mars","Designated release of Martian difficulty."},
		new string[]{"Festival: Sakura Festival "," Festival to see cherry blossoms at the beginning of April "},
		new string[]{"Design: ",""},
		new string[]{"Formation: stop "," wait in the place where the fuel is exhausted "},
		new string[]{"Festival: Urashima Festival "," Festival waiting for a traveler from faraway ancientry at the beginning of August. "},
		new string[]{"Difficulty: Asteroid belt","Designated release of asteroid belt difficulty."},
		new string[]{"Formation: escort "," deploy a friendly ship in front of your own machine and make a defensive wall "},
		new string[]{"Festival: Earth festival "," Festival celebrating the revival of the earth at the beginning of December. "},
		new string[]{"Difficulty: Jupiter","Jupiter 's designated degree of difficulty release"},
		new string[]{"Formation: compactness "," dense in the vicinity of your own machine "},
		new string[]{"Formation: designation","move toward the aim."},
		new string[]{"Difficulty: Saturn","Saturn's designated degree of difficulty release"},
		new string[]{"Formation: barrier","deploy the flagship wall to the front"},
		new string[]{"Difficulty: Uranus "," Uranus specified difficulty specification "},
		new string[]{"Difficulty: Neptune","Neptune's designated degree of difficulty release"},
		new string[]{"Design: Experimental machine with super weapons","Experiment machine for operating enemy super weapons."},
		new string[]{"Difficulty: Pluto "," Designated release of Pluto's difficulty. "},
		new string[]{"Difficulty: Solar System Fortress","Designated Liberation of Solar System Fortress"},
		new string[]{"Difficulty: Imperial Army Immigration Fleet "," Imperial Army Immigration Fleet designated difficulty designation "},
		new string[]{"Difficulty: Planet Galaranto "," Designated release of planet Galaranto difficulty. "},
		new string[]{"Difficulty: Battle Training Area "," Designated Release of Difficulty Level of Battle Training Site. "},
		new string[]{"Difficulty: Frontier 9 ruins "," Frontier 9 ruins designated difficulty level release "},
		new string[]{"Difficulty: Planet Hypnos "," Designated release of planet Hypnos difficulty. "},
		new string[]{"Difficulty: Muses of Space Station","Musas Space Station designated difficulty designation"}
	};

	public static string getEarthPoint(int earth_level){
		string text = string.Empty;
		for (int i = 0; i < earth_level_data.GetLength(0); i++) {
			if (int.Parse (earth_level_data [i] [1]) == earth_level) {
				text += "\n"+NameData.TENIOHA[4]+earth_level_data [i] [2] + NameData.TENIOHA[5];
			}
			if (int.Parse (earth_level_data [i] [1]) > earth_level) {
				break;
			}
		}
		return text;
	}

	public static void setEngEarthLevelData(){
		for (int i = 0; i < earth_level_data_eng.Length; i++) {
			earth_level_data [i] [2] = earth_level_data_eng [i] [0];
			// An empty English description keeps the original one.
			if (earth_level_data_eng [i] [1] != string.Empty) {
				earth_level_data [i] [3] = earth_level_data_eng [i] [1];
			}
		}
	}
}

public class EarthCloudScript : MonoBehaviour {
	private DataObjectScript DOS;

	/** Title */
	private Text EarthCloudTitle;

	/** Comment */
	private Text commentText;
	private Button nextCommentButton;

	private int pre_commend_id = 999;
	private int talk_no_1;

	private Text SendDataButton;
	private Text DispRankButton;

	private Text idText;
	private Text nameText;
	private Text rankText;
	private Text remarkText;

	private string rank_data = "0/0";

	private Image infoPanel;
	private ScrollRect sr;
	private ScrollControllerCloud scc;

	private float timeoutsec = 5f;
	private int error = -1;

	// Use this for initialization
	void Start () {
		//広告を表示
		Object.FindObjectOfType<AdMobManager> ().showBanner ();

		DOS = Object.FindObjectOfType<DataObjectScript>();
		foreach (Transform child in transform) {
			if(child.name == "EarthCloudTitle"){
				EarthCloudTitle = child.transform.gameObject.GetComponent<Text>();
				EarthCloudTitle.text = NameData.CLOUD_TITLE [0];
			}
			if(child.name == "SendDataButton"){
				SendDataButton = child.transform.GetChild(0).transform.gameObject.GetComponent<Text>();
				SendDataButton.text = NameData.CLOUD_TITLE [1];
			}
			if(child.name == "DispRankButton"){
				DispRankButton = child.transform.GetChild(0).transform.gameObject.GetComponent<Text>();
				DispRankButton.text = NameData.CLOUD_TITLE [2];
			}
			if(child.name == "CommentLine"){
				foreach (Transform child_sub in child.transform) {
					if (child_sub.name == "Comment") {
						commentText = child_sub.transform.gameObject.GetComponent<Text>();
						dispComment(0, 0, false);
					}
					if (child_sub.name == "NextComment") {
						nextCommentButton = child_sub.transform.gameObject.GetComponent<Button>();
					}
				}
			}
			if (child.name == "infoPanel")
			{
				infoPanel = child.transform.gameObject.GetComponent<Image>();
				infoPanel.gameObject.SetActive(false);
				foreach (Transform child_sub in child.transform) {
					if(child_sub.name == "Scroll View"){
						foreach (Transform child_sub_sub in child_sub.transform) {
							if(child_sub_sub.name == "Viewport"){
								foreach (Transform child_sub_sub_sub in child_sub_sub.transform) {
									if(child_sub_sub_sub.name == "Content"){
										scc = child_sub_sub_sub.transform.gameObject.GetComponent<ScrollControllerCloud>();
									}
								}
							}
						}
					}
					if(child_sub.name == "RankText"){
						rankText = child_sub.transform.gameObject.GetComponent<Text>();
						rankText.text = NameData.CLOUD_RANK;
					}
					if(child_sub.name == "remarkText"){
						remarkText = child_sub.transform.gameObject.GetComponent<Text>();
						remarkText.text = NameData.CLOUD_REMARK;
					}
				}
			}
			if(child.name == "EarthCloudID"){
				idText = child.transform.gameObject.GetComponent<Text>();	
				if(DOS.user_id >= 0){
					idText.text = NameData.CLOUD_ID+DOS.user_id;
				}else{
					idText.text = NameData.CLOUD_ID;
				}
			}
			if(child.name == "EarthCloudName"){
				nameText = child.transform.gameObject.GetComponent<Text>();	
				nameText.text = NameData.CLOUD_NAME+DOS.user_name;
			}
		}
	}

	void Update(){
		if(rankText != null){
			rankText.text = NameData.CLOUD_RANK+rank_data;
		}
	}


	public void NextComment() {
		if (pre_commend_id == 2) {
			talk_no_1++;
			if (NameData.CLOUD_COMMENT [0].Length <= talk_no_1) {
				talk_no_1 = 0;
			}
		}else{
			talk_no_1 = 0;
			pre_commend_id = 2;
		}
		dispComment(0, talk_no_1, false);
	}

	public void dispComment(int comment_id,int comment_num, bool hasNext) {
		commentText.text = NameData.CLOUD_COMMENT[comment_id][comment_num];
	}

	public void closeComment2(){
		infoPanel.gameObject.SetActive(false);
	}

	public void sendData(){

		string[] player_data = PlayerData.getPlayerData (DOS.ship_no);
		int need_weight = FunctionScript.getWeight(DOS);
		int ship_max_weight = int.Parse(player_data[22]);

		if (ship_max_weight < need_weight) {
			commentText.text = NameData.CLOUD_COMMENT [1] [6]+ NameData.TENIOHA [11] + need_weight + NameData.TENIOHA [13] + ship_max_weight + NameData.TENIOHA [12];
			return;
		}
		
		error = -1;
		var c  = new CloudDataScript();
		c.dataSet();
		string cJson = JsonUtility.ToJson (c);
		
		Dictionary<string,string> postHash = new Dictionary<string,string>();
		postHash.Add("pass", CommonData.server_angou);	
		postHash.Add("demo", string.Empty);	
		postHash.Add("os_info", SystemInfo.operatingSystem);	
		postHash.Add("user_name", DOS.user_name);	
		postHash.Add("user_password", string.Empty);
		postHash.Add("point", "0");
		postHash.Add("point1", "0");
		postHash.Add("point2", "0");
		postHash.Add("point3", c.all_power.ToString ());
		postHash.Add("point4", c.area_clear_num_all.ToString());	
		postHash.Add("data", cJson);
		if (DOS.user_name.Contains (",")||DOS.user_name.Length == 0) {
			dispComment(1, 4, false);
			return;
		}

		int mode = -1;
		if (DOS.user_id < 0) {
			mode = 0;
			StartCoroutine(POST(CommonData.server_name + CommonData.server_user_create, postHash, mode));
		} else {
			mode = 1;
			postHash.Add("user_id", DOS.user_id.ToString());	
			StartCoroutine(POST(CommonData.server_name + CommonData.server_user_update, postHash, mode));
		}
	}

	public void removeData(){
		error = -1;
		
		var c  = new CloudDataScript();
		c.dataSet();
		string cJson = JsonUtility.ToJson (c);
		
		Dictionary<string,string> postHash = new Dictionary<string,string>();
		postHash.Add("pass", CommonData.server_angou);	
		postHash.Add("demo", string.Empty);	
		postHash.Add("os_info", SystemInfo.operatingSystem);	
		postHash.Add("user_name", DOS.user_name);	
		postHash.Add("user_password", string.Empty);
		postHash.Add("user_id", DOS.user_id.ToString());	
		
		int mode = -1;
		if (DOS.user_id >= 0) {
			mode = 3;
			StartCoroutine(POST(CommonData.server_name + CommonData.server_user_delete, postHash, mode));
		}
	}

	IEnumerator POST(string url, Dictionary<string, string> post,int mode) {
		WWWForm form = new WWWForm ();
		foreach (KeyValuePair<string, string> post_arg in post) {
			form.AddField (post_arg.Key, post_arg.Value);
		}
		WWW www = new WWW (url, form);
		yield return StartCoroutine(WaitForRequest(www,timeoutsec));

		string return_text = www.text;
		Debug.Log (return_text);
		// A request that failed or timed out has no reply to read.
		bool failed = !www.isDone || !string.IsNullOrEmpty (www.error);
		www.Dispose ();
		if (failed) {
			dispComment(1, 2, false);
			error = 1;
			yield break;
		}

		if (!return_text.StartsWith ("ERROR")) {
			if(mode == 0){
				DOS.user_id = (ObscuredInt)(int.Parse(return_text));	
				idText.text = NameData.CLOUD_ID+DOS.user_id;
				dispComment(1, 0, false);
				mode = 2;
				post.Add("user_id",DOS.user_id.ToString());
				StartCoroutine(POST(CommonData.server_name + CommonData.server_data_set, post, mode));
			}else if(mode == 1){
				dispComment(1, 0, false);
				mode = 2;
				StartCoroutine(POST(CommonData.server_name + CommonData.server_data_set, post, mode));
			}else if(mode == 2){
				dispComment(1, 3, false);
			}else if(mode == 3){
				dispComment(1, 5, false);
				DOS.user_id = (ObscuredInt)(-1);
				idText.text = NameData.CLOUD_ID;
			}
			//セーブ
			DOS.Save();
		}else{
			dispComment(1, 1, false);
			error = 1;
		}
	}
	
	IEnumerator WaitForRequest(WWW www,float timeout) {
		float requestTime = Time.time;
		while(!www.isDone){
			if (Time.time - requestTime < timeout){
				yield return null;
			}else{
				Debug.Log("TimeOut");
				dispComment(1, 2, false);
				break;
			}
		}
		yield return null;
	}	

	public void dispRankData(){
		
		error = -1;
		Dictionary<string,string> postHash = new Dictionary<string,string>();
		postHash.Add("pass", CommonData.server_angou);	
		postHash.Add("demo", string.Empty);	
		postHash.Add("os_info", SystemInfo.operatingSystem);	
		postHash.Add("user_name", DOS.user_name);	
		postHash.Add("user_password", string.Empty);
		postHash.Add("user_id", DOS.user_id.ToString());	

		StartCoroutine(POST2(CommonData.server_name + CommonData.server_data_get, postHash));
	}

	IEnumerator POST2(string url, Dictionary<string, string> post) {
		WWWForm form = new WWWForm ();
		foreach (KeyValuePair<string, string> post_arg in post) {
			form.AddField (post_arg.Key, post_arg.Value);
		}
		WWW www = new WWW (url, form);
		yield return StartCoroutine(WaitForRequest(www,timeoutsec));
		
		string return_text = www.text;
		bool failed = !www.isDone || !string.IsNullOrEmpty (www.error);
		www.Dispose ();
		if (failed) {
			dispComment(1, 2, false);
			error = 1;
			yield break;
		}

		string[] data_text_end = Regex.Split (return_text, "EOF");
		if (data_text_end.Length > 1 && data_text_end[1] != null) {
			rank_data = data_text_end [1].Split (new char[]{ ',' }) [1];
		}

		scc.topList(DOS, return_text);
		infoPanel.gameObject.SetActive(true);
	}
}
