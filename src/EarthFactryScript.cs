/*
 * Runs the Earth factory screen by finding child UI objects by name, filling their labels from
 * NameData, showing the opening comment and hiding the info panel. The five public read methods
 * each ask the ScrollControllerFactory under the panel's scroll content to rebuild one list, then
 * show the panel; closeComment2 hides it again. Update rewrites the gold and resource labels every
 * frame from the shared DataObjectScript. NextComment steps through one comment set, using
 * talk_no_1 and pre_commend_id as its cursor.
 */
using UnityEngine;
using UnityEngine.UI;

public class EarthFactryScript : MonoBehaviour {

	private DataObjectScript DOS;

	private Text commentText;
	private Text goldText;
	private Text resourceText;
	/// <summary>
	/// Index into NameData.FACTRY_COMMENT[1] of the line that NextComment last showed.
	/// </summary>
	private int talk_no_1;

	private Image infoPanel;

	private ScrollRect sr;
	private ScrollControllerFactory scrf;

	private Text EarthFTitle;
	private Text ShipButton;
	private Text MainButton;
	private Text SubButton;
	private Text BarrageButton;
	private Text GeneButton;

	private Button nextCommentButton;

	/// <summary>
	/// Which comment set NextComment last stepped through; 999 means none yet, so the first press
	/// starts set 1 at index 0 instead of advancing.
	/// </summary>
	int pre_commend_id = 999;


	void Start () {

		AdMobManager admob = FindObjectOfType<AdMobManager> ();
		admob.showBanner ();

		DOS = FindObjectOfType<DataObjectScript> ();

		//-----------------------------------------------------------------
		//タイトル系
		//-----------------------------------------------------------------
		foreach (Transform obj in transform) {

			//タイトル
			if(obj.name == "EarthFTitle"){
				// Only direct children are matched by name; a child whose name differs is not
				// cached, and its field stays null.
				EarthFTitle = obj.transform.gameObject.GetComponent<Text>();
				EarthFTitle.text = NameData.FACTORY_TITLE[0];
			}

			//艦船建造ボタン
			if(obj.name == "ShipButton"){
				// Button labels sit in each button's first child, so GetChild(0) must be the Text.
				ShipButton = obj.transform.GetChild(0).transform.gameObject.GetComponent<Text>();
				ShipButton.text = NameData.FACTORY_TITLE[1];
			}

			//メイン武器強化ボタン
			if(obj.name == "MainButton"){
				MainButton = obj.transform.GetChild(0).transform.gameObject.GetComponent<Text>();
				MainButton.text = NameData.FACTORY_TITLE[2];
			}

			//サブ武器強化ボタン
			if(obj.name == "SubButton"){
				SubButton = obj.transform.GetChild(0).transform.gameObject.GetComponent<Text>();
				SubButton.text = NameData.FACTORY_TITLE[3];
			}

			//爆撃武器強化ボタン
			if(obj.name == "BarrageButton"){
				BarrageButton = obj.transform.GetChild(0).transform.gameObject.GetComponent<Text>();
				BarrageButton.text = NameData.FACTORY_TITLE[4];
			}

			//ジェネレーター強化ボタン
			if(obj.name == "GeneButton"){
				GeneButton = obj.transform.GetChild(0).transform.gameObject.GetComponent<Text>();
				GeneButton.text = NameData.FACTORY_TITLE[5];
			}

			//コメント枠
			if(obj.name == "CommentLine"){
				foreach (Transform obj2 in obj.transform) {

					//コメント
					if(obj2.name == "Comment"){
						commentText = obj2.transform.gameObject.GetComponent<Text>();
						// Runs as soon as the Comment child is found, because dispComment writes
						// to commentText and needs it assigned first.
						dispComment(0,0,false);
					}
					//次コメボタン
					if(obj2.name == "NextComment"){
						nextCommentButton = obj2.transform.gameObject.GetComponent<Button>();
					}
				}
			}

			//情報エリア
			if(obj.name == "infoPanel"){
				infoPanel = obj.transform.gameObject.GetComponent<Image>();
				// The panel starts hidden and is shown only by the read methods below.
				infoPanel.gameObject.SetActive(false);

				foreach (Transform obj2 in obj.transform) {

					//スクロールエリア
					if(obj2.name == "Scroll View"){
						// Walks Scroll View, then Viewport, then Content to reach the list
						// controller that the read methods drive.
						foreach (Transform obj3 in obj2.transform) {
							if(obj3.name == "Viewport"){
								foreach (Transform obj4 in obj3.transform) {
									if(obj4.name == "Content"){
										scrf = obj4.transform.gameObject.GetComponent<ScrollControllerFactory>();
									}
								}
							}
						}
					}

					//資源
					if(obj2.name == "goldText"){
						goldText = obj2.transform.gameObject.GetComponent<Text>();
						goldText.text = NameData.GOLD_S + DOS.gold;
					}

					//素材
					if(obj2.name == "resourceText"){
						resourceText = obj2.transform.gameObject.GetComponent<Text>();
						resourceText.text = NameData.RESOURCE_S + DOS.resource;
					}
				}
			}
		}
	}
	
	// Update is called once per frame
	void Update () {

		//所持情報を更新
		goldText.text = NameData.GOLD_S + DOS.gold;
		// Needs goldText and resourceText, which Start finds under infoPanel; if either is
		// missing, these lines throw on every frame.
		resourceText.text = NameData.RESOURCE_S + DOS.resource;
	}

	public void readShip(){
		// Rebuilds the ship list first, then shows the panel.
		scrf.ShipList();
		infoPanel.gameObject.SetActive(true);
	}

	public void readWeaponMain(){
		// The argument picks the weapon category: 0 main, 1 sub, 2 barrage.
		scrf.WeaponList(0);
		infoPanel.gameObject.SetActive(true);
	}

	public void readWeaponSub(){
		scrf.WeaponList(1);
		infoPanel.gameObject.SetActive(true);
	}

	public void readWeaponBarrage(){
		scrf.WeaponList(2);
		infoPanel.gameObject.SetActive(true);
	}

	public void readGene(){
		scrf.GeneratorList();
		infoPanel.gameObject.SetActive(true);
	}

	//次のコメントを再生
	public void NextComment(){
		// With a set of length 3, presses show 0, 1, 2, 0 and so on: the first press only switches
		// to set 1 at index 0, and later presses advance and wrap.
		if(pre_commend_id == 1){
			talk_no_1++;
			if(NameData.FACTRY_COMMENT[1].Length <= talk_no_1){
				talk_no_1 = 0;
			}
		}else{
			talk_no_1 = 0;
			pre_commend_id = 1;
		}
		dispComment(1,talk_no_1,true);
	}


	//指定したコメントを再生
	public void dispComment(int comment_id,int comment_num,bool hasNext){
		// Both indexes must lie within NameData.FACTRY_COMMENT.
		commentText.text = NameData.FACTRY_COMMENT[comment_id][comment_num];
	}

	public void closeComment2(){
		infoPanel.gameObject.SetActive(false);
	}
}
