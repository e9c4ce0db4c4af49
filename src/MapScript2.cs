/*
 * Sets up the second star map. It plays BGM 3 and fills the title, date and destination labels
 * from NameData.MAP_TITLE2. Each of Map201 to Map204 is hidden with its label until
 * DataObjectScript.max_area reaches that destination's threshold, while EternalTrip is never
 * hidden here. The shared data is saved after all children have been processed.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class MapScript2 : MonoBehaviour {

	//---------------------------------
	private DataObjectScript DOS;
	private GameObject EternalTripB;
	private GameObject Map201;
	private GameObject Map202;
	private GameObject Map203;
	private GameObject Map204;

	private Text MapText;
	private Text EternalTripT;
	private Text Map201T;
	private Text Map202T;
	private Text Map203T;
	private Text Map204T;
	//---------------------------------
	private int max_area;
	private Text ymdText;
	
	// Use this for initialization
	void Start () {
		SoundManagerScript.Instance.PlayBGM (3);
		DOS = FindObjectOfType<DataObjectScript> ();

		// The thresholds are 9, 11, 13 and 14. For example, max_area 12 shows Map201 and Map202
		// and hides Map203 and Map204.
		max_area = DOS.max_area;
		
		// Each child is matched by name. A body and its label use the same threshold, so they show
		// or hide together.
		foreach (Transform children in transform) {
			
			//--------------------------------------
			if(children.name == "MapText"){
				MapText = children.gameObject.GetComponent<Text> ();
				MapText.text = NameData.MAP_TITLE2 [0];
			}
			//--------------------------------------
			if(children.name == "YMD"){
				ymdText = children.gameObject.GetComponent<Text> ();
				ymdText.text = NameData.REKI + DOS.game_year + NameData.REKI_Y + DOS.game_month + NameData.REKI_M + DOS.game_date + NameData.REKI_D;
			}
			//--------------------------------------
			if (children.name == "EternalTrip") {
				// EternalTrip has no threshold on this map. Only its label text is set.
				EternalTripB = children.gameObject;
			}
			//--------------------------------------
			if (children.name == "EternalTripT") {
				EternalTripT = children.gameObject.GetComponent<Text> ();
				EternalTripT.text = NameData.MAP_TITLE2 [1];
			}
			//--------------------------------------
			if (children.name == "Map201") {
				Map201 = children.gameObject;
				// Map201 needs max_area 9, the same value that shows EternalTrip on the first map.
				if (max_area < 9) {
					Map201.SetActive (false);
				}
			}
			//--------------------------------------
			if (children.name == "Map201T") {
				Map201T = children.gameObject.GetComponent<Text> ();
				Map201T.text = NameData.MAP_TITLE2 [2];
				if (max_area < 9) {
					Map201T.gameObject.SetActive (false);
				}
			}
			//--------------------------------------
			if (children.name == "Map202") {
				Map202 = children.gameObject;
				// Map202 needs max_area 11. The gap after Map201's 9 means max_area 10 still shows
				// only Map201.
				if (max_area < 11) {
					Map202.SetActive (false);
				}
			}
			//--------------------------------------
			if (children.name == "Map202T") {
				Map202T = children.gameObject.GetComponent<Text> ();
				Map202T.text = NameData.MAP_TITLE2 [3];
				if (max_area < 11) {
					Map202T.gameObject.SetActive (false);
				}
			}
			//--------------------------------------
			if (children.name == "Map203") {
				Map203 = children.gameObject;
				// Map203 needs 13, and Map204 needs 14 just after it.
				if (max_area < 13) {
					Map203.SetActive (false);
				}
			}
			//--------------------------------------
			if (children.name == "Map203T") {
				Map203T = children.gameObject.GetComponent<Text> ();
				Map203T.text = NameData.MAP_TITLE2 [4];
				if (max_area < 13) {
					Map203T.gameObject.SetActive (false);
				}
			}
			//--------------------------------------
			if (children.name == "Map204") {
				Map204 = children.gameObject;
				if (max_area < 14) {
					Map204.SetActive (false);
				}
			}
			//--------------------------------------
			if (children.name == "Map204T") {
				Map204T = children.gameObject.GetComponent<Text> ();
				Map204T.text = NameData.MAP_TITLE2 [5];
				if (max_area < 14) {
					Map204T.gameObject.SetActive (false);
				}
			}

		}
		//マップ位置などのデータを保存する
		DOS.Save ();
	}
	
	// Update is called once per frame
	void Update () {
	}
	
}
