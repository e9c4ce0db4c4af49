/*
 * Runs the battle-scene HUD: it links on-screen buttons, labels and bars to the player ship and a
 * shared settings object. Start must run first. It chooses the background music and applies the
 * stored game speed, then searches the canvas's direct children by name to cache every control and
 * set its first text, icon and colour. Each frame, Update copies cooldown timers and barrier/armor
 * values from PlayerShip into the bars. Button handlers forward to PlayerShip or MouseDrag2, tint
 * the pressed button with the returned state, and most of them call onButtonSet, which raises a
 * short-lived onButton flag.
 */
using UnityEngine;
using UnityEngine.UI;
using CodeStage.AntiCheat.ObscuredTypes;

public class GameSceneScript : MonoBehaviour {
	/// <summary>
	/// Shared settings object, found once in Start and read or written by many handlers: music id,
	/// game speed, auto-target index, chip counts, setting flags and saved move sets.
	/// </summary>
	private DataObjectScript DOS;
		
	private PlayerShip playerShip;
	private MouseDrag2 mousedrag;
	
	public Canvas canvas;
	/// <summary>
	/// Main, sub, barrage and sub-ship buttons, with their caption texts on the next line; handlers
	/// recolour them with whatever state PlayerShip returns.
	/// </summary>
	private Button mainButtonObj,subButtonObj,barrageButtonObj,subshipButtonObj;
	private Text mainButtonT,subButtonT,barrageButtonT,subshipButtonT;
	
	private Button runButtonObj;
	private Button autoButtonObj;
	private Text autoButtonText;
	private Text autoLabelText;
	private Button speedButtonObj;
	private Text speedButtonText;

	private Button ownButtonObj;
	private Text ownButtonText;
	private Button OwnCameraButton;
	private Text OwnCameraButtonText;
	private Text OwnCameraButtonT;
	private Button cButtonObj;
	private Text cButtonText;
	private Image cButtonC;
	private Button cBButtonObj;
	private Text cBButtonText;
	private Image cBButtonC;
	private Button CButton3;
	private Text CButton3T;
	private Image CButton3C;
	private Button ccButtonObj;
	private Text ccButtonText;
	private Image ccButtonC;

	private Text TextBarrier,TextArmor;

	private Button lockButtonObj;

	/// <summary>
	/// Assigned in Start from canvas children named CommandLine and CommandLineCeil, unless set in
	/// the inspector and no such child exists.
	/// </summary>
	public GameObject commandLine,commandLineCeil;
	public Sprite[] IconSpriteArray;


	/// <summary>
	/// Start resets the five cooldown bars to 1 of 1 with time_use off, so they show full until
	/// Update copies the ship's timers in.
	/// </summary>
	public Bar mainBar;
	public Bar subBar;
	public Bar barrageBar;
	public Bar shipBar;
	public Bar runBar;
	public Bar armorBar;
	public Bar barrierBar;

	/// <summary>
	/// Set true by onButtonSet and cleared by Update after onButtonTime counts down from 10; it
	/// counts Update calls, so its length in seconds depends on frame rate, not Time.timeScale.
	/// </summary>
	public bool onButton;
	public int onButtonTime;
	
