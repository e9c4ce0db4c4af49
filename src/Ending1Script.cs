using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using CodeStage.AntiCheat.ObscuredTypes;

public class Ending1Script : MonoBehaviour {
	private DataObjectScript DOS;

	private Text commentText;


	private Button nextCommentButton;
	// Use this for initialization
	void Start () {
		SoundManagerScript.Instance.PlayBGM(1);
		DOS = FindObjectOfType<DataObjectScript>();
		//GameStart1Scene
		foreach (Transform child in this.transform) {

			if (child.name == "CommentLine") {
				foreach (Transform child2 in child.transform) {
					if (child2.name == "Comment") {
						commentText = child2.transform.gameObject.GetComponent<Text>();
						// Runs as soon as the Comment child is found, so commentText is already
						// set when dispComment writes to it.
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


	public void dispComment (int comment_id, int comment_num, bool hasNext) {
		commentText.text = NameData.ENDING_COMMENT[comment_id][comment_num];
	}

}
