/*
 * Sets up the first star map. On Start it plays BGM 3, reads progress from the shared
 * DataObjectScript, and walks the direct children by name, filling each label from
 * NameData.MAP_TITLE. A destination's body and label are both hidden when max_area is below that
 * destination's threshold, which runs from 1 for Mars up to 9 for EternalTrip. The bonus and warp
 * point appear according to saved counters. MapNameOut, the handler that toggles area names, also
 * runs once at start when isMapNameOut is false, and the data is saved afterwards.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class MapScript : MonoBehaviour {

	//---------------------------------
	private DataObjectScript DOS;

	private GameObject MoonB;
	private GameObject MarsB;
	private GameObject AsteroidBeltB;
	private GameObject JupiterB;
	private GameObject SaturnB;
	private GameObject UranusB;
	private GameObject NeptuneB;
	private GameObject PlutoB;
	private GameObject StarBaseB;
	private GameObject EternalTripB;
	private GameObject Bonus1;
	private GameObject WarpPoint;
	private GameObject WarmHole;

	private Text MapText;
	private Text EarthT;
	private Text SpaceDockT;
	private Text SpaceBaseT;
	private Text TrainingSpaceT;
	private Text MoonT;
	private Text MarsT;
	private Text AsteroidBeltT;
	private Text JupiterT;
	private Text SaturnT;
	private Text UranusT;
	private Text NeptuneT;
	private Text PlutoT;
	private Text StarBaseT;
	private Text EternalTripT;
	private Text Bonus1T;
	private Text WarpPointT;
	private Text WarmHoleT;
	//---------------------------------
	private int max_area;
	private Text ymdText;

	// Use this for initialization
	void Start () {
		SoundManagerScript.Instance.PlayBGM (3);
		DOS = FindObjectOfType<DataObjectScript> ();

		// max_area counts the areas unlocked so far, and every threshold below compares against
		// it. For example, max_area 3 shows Mars, the asteroid belt and Jupiter but hides Saturn
		// and beyond.
		max_area = DOS.max_area;

		// A child renamed in the scene is skipped and its field stays null. MapNameOut uses the
		// label fields directly.
		foreach (Transform children in transform) {

			//--------------------------------------
			if(children.name == "MapText"){
				MapText = children.gameObject.GetComponent<Text> ();
				// MAP_TITLE index 0 is the map title. Indexes 1 to 16 go to the labels in the
				// order they are handled below.
				MapText.text = NameData.MAP_TITLE [0];
			}
			//--------------------------------------
			if(children.name == "EarthT"){
				// Earth, the space dock, the space base and the training space have no threshold,
				// so their labels are never hidden here.
				EarthT = children.gameObject.GetComponent<Text> ();
				EarthT.text = NameData.MAP_TITLE [1];
			}
			//--------------------------------------
			if(children.name == "SpaceDockT"){
				SpaceDockT = children.gameObject.GetComponent<Text> ();
				SpaceDockT.text = NameData.MAP_TITLE [2];
			}
			//--------------------------------------
			if(children.name == "SpaceBaseT"){
				SpaceBaseT = children.gameObject.GetComponent<Text> ();
				SpaceBaseT.text = NameData.MAP_TITLE [3];
			}
			//--------------------------------------
			if(children.name == "TrainingSpaceT"){
				TrainingSpaceT = children.gameObject.GetComponent<Text> ();
				TrainingSpaceT.text = NameData.MAP_TITLE [4];
			}
			//--------------------------------------
			if(children.name == "Moon"){
				// The Moon has no threshold and keeps whatever state the scene gives it.
				MoonB = children.gameObject;
			}
			//--------------------------------------
			if(children.name == "MoonT"){
				MoonT = children.gameObject.GetComponent<Text> ();
				MoonT.text = NameData.MAP_TITLE [5];
			}
			//--------------------------------------
			if (children.name == "Mars") {
				MarsB = children.gameObject;
				// Mars appears from max_area 1. The next destinations step up by one each: the
				// asteroid belt at 2, Jupiter at 3, and so on.
				if (max_area < 1) {
					MarsB.SetActive (false);
				}
			}
			//--------------------------------------
			if (children.name == "MarsT") {
				MarsT = children.gameObject.GetComponent<Text> ();
				MarsT.text = NameData.MAP_TITLE [6];
				if (max_area < 1) {
					MarsT.gameObject.SetActive (false);
				}
			}
			//--------------------------------------
			if (children.name == "AsteroidBelt") {
				AsteroidBeltB = children.gameObject;
				if (max_area < 2) {
					AsteroidBeltB.SetActive (false);
				}
			}
			//--------------------------------------
			if (children.name == "AsteroidBeltT") {
				AsteroidBeltT = children.gameObject.GetComponent<Text> ();
				AsteroidBeltT.text = NameData.MAP_TITLE [7];
				if (max_area < 2) {
					AsteroidBeltT.gameObject.SetActive (false);
				}
			}
			//--------------------------------------
			if (children.name == "Jupiter") {
				JupiterB = children.gameObject;
				if (max_area < 3) {
					JupiterB.SetActive (false);
				}
			}
			//--------------------------------------
			if (children.name == "JupiterT") {
				JupiterT = children.gameObject.GetComponent<Text> ();
				JupiterT.text = NameData.MAP_TITLE [8];
				if (max_area < 3) {
					JupiterT.gameObject.SetActive (false);
				}
			}
			//--------------------------------------
			if (children.name == "Saturn") {
				SaturnB = children.gameObject;
				if (max_area < 4) {
					SaturnB.SetActive (false);
				}
			}
			//--------------------------------------
			if (children.name == "SaturnT") {
				SaturnT = children.gameObject.GetComponent<Text> ();
				SaturnT.text = NameData.MAP_TITLE [9];
				if (max_area < 4) {
					SaturnT.gameObject.SetActive (false);
				}
			}
			//--------------------------------------
			if (children.name == "Uranus") {
				UranusB = children.gameObject;
				if (max_area < 5) {
					UranusB.SetActive (false);
				}
			}
			//--------------------------------------
			if (children.name == "UranusT") {
				UranusT = children.gameObject.GetComponent<Text> ();
				UranusT.text = NameData.MAP_TITLE [10];
				if (max_area < 5) {
					UranusT.gameObject.SetActive (false);
				}
			}
			//--------------------------------------
			if (children.name == "Neptune") {
				NeptuneB = children.gameObject;
				if (max_area < 6) {
					NeptuneB.SetActive (false);
				}
			}
			//--------------------------------------
			if (children.name == "NeptuneT") {
				NeptuneT = children.gameObject.GetComponent<Text> ();
				NeptuneT.text = NameData.MAP_TITLE [11];
				if (max_area < 6) {
					NeptuneT.gameObject.SetActive (false);
				}
			}
			//--------------------------------------
			if (children.name == "Pluto") {
				PlutoB = children.gameObject;
				if (max_area < 7) {
					PlutoB.SetActive (false);
				}
			}
			//--------------------------------------
			if (children.name == "PlutoT") {
				PlutoT = children.gameObject.GetComponent<Text> ();
				PlutoT.text = NameData.MAP_TITLE [12];
				if (max_area < 7) {
					PlutoT.gameObject.SetActive (false);
				}
			}
			//--------------------------------------
			if (children.name == "StarBase") {
				StarBaseB = children.gameObject;
				if (max_area < 8) {
					StarBaseB.SetActive (false);
				}
			}
			//--------------------------------------
			if (children.name == "StarBaseT") {
				StarBaseT = children.gameObject.GetComponent<Text> ();
				StarBaseT.text = NameData.MAP_TITLE [13];
				if (max_area < 8) {
					StarBaseT.gameObject.SetActive (false);
				}
			}
			//--------------------------------------
			if (children.name == "EternalTrip") {
				EternalTripB = children.gameObject;
				// EternalTrip is the last destination on this map and needs max_area 9, the same
				// value that unlocks Map201 on the second map.
				if (max_area < 9) {
					EternalTripB.SetActive (false);
				}
			}
			//--------------------------------------
			if (children.name == "EternalTripT") {
				EternalTripT = children.gameObject.GetComponent<Text> ();
				EternalTripT.text = NameData.MAP_TITLE [14];
				if (max_area < 9) {
					EternalTripT.gameObject.SetActive (false);
				}
			}
			//--------------------------------------
			if (children.name == "Bonus1") {
				Bonus1 = children.gameObject;
				// Bonus1 starts hidden on every load, so its appearance is rolled again each time
				// the map opens.
				Bonus1.SetActive (false);
				// The bonus can appear only after more than 1000 bonus defeats. Random.Range with
				// int bounds excludes the upper bound and returns 0 or 1, so the bonus shows on
				// half the loads.
				if (DOS.bonus_defeat1 > 1000) {
					//出る可能性が出てくる、50%の確率で出る
					int rnd_bo1 = Random.Range (0, 2);
					if (rnd_bo1 == 0) {
						Bonus1.SetActive (true);
					}
				}
			}
			//--------------------------------------
			if (children.name == "Bonus1T") {
				Bonus1T = children.gameObject.GetComponent<Text> ();
				Bonus1T.text = NameData.MAP_TITLE [15];
				Bonus1T.gameObject.SetActive (false);
				//表示が出ていたら表示する
				if (Bonus1.gameObject.activeSelf) {
					Bonus1T.gameObject.SetActive (true);
				}
			}
			//--------------------------------------
			if (children.name == "WarpPoint") {
				WarpPoint = children.gameObject;
				WarpPoint.SetActive (false);
				//ワープポイントが見つかった場合表示
				if (DOS.warp_area >= 0) {
					WarpPoint.SetActive (true);
				}
			}
			//--------------------------------------
			if (children.name == "WarpPointT") {
				WarpPointT = children.gameObject.GetComponent<Text> ();
				WarpPointT.text = NameData.MAP_TITLE [16];
				WarpPointT.gameObject.SetActive (false);
				//ワープポイントが見つかった場合表示
				if (DOS.warp_area >= 0) {
					// Uses the same warp_area test, so the label appears exactly when the warp
					// point does.
					WarpPointT.gameObject.SetActive (true);
				}
			}
			//--------------------------------------
			if(children.name == "WarmHole"){
				WarmHole = children.gameObject;
				// Hidden only when max_area is negative.
				if (max_area < 0) {
					WarmHole.SetActive (false);
				}
			}
			//--------------------------------------
			if(children.name == "WarmHoleT"){
				WarmHoleT = children.gameObject.GetComponent<Text> ();
				if (max_area < 0) {
					WarmHoleT.gameObject.SetActive (false);
				}
			}
			//--------------------------------------
			if(children.name == "YMD"){
				ymdText = children.gameObject.GetComponent<Text> ();
				// The in-game date is built from year, month and day, each followed by its
				// NameData suffix after the REKI prefix.
				ymdText.text = NameData.REKI + DOS.game_year + NameData.REKI_Y + DOS.game_month + NameData.REKI_M + DOS.game_date + NameData.REKI_D;
			}
		}
		// Area names hidden on an earlier visit are hidden again.
		if (!DOS.isMapNameOut) {
			// The flag is set to true first because MapNameOut inverts it. The flag ends up false
			// and the listed labels inactive.
			DOS.isMapNameOut = true;
			MapNameOut ();
		}
		//マップ位置などのデータを保存する
		DOS.Save ();
	}
	
	// Update is called once per frame
	void Update () {
	}

	/// <summary>
	/// Inverts isMapNameOut on DataObjectScript, so the choice is kept by DOS.Save. Each listed
	/// label is then set active or inactive to match the new value.
	/// </summary>
	public void MapNameOut(){
		DOS.isMapNameOut = !DOS.isMapNameOut;
		EarthT.gameObject.SetActive (DOS.isMapNameOut);
		SpaceDockT.gameObject.SetActive (DOS.isMapNameOut);
		SpaceBaseT.gameObject.SetActive (DOS.isMapNameOut);
		MoonT.gameObject.SetActive (DOS.isMapNameOut);
		MarsT.gameObject.SetActive (DOS.isMapNameOut);
		AsteroidBeltT.gameObject.SetActive (DOS.isMapNameOut);
		JupiterT.gameObject.SetActive (DOS.isMapNameOut);
		SaturnT.gameObject.SetActive (DOS.isMapNameOut);
		UranusT.gameObject.SetActive (DOS.isMapNameOut);
		NeptuneT.gameObject.SetActive (DOS.isMapNameOut);
		PlutoT.gameObject.SetActive (DOS.isMapNameOut);
		StarBaseT.gameObject.SetActive (DOS.isMapNameOut);
		EternalTripT.gameObject.SetActive (DOS.isMapNameOut);
		Bonus1T.gameObject.SetActive (DOS.isMapNameOut);
		WarpPointT.gameObject.SetActive (DOS.isMapNameOut);
	}

}