	// Use this for initialization
	void Start () {
		DOS=FindObjectOfType<DataObjectScript>();

		// The integer overload of Random.Range excludes its maximum, so the random track is 7 to
		// 15; a positive battle_sound_id replaces it.
		int ran_num=UnityEngine.Random.Range(7,16);
		if(DOS.battle_sound_id>0) ran_num=DOS.battle_sound_id;
		SoundManagerScript.Instance.PlayBGM(ran_num);
		
		// Applies the saved speed multiplier to the whole scene; gameSpeedUpdate later changes
		// this same value.
		Time.timeScale=DOS.game_speed;
		
		playerShip=FindObjectOfType<PlayerShip>();
		mousedrag=FindObjectOfType<MouseDrag2>();

		canvas=FindObjectOfType<Canvas>();
		// Only direct children of the canvas are checked, and each name is tested with its own if.
		// Hierarchy order matters: AButtonT reads isAutoMode, which the AButton branch may set, so
		// the label reflects that branch only if AButton comes first.
		foreach(Transform child in canvas.transform) {
			if(child.name=="TextBarrier") {
				TextBarrier=child.transform.gameObject.GetComponent<Text>();
				TextBarrier.text=NameData.GAMESCENE_TITLE[4];
			}			
			if(child.name=="TextArmor") {
				TextArmor=child.transform.gameObject.GetComponent<Text>();
				TextArmor.text=NameData.GAMESCENE_TITLE[5];
			}

			if(child.name=="CommandLine") {
				commandLine=child.gameObject;
			}
			if(child.name=="CommandLineCeil") {
				commandLineCeil=child.gameObject;
			}

			if(child.name=="MButton") {
				mainButtonObj=child.gameObject.GetComponent<Button>();
				BtnStateColorChange(mainButtonObj,false);
				mainButtonT=child.transform.GetChild(0).transform.gameObject.GetComponent<Text>();
				mainButtonT.text=NameData.GAMESCENE_TITLE[0];
			}
			if(child.name=="SButton") {
				subButtonObj=child.gameObject.GetComponent<Button>();
				BtnStateColorChange(subButtonObj,false);
				subButtonT=child.transform.GetChild(0).transform.gameObject.GetComponent<Text>();
				subButtonT.text=NameData.GAMESCENE_TITLE[1];
			}
			if(child.name=="BButton") {
				barrageButtonObj=child.gameObject.GetComponent<Button>();
				BtnStateColorChange(barrageButtonObj,false);
				barrageButtonT=child.transform.GetChild(0).transform.gameObject.GetComponent<Text>();
				barrageButtonT.text=NameData.GAMESCENE_TITLE[2];
			}		
			if(child.name=="HButton") {
				subshipButtonObj=child.gameObject.GetComponent<Button>();
				BtnStateColorChange(subshipButtonObj,false);
				subshipButtonT=child.transform.GetChild(0).transform.gameObject.GetComponent<Text>();
				subshipButtonT.text=NameData.GAMESCENE_TITLE[3];
			}
			if(child.name=="AButton") {
				autoButtonObj=child.gameObject.GetComponent<Button>();
				BtnStateColorChange(autoButtonObj,true);
				foreach(Transform child2 in child) {
					if(child2.name=="Text") {
						autoButtonText=child2.transform.gameObject.GetComponent<Text>();
						// The caption is picked by target_obj; any non-zero value also starts the
						// ship in auto mode. For example, target_obj 2 shows AUTO_ARRAY[2] and
						// sets isAutoMode true.
						autoButtonText.text=NameData.AUTO_ARRAY[DOS.target_obj];
						if(DOS.target_obj!=0) playerShip.isAutoMode=true;
					}
				}


			}
			if(child.name=="SpeedButton") {
				speedButtonObj=child.gameObject.GetComponent<Button>();
				BtnStateColorChange(speedButtonObj,true);
				foreach(Transform child2 in child) {
					if(child2.name=="Text") {
						speedButtonText=child2.transform.gameObject.GetComponent<Text>();
						// Exact float comparisons: only 1, 1.2 and 1.4 pick a caption, so any
						// other stored speed leaves the text as authored.
						if(DOS.game_speed==1f) {
							speedButtonText.text=NameData.SPEED_ARRAY[0];
						} else if(DOS.game_speed==1.2f) {
							speedButtonText.text=NameData.SPEED_ARRAY[1];
						} else if(DOS.game_speed==1.4f) {
							speedButtonText.text=NameData.SPEED_ARRAY[2];
						}
					}
				}
				// The speed button and its text are hidden unless chip_list has key 12 with a
				// count above zero.
				if(DOS.chip_list.ContainsKey(12) && DOS.chip_list[12]>0) {

				} else {
					speedButtonObj.gameObject.SetActive(false);
					speedButtonText.gameObject.SetActive(false);
				}
			}
			if(child.name=="AButtonT") {
				autoLabelText=child.transform.gameObject.GetComponent<Text>();
				autoTextUpdate();
			}
			if(child.name=="LButton") {
				lockButtonObj=child.gameObject.GetComponent<Button>();
				BtnStateColorChange(lockButtonObj,false);
			}
			if(child.name=="OwnButton") {
				ownButtonObj=child.gameObject.GetComponent<Button>();
				playerShip.move_set_own=0;
				// Sprite 5 matches what ownButton shows for move_set_own 0, which is set on the
				// line above.
				ownButtonObj.GetComponent<Image>().sprite=IconSpriteArray[5]; //初期はクロス
				BtnStateColorChange(ownButtonObj,true);
			}
			if(child.name=="OwnCameraButton") {
				OwnCameraButton=child.gameObject.GetComponent<Button>();
				BtnStateColorChange(OwnCameraButton,true);
				foreach(Transform child2 in child) {
					if(child2.name=="Text") {
						OwnCameraButtonText=child2.transform.gameObject.GetComponent<Text>();
						OwnCameraButtonText.text=NameData.CAMERA_ARRAY[0];
						playerShip.isCameraOn=false;
					}
				}
			}
			if(child.name=="CButton") {
				cButtonObj=child.gameObject.GetComponent<Button>();
				playerShip.move_set=0;
				cButtonObj.GetComponent<Image>().sprite=IconSpriteArray[0];
				// When setting_list[2] is 0, the saved move set from DOS is restored; otherwise it
				// stays at 0. The sprite index equals the move-set value, so IconSpriteArray needs
				// an entry for every value used. The three branches below follow the same rule.
				if(DOS.setting_list[2]==0) {
					playerShip.move_set=DOS.move_set;
					cButtonObj.GetComponent<Image>().sprite=IconSpriteArray[playerShip.move_set];
				}
				BtnStateColorChange(cButtonObj,true);
			}
			if(child.name=="CButtonB") {
				cBButtonObj=child.gameObject.GetComponent<Button>();
				playerShip.b_move_set=0;
				cBButtonObj.GetComponent<Image>().sprite=IconSpriteArray[0];
				if(DOS.setting_list[2]==0) {
					playerShip.b_move_set=DOS.b_move_set;
					cBButtonObj.GetComponent<Image>().sprite=IconSpriteArray[playerShip.b_move_set];
				}
				BtnStateColorChange(cBButtonObj,true);
			}
			if(child.name=="CButton3") {
				CButton3=child.gameObject.GetComponent<Button>();
				playerShip.move_set_3=0;
				CButton3.GetComponent<Image>().sprite=IconSpriteArray[0];
				if(DOS.setting_list[2]==0) {
					playerShip.move_set_3=DOS.move_set_3;
					CButton3.GetComponent<Image>().sprite=IconSpriteArray[playerShip.move_set_3];
				}
				BtnStateColorChange(CButton3,true);
			}
			if(child.name=="CCButton") {
				ccButtonObj=child.gameObject.GetComponent<Button>();
				playerShip.c_move_set=0;
				ccButtonObj.GetComponent<Image>().sprite=IconSpriteArray[0];
				if(DOS.setting_list[2]==0) {
					playerShip.c_move_set=DOS.c_move_set;
					ccButtonObj.GetComponent<Image>().sprite=IconSpriteArray[playerShip.c_move_set];
				}
				BtnStateColorChange(ccButtonObj,true);
			}
			if(child.name=="OwnButtonT") {
				ownButtonText=child.transform.gameObject.GetComponent<Text>();
				ownButtonText.text=NameData.GAMESCENE_TITLE[6];
			}
			if(child.name=="OwnCameraButtonT") {
				OwnCameraButtonT=child.transform.gameObject.GetComponent<Text>();
				OwnCameraButtonT.text=NameData.CAMERA_AUTO;
			}
			if(child.name=="CButtonT") {
				cButtonText=child.transform.gameObject.GetComponent<Text>();
				cButtonText.text=NameData.GROUP[0];
			}
			if(child.name=="CButtonBT") {
				cBButtonText=child.transform.gameObject.GetComponent<Text>();
				cBButtonText.text=NameData.GROUP[1];
			}
			if(child.name=="CButton3T") {
				CButton3T=child.transform.gameObject.GetComponent<Text>();
				CButton3T.text=NameData.GROUP[2];
			}
			if(child.name=="CCButtonT") {
				ccButtonText=child.transform.gameObject.GetComponent<Text>();
				// This caption uses GAMESCENE_TITLE[3], the same entry as the HButton caption.
				ccButtonText.text=NameData.GAMESCENE_TITLE[3];
			}
			if(child.name=="CButtonC") {
				cButtonC=child.gameObject.GetComponent<Image>();
			}		
			if(child.name=="CButtonBC") {
				cBButtonC=child.gameObject.GetComponent<Image>();
			}	
			if(child.name=="CCButtonC") {
				ccButtonC=child.gameObject.GetComponent<Image>();
			}	
			if(child.name=="CButton3C") {
				CButton3C=child.gameObject.GetComponent<Image>();
			}
			if(child.name=="SpaceToEarth") {
				runButtonObj=child.gameObject.GetComponent<Button>();
				BtnStateColorChange(runButtonObj,false);
			}
			
			if(child.name=="MTimerBar") {
				mainBar=child.gameObject.GetComponent<Bar>();
				mainBar.time_use=false;
				mainBar.point=1;
				mainBar.max_point=1;
			}
			if(child.name=="STimerBar") {
				subBar=child.gameObject.GetComponent<Bar>();
				subBar.time_use=false;
				subBar.point=1;
				subBar.max_point=1;
			}
			if(child.name=="BTimerBar") {
				barrageBar=child.gameObject.GetComponent<Bar>();
				barrageBar.time_use=false;
				barrageBar.point=1;
				barrageBar.max_point=1;
			}
			if(child.name=="HTimerBar") {
				shipBar=child.gameObject.GetComponent<Bar>();
				shipBar.time_use=false;
				shipBar.point=1;
				shipBar.max_point=1;
			}
			if(child.name=="RTimerBar") {
				runBar=child.gameObject.GetComponent<Bar>();
				runBar.time_use=false;
				runBar.point=1;
				runBar.max_point=1;
			}
			
			// Barrier and armor bars start from the ship's current values. The armor maximum is
			// max_armor plus max_armor_plus, and Update recomputes it the same way.
			if(child.name=="HeadBarrierBar") {
				barrierBar=child.gameObject.GetComponent<Bar>();
				barrierBar.time_use =false;
				barrierBar.point=playerShip.barrier;
				barrierBar.max_point=playerShip.max_barrier;
			}
			if(child.name=="HeadArmorBar") {
				armorBar=child.gameObject.GetComponent<Bar>();
				armorBar.time_use =false;
				armorBar.point=playerShip.armor;
				armorBar.max_point=playerShip.max_armor+playerShip.max_armor_plus;
			}

		}

	}
	/// <summary>
	/// Switches between two control sets based on playerShip.isOne: the four group buttons (C, CB,
	/// CC, C3, each with caption and image) or the single own-ship and camera controls. Exactly one
	/// set is shown, and every referenced object must have been found in Start.
	/// </summary>
	public void setIsOneButton() {
		if(playerShip.isOne) {
			cButtonText.gameObject.SetActive(false);
			cButtonObj.gameObject.SetActive(false);
			cBButtonText.gameObject.SetActive(false);
			cBButtonObj.gameObject.SetActive(false);
			ccButtonText.gameObject.SetActive(false);
			ccButtonObj.gameObject.SetActive(false);
			cButtonC.gameObject.SetActive(false);
			cBButtonC.gameObject.SetActive(false);
			ccButtonC.gameObject.SetActive(false);
			CButton3T.gameObject.SetActive(false);
			CButton3.gameObject.SetActive(false);
			CButton3C.gameObject.SetActive(false);

			ownButtonText.gameObject.SetActive(true);
			ownButtonObj.gameObject.SetActive(true);
			OwnCameraButton.gameObject.SetActive(true);
			OwnCameraButtonT.gameObject.SetActive(true);
			OwnCameraButtonText.gameObject.SetActive(true);
		} else {
			cButtonText.gameObject.SetActive(true);
			cButtonObj.gameObject.SetActive(true);
			cBButtonText.gameObject.SetActive(true);
			cBButtonObj.gameObject.SetActive(true);
			ccButtonText.gameObject.SetActive(true);
			ccButtonObj.gameObject.SetActive(true);
			cButtonC.gameObject.SetActive(true);
			cBButtonC.gameObject.SetActive(true);
			ccButtonC.gameObject.SetActive(true);
			CButton3T.gameObject.SetActive(true);
			CButton3.gameObject.SetActive(true);
			CButton3C.gameObject.SetActive(true);

			ownButtonText.gameObject.SetActive(false);
			ownButtonObj.gameObject.SetActive(false);
			OwnCameraButton.gameObject.SetActive(false);
			OwnCameraButtonT.gameObject.SetActive(false);
			OwnCameraButtonText.gameObject.SetActive(false);

		}
	}
	// Update is called once per frame
	void Update () {
		// Each cooldown bar is refreshed only while its ready flag (_r) on the ship is true;
		// otherwise it keeps its last value.
		if(playerShip.main_shot_r) {
			mainBar.point=playerShip.main_shot_time;
			mainBar.max_point=playerShip.main_shot_time_ini;
		}		
		if(playerShip.sub_shot_r) {
			subBar.point =playerShip.sub_shot_time;
			subBar.max_point=playerShip.sub_shot_time_ini;
		}		
		if(playerShip.barrage_shot_r) {
			barrageBar.point =playerShip.barrage_shot_time;
			barrageBar.max_point=playerShip.barrage_shot_time_ini;
		}
		if(playerShip.sub_ship_r) {
			shipBar.point =playerShip.sub_ship_time;
			shipBar.max_point=playerShip.sub_ship_time_ini;
		}
		if(playerShip.run_ship_r) {
			runBar.point =playerShip.run_ship_time;
			runBar.max_point=playerShip.run_ship_time_ini;
		}
		
		
		// Health bars are refreshed every frame with no flag check.
		barrierBar.point =playerShip.barrier;
		barrierBar.max_point=playerShip.max_barrier;
		armorBar.point =playerShip.armor;
		armorBar.max_point=playerShip.max_armor+playerShip.max_armor_plus;
		
		// For example, after onButtonSet, onButton stays true for the next 10 Update calls and
		// turns false on the tenth.
		if(onButtonTime>0) {			onButtonTime--;			if(onButtonTime<=0) onButton=false;		}
	}
	/// <summary>
	/// Pattern shared by the weapon handlers: the PlayerShip call returns a bool that is passed to
	/// BtnStateColorChange (true gives white, false dim gray).
	/// </summary>
	public void mainButton() {
		bool tf=playerShip.mainButton();
		BtnStateColorChange(mainButtonObj,tf);
		onButtonSet();
	}
	public void subButton() {
		bool tf=playerShip.subButton();
		BtnStateColorChange(subButtonObj,tf);
		onButtonSet();
	}
	public void barrageButton() {
		bool tf=playerShip.barrageButton();
		BtnStateColorChange(barrageButtonObj,tf);
		onButtonSet();
	}
	public void subshipButton() {
		bool tf=playerShip.subshipButton();
		BtnStateColorChange(subshipButtonObj,tf);
		onButtonSet();
	}
	/// <summary>
	/// The bar is written right away as well, because Update only copies the run timer while
	/// run_ship_r is true.
	/// </summary>
	public void runShipButton() {
		bool tf=playerShip.runShipButton();
		BtnStateColorChange(runButtonObj,tf);
		runBar.point=playerShip.run_ship_time;
		runBar.max_point=playerShip.run_ship_time_ini;

		onButtonSet();
		
	}
	/// <summary>
	/// The caption is read from DOS.target_obj after playerShip.autoButton runs, so it shows
	/// whatever value that call leaves. autoTextUpdate then refreshes the mode label.
	/// </summary>
	public void autoButton() {
		playerShip.autoButton();
		autoButtonText.text=NameData.AUTO_ARRAY[DOS.target_obj];

		onButtonSet();
		autoTextUpdate();
	}

