/*
 * Shows a paged help panel for the help set chosen by DataObjectScript.help_id. Pages are 1-based,
 * and nextPage and prePage keep page_num within 1 to the page count, redrawing through setPageData
 * after each change.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class HelpScript : MonoBehaviour {

	
	private Text helpTitle;
	private Text helpText;
	private Text helpNum;
	private DataObjectScript DOS;
	private GameObject panel1;
	private int page_num = 1;	//表示ページ数
	private int max_page_num = 1;	//ヘルプの最大数

	// Use this for initialization
	void Start () {
		DOS = FindObjectOfType<DataObjectScript>();

		// The page count is the length of this help set's text array. Titles use the same index,
		// so the title array needs at least that many entries.
		max_page_num = NameData.HELP_TEXT [DOS.help_id].Length;

		foreach (Transform children in transform) {
			//-----------------------------
			//ヘルプパネル
			//-----------------------------
			if (children.name == "HelpPanel") {
				panel1 = children.gameObject;

				foreach (Transform children2 in children.transform) {
					if (children2.name == "HelpTitle") {
						helpTitle = children2.gameObject.GetComponent<Text> ();
					}
					if (children2.name == "HelpText") {
						helpText = children2.gameObject.GetComponent<Text> ();
					}
					if (children2.name == "HelpNum") {
						helpNum = children2.gameObject.GetComponent<Text> ();
					}

				}
				// Runs only after the title, text and number children of HelpPanel have been
				// looked up.
				setPageData ();

			}
		}
	}
	public void setPageData(){
		helpTitle.text = NameData.HELP_TITLE [DOS.help_id] [page_num-1];
		helpText.text = NameData.HELP_TEXT [DOS.help_id] [page_num-1];
		// Page 2 of 5 reads as 2, then NameData.SRASH, then 5.
		helpNum.text = page_num + NameData.SRASH + max_page_num;
	}
	//進む
	public void nextPage(){
		if (page_num < max_page_num) {
			page_num++;
			setPageData ();
		}
	}

	//戻る
	public void prePage(){
		if (page_num > 1) {
			page_num--;
			setPageData ();
		}
	}

}
