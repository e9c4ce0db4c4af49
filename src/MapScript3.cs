/*
 * Sets up the third map. It plays BGM 3, writes the in-game date into the YMD label, and looks up
 * the wormhole object and label by name without changing them. It then saves the shared data.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class MapScript3 : MonoBehaviour {

	//---------------------------------
	private DataObjectScript DOS;
	private GameObject WarmHole;

	private Text WarmHoleT;
	//---------------------------------
	private int max_area;
	private Text ymdText;
	
	// Use this for initialization
	void Start () {
		SoundManagerScript.Instance.PlayBGM (3);
		DOS = FindObjectOfType<DataObjectScript> ();

		// max_area is read but no threshold on this map uses it.
		max_area = DOS.max_area;
		
		foreach (Transform children in transform) {
			
			//--------------------------------------
			if(children.name == "YMD"){
				ymdText = children.gameObject.GetComponent<Text> ();
				// Same date format as the other maps: year, month and day, each followed by its
				// NameData suffix.
				ymdText.text = NameData.REKI + DOS.game_year + NameData.REKI_Y + DOS.game_month + NameData.REKI_M + DOS.game_date + NameData.REKI_D;
			}
			//--------------------------------------
			if (children.name == "WarmHole") {
				WarmHole = children.gameObject;
			}
			//--------------------------------------
			if (children.name == "WarmHoleT") {
				WarmHoleT = children.gameObject.GetComponent<Text> ();
			}
		}
		//マップ位置などのデータを保存する
		DOS.Save ();
	}
	
	// Update is called once per frame
	void Update () {
	}
	

}