	/// <summary>
	/// Cycles 1 → 1.2 → 1.4 → 1; any other value, including 4, returns to 1. With isDEBUG set, the
	/// first two steps jump to 4 instead, so the cycle becomes 1 → 4 → 1 while the caption still
	/// shows SPEED_ARRAY[1] or [2].
	/// </summary>
	public void gameSpeedUpdate() {
		if(DOS.game_speed==1) {
			DOS.game_speed=(ObscuredFloat)1.2f;
			if(DOS.isDEBUG) DOS.game_speed=(ObscuredFloat)4f;
			speedButtonText.text=NameData.SPEED_ARRAY[1];
		} else if(DOS.game_speed==1.2f) {
			DOS.game_speed=(ObscuredFloat)1.4f;
			if(DOS.isDEBUG) DOS.game_speed=(ObscuredFloat)4f;
			speedButtonText.text=NameData.SPEED_ARRAY[2];
		} else {
			DOS.game_speed=(ObscuredFloat)1f;
			speedButtonText.text=NameData.SPEED_ARRAY[0];
		}
		Time.timeScale=DOS.game_speed;
	}
	/// <summary>
	/// Mode 0 labels by isAutoMode (index 1 when on, 0 when off); mode 1 always uses index 2; any
	/// other mode leaves the label unchanged.
	/// </summary>
	public void autoTextUpdate() {
		if(DOS.target_update_mode==0) {
			if(playerShip.isAutoMode==true) {
				autoLabelText.text=NameData.AUTO_LABEL[1];
			} else {
				autoLabelText.text=NameData.AUTO_LABEL[0];
			}
		} else if(DOS.target_update_mode==1) {
			autoLabelText.text=NameData.AUTO_LABEL[2];
		}
	}
	/// <summary>
	/// mouseLock toggles the drag lock and returns the state used for the tint.
	/// </summary>
	public void lockButton() {
		bool tf=mousedrag.mouseLock();
		BtnStateColorChange(lockButtonObj,tf);
		onButtonSet();
	}
	/// <summary>
	/// Each group button passes its own code to setMove (C 0, CC 1, CB 2, C3 3, own 9), then reads
	/// that group's field back from the ship to choose the icon.
	/// </summary>
	public void cButton() {
		playerShip.setMove(0);
		cButtonObj.GetComponent<Image>().sprite=IconSpriteArray[playerShip.move_set];
		onButtonSet();
	}
	public void cButtonB() {
		playerShip.setMove(2);
		cBButtonObj.GetComponent<Image>().sprite=IconSpriteArray[playerShip.b_move_set];
		onButtonSet();
	}
	public void ccButton() {
		playerShip.setMove(1);
		ccButtonObj.GetComponent<Image>().sprite=IconSpriteArray[playerShip.c_move_set];
		onButtonSet();
	}
	public void cButton3() {
		playerShip.setMove(3);
		CButton3.GetComponent<Image>().sprite=IconSpriteArray[playerShip.move_set_3];
		onButtonSet();
	}
	/// <summary>
	/// Icon mapping after setMove(9): move_set_own 0 → sprite 5, 1 → sprite 0, 2 → sprite 8; any
	/// other value falls back to sprite 0.
	/// </summary>
	public void ownButton() {
		playerShip.setMove(9);
		
		int ii=0;
		if(playerShip.move_set_own==0) ii=5;
		else if(playerShip.move_set_own==1) ii=0;
		else if(playerShip.move_set_own==2) ii=8;
		ownButtonObj.GetComponent<Image>().sprite=IconSpriteArray[ii];
		onButtonSet();
	}
	/// <summary>
	/// Flips isCameraOn and its caption (index 0 off, 1 on); unlike the other handlers, it does not
	/// call onButtonSet.
	/// </summary>
	public void ownCameraButton() {
		if(playerShip.isCameraOn) {
			playerShip.isCameraOn=false;
			OwnCameraButtonText.text=NameData.CAMERA_ARRAY[0];
		} else {
			playerShip.isCameraOn=true;
			OwnCameraButtonText.text=NameData.CAMERA_ARRAY[1];
		}
	}
	/// <summary>
	/// ColorBlock is a struct, so the copy is changed and then assigned back to btn.colors. All
	/// four states get the same colour, so the tint does not change on hover or press.
	/// </summary>
	public static void BtnStateColorChange(Button btn,bool btn_bool) {
		var colors=btn.colors;
		if(btn_bool) {
			colors.normalColor=Colors.White;
			colors.highlightedColor=Colors.White;
			colors.pressedColor=Colors.White;
			colors.disabledColor=Colors.White;
		} else {
			colors.normalColor=Colors.Dimgray;
			colors.highlightedColor=Colors.Dimgray;
			colors.pressedColor=Colors.Dimgray;
			colors.disabledColor=Colors.Dimgray;
		}
		btn.colors=colors;	
	}
	/// <summary>
	/// Marks a HUD press for the next 10 frames; Update counts onButtonTime down and clears
	/// onButton.
	/// </summary>
	public void onButtonSet() { onButton=true; onButtonTime=10; }
}
