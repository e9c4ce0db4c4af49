using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using CodeStage.AntiCheat.ObscuredTypes;

public class EathOsacoleScript : MonoBehaviour {
	private DataObjectScript DOS;
	private Text commentText;
	private int pre_commend_id = COMMEND_RANSU;
	private int talk_no_1;
	private const int COMMEND_RANSU = 999;	
	private const int COMMEND_OSAKORU1 = 1;


	private Text Earth0Title;
	private Text M02T;
	private Text M03T;
	private Text M04T;
	private Text M05T;
	private Text M06T;
	private Button nextCommentButton;
	// Use this for initialization
	void Start () {
		FindObjectOfType<AdMobManager> ().showBanner ();

		DOS = FindObjectOfType<DataObjectScript>();

		//GameStart1Scene
		foreach (Transform child in this.transform) {			
			//タイトル
			if (child.name == "Earth0Title") {
				Earth0Title = child.transform.gameObject.GetComponent<Text>();
				Earth0Title.text = NameData.OSACORE_TITLE[0];
			}

			//M02T
			if (child.name == "M02Button") {
				M02T = child.transform.GetChild(0).transform.gameObject.GetComponent<Text>();
				M02T.text = NameData.OSACORE_TITLE[1];
			}

			if (child.name == "M03Button") {
				M03T = child.transform.GetChild(0).transform.gameObject.GetComponent<Text>();
				M03T.text = NameData.OSACORE_TITLE[4];
			}


			//M04T
			if (child.name == "M04Button") {
				M04T = child.transform.GetChild(0).transform.gameObject.GetComponent<Text>();
				M04T.text = NameData.OSACORE_TITLE[2];
			}

			//M05T
			if (child.name == "M05Button") {
				M05T = child.transform.GetChild(0).transform.gameObject.GetComponent<Text>();
				M05T.text = NameData.OSACORE_TITLE[3];
			}

			//M06T
			if (child.name == "M06Button") {
				M06T = child.transform.GetChild(0).transform.gameObject.GetComponent<Text>();
				M06T.text = NameData.OSACORE_TITLE[5];
				if (DOS.max_area < 9) {
					child.transform.gameObject.SetActive(false);
				}
			}




			if (child.name == "CommentLine") {
				foreach (Transform child2 in child.transform) {
					if (child2.name == "Comment") {
						commentText = child2.transform.gameObject.GetComponent<Text>();
						dispComment(0, 0, false);
					}
					if (child2.name == "NextComment") {
						nextCommentButton = child2.transform.gameObject.GetComponent<Button>();
					}
				}
			}




		}
	}

	// Update is called once per frame
	void Update () {

	}



	//オサコールコメント
	public void setComment (int comment_id) {
		if (pre_commend_id == comment_id) {
			talk_no_1++;
			if (NameData.OSACOLE_COMMENT[comment_id].Length <= talk_no_1) {
				talk_no_1 = 0;
			}
		} else {
			talk_no_1 = 0;
			pre_commend_id = comment_id;
		}
		dispComment(comment_id, talk_no_1, false);
	}

	public void NextComment() {
		
		// Same stepping as setComment, but always on set COMMEND_OSAKORU1, so it continues from
		// wherever setComment left that set.
		if (pre_commend_id == COMMEND_OSAKORU1) {
			talk_no_1++;
			if (NameData.OSACOLE_COMMENT[COMMEND_OSAKORU1].Length <= talk_no_1) {
				talk_no_1 = 0;
			}
		} else {
			talk_no_1 = 0;
			pre_commend_id = COMMEND_OSAKORU1;
		}
		dispComment(COMMEND_OSAKORU1, talk_no_1, true);
	}

	public void dispComment (int comment_id, int comment_num, bool hasNext) {
		// Callers keep comment_num inside the set, because setComment and NextComment wrap it by
		// the set's length.
		commentText.text = NameData.OSACOLE_COMMENT[comment_id][comment_num];
	}
}
