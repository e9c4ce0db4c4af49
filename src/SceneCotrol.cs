/*
 * Switches scenes for UI handlers and shows or hides ads along the way, storing the chosen slot,
 * map, stage or mode in the shared DataObjectScript before each load. Start finds that object and
 * caches its ad banners, so the other methods need Start to have run first. Overlay scenes load
 * additively and toggle: a flag on DataObjectScript records whether each is up, and the next call
 * unloads it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneCotrol : MonoBehaviour{
	private DataObjectScript DOS;
	private NendUnityPlugin.AD.NendAdBanner[] banner;

	// Use this for initialization
	void Start () {
		// The load methods and overlay toggles all go through DOS, so a DataObjectScript must
		// exist when this starts.
		DOS = FindObjectOfType<DataObjectScript> ();
		// adHideAll and adShow index 0 and 1, so DOS needs at least two banner children.
		banner = DOS.GetComponentsInChildren<NendUnityPlugin.AD.NendAdBanner>();

		adMobBHide ();
	}
		
	/// <summary>
	/// user_number is set before Load so Load works on slot 0; Start1 does the same for slot 1.
	/// </summary>
	public void Start0 () {
		DOS.user_number = 0;
		DOS.Load ();
		ToProlgue ();
	}

	public void Start1 () {
		DOS.user_number = 1;
		DOS.Load ();
		ToProlgue ();
	}

	public void ToProlgue () {
		adMobBHide ();
		SceneManager.LoadScene("Prologue");
	}

	public void ToEndhing1 () {
		adMobBHide ();
		SceneManager.LoadScene("Ending1");

	}

	public void ToMain () {
		adHideAll ();
		adShow (0);
		adMobBHide ();
		SceneManager.LoadScene("Earth");
	}

	public void ToMap () {
		DOS.map_id = 0;
		adHideAll ();
		adShow (0);
		adMobBHide ();
		SceneManager.LoadScene("GameMap");
	}
	/// <summary>
	/// Unlike ToMap, ToMap2 and ToMapX leave the AdMob banner as it is.
	/// </summary>
	public void ToMap2 () {
		DOS.map_id = 1;
		adHideAll ();
		adShow (0);
		SceneManager.LoadScene("GameMap2");
	}
	public void ToMapX () {
		DOS.map_id = 9;
		adHideAll ();
		adShow (0);
		SceneManager.LoadScene("GameMapX");
	}
	public void ToDock () {
		adHideAll ();
		SceneManager.LoadScene("SpaceDock");
	}

	public void ToBase () {
		adHideAll ();
		SceneManager.LoadScene("SpaceBase");
	}

	/// <summary>
	/// stage_number goes into DOS before the load so the next scene can read it.
	/// </summary>
	public void ToStart ( int stage_number)  {
		DOS.stage_number = stage_number;
		adHideAll ();
		SceneManager.LoadScene("GameStart");
	}

	/// <summary>
	/// Stores the stage like ToStart but skips GameStart and loads GameScene directly.
	/// </summary>
	public void ToStage ( int stage_number)  {
		DOS.stage_number = stage_number;
		adHideAll ();
		ToSpace ();
	}

	public void ToStartWarp ()  {
		adHideAll ();
		SceneManager.LoadScene("GameStartWarp");
	}

	public void ToSpace () {
		adHideAll ();
		adMobBHide ();
		SceneManager.LoadScene("GameScene");
	}

	/// <summary>
	/// Single-mode LoadScene completes after the current frame, so the ad calls after it still run
	/// now.
	/// </summary>
	public void ToGameOver () {
		adHideAll ();
		SceneManager.LoadScene("GameOver");
		adMobBHide ();
		adMobItShow ();
	}

	public void ToStageClear () {
		adHideAll ();
		adShow (1);
		SceneManager.LoadScene("StageClear");
		adMobBHide ();
	}

	public void ToTitle () {
		DOS.DestroyDOS ();
		adHideAll ();
		SceneManager.LoadScene("Title");
	}

	public void ToSetting () {
		adHideAll ();
		SceneManager.LoadScene("Setting");
	}
	public void ToSetting2 () {
		adHideAll ();
		SceneManager.LoadScene("Setting2");
	}

	public void ToOsacole () {
		adHideAll ();
		SceneManager.LoadScene("EarthOsacole");
	}
	public void ToLib () {
		adHideAll ();
		SceneManager.LoadScene("EarthLib");
	}
	public void ToHome () {
		adHideAll ();
		SceneManager.LoadScene("EarthHome");
	}
	public void ToCalture () {
		adHideAll ();
		SceneManager.LoadScene("EarthCalture");
	}
	public void ToFactry () {
		adHideAll ();
		SceneManager.LoadScene("EarthFactry");
	}
	public void ToHQ () {
		adHideAll ();
		SceneManager.LoadScene("EarthHQ");
	}
	public void ToCloud () {
		adHideAll ();
		SceneManager.LoadScene("EarthCloud");
	}
	/// <summary>
	/// First call loads Status on top of the current scene; the next call unloads it. stauts_up
	/// must match whether the scene is actually loaded.
	/// </summary>
	public void ToStatus () {
		if (!DOS.stauts_up) {
			DOS.stauts_up=true;
			SceneManager.LoadScene("Status",LoadSceneMode.Additive);
		} else {
			DOS.stauts_up=false;
			deleteStatus ();
		}
	}
	/// <summary>
	/// Clears the flag even when called directly, then unloads the overlay and frees assets no
	/// longer referenced.
	/// </summary>
	public void deleteStatus () {
		DOS.stauts_up=false;
		SceneManager.UnloadScene ("Status");
		Resources.UnloadUnusedAssets();
	}
	public void ToCloudStatus () {
		if (!DOS.cloud_stauts_up) {
			DOS.cloud_stauts_up=true;
			SceneManager.LoadScene("CloudStatus",LoadSceneMode.Additive);
		} else {
			DOS.cloud_stauts_up=false;
			deleteCloudStatus ();
		}
	}
	public void deleteCloudStatus () {
		DOS.cloud_stauts_up=false;
		SceneManager.UnloadScene ("CloudStatus");
		Resources.UnloadUnusedAssets();
	}

	/// <summary>
	/// equip_mode is stored on every call, including the call that closes the overlay.
	/// </summary>
	public void ToEquip (int equip_mode) {
		DOS.equip_mode = equip_mode;
		if (!DOS.equip_up) {
			DOS.equip_up=true;
			adHideAll ();
			SceneManager.LoadScene("Equip",LoadSceneMode.Additive);
		} else {
			DOS.equip_up=false;
			deleteEquip ();
		}
	}
	public void deleteEquip () {
		DOS.equip_up=false;
		SceneManager.UnloadScene ("Equip");
		Resources.UnloadUnusedAssets();
	}
	public void ToEquipGene () {
		if (!DOS.equipgene_up) {
			DOS.equipgene_up=true;
			adHideAll ();
			SceneManager.LoadScene("EquipGene",LoadSceneMode.Additive);
		} else {
			DOS.equipgene_up=false;
			deleteEquipGene ();
		}
	}
	public void deleteEquipGene () {
		DOS.equipgene_up=false;
		SceneManager.UnloadScene ("EquipGene");
		Resources.UnloadUnusedAssets();
	}
	public void ToEquipSubShip () {
		if (!DOS.equip_subship_up) {
			DOS.equip_subship_up=true;
			adHideAll ();
			SceneManager.LoadScene("EquipSubShip",LoadSceneMode.Additive);
		} else {
			DOS.equip_subship_up=false;
			deleteEquipSubShip ();
		}
	}
	public void deleteEquipSubShip () {
		DOS.equip_subship_up=false;
		SceneManager.UnloadScene ("EquipSubShip");
		Resources.UnloadUnusedAssets();
	}

	public void adHideAll () {
		banner[0].Hide ();
		banner[1].Hide ();
	}

	/// <summary>
	/// help_id is stored on every call, including the one that closes Help.
	/// </summary>
	public void ToHelp (int help_id) {
		DOS.help_id = help_id;
		if (!DOS.help_up) {
			DOS.help_up=true;
			SceneManager.LoadScene("Help",LoadSceneMode.Additive);
		} else {
			DOS.help_up=false;
			deleteHelp ();
		}
	}
		
	public void deleteHelp () {
		DOS.help_up=false;
		SceneManager.UnloadScene ("Help");
		Resources.UnloadUnusedAssets();
	}

	/// <summary>
	/// Banner 0 always shows. For id 1, Random.Range(0, 3) yields 0, 1 or 2, giving a one-in-three
	/// chance each of no ad, the AdMob showIt ad, or banner 1. Any other id shows nothing.
	/// </summary>
	public void adShow (int bannaer_id){
			
		if (bannaer_id == 0) {
			banner [bannaer_id].Show ();
		} else if (bannaer_id == 1) {
			int ad_rnd = Random.Range (0, 3);

			if (ad_rnd == 0) {
				return;
			} else if (ad_rnd == 1) {
				adMobItShow ();
			} else {
				banner [bannaer_id].Show ();
			}
		}
	}

	/// <summary>
	/// Each AdMob helper looks up AdMobManager on every call, so one must exist in the loaded
	/// scenes.
	/// </summary>
	public void adMobBShow (){
		AdMobManager AM = FindObjectOfType<AdMobManager> ();
		AM.showBanner ();
	}
	public void adMobBHide (){
		AdMobManager AM = FindObjectOfType<AdMobManager> ();
		AM.hideBanner ();
	}
	public void adMobItShow (){
		AdMobManager AM = FindObjectOfType<AdMobManager> ();
		AM.showIt ();
	}
}
