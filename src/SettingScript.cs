/*
 * Runs the settings screen. Start gets the shared data, labels the title and buttons from
 * HOME_TITLE2, shows comment row 7, and loads the name, mute flag and both volumes into UI
 * controls found among the children by name. The UI callbacks write changes back into
 * DataObjectScript and save each time. toTitle needs two presses, the first showing a confirmation
 * line.
 */
using UnityEngine;
using UnityEngine.UI;
using CodeStage.AntiCheat.ObscuredTypes;

public class SettingScript : MonoBehaviour
{
	/// <summary>
	/// 扱うデータ
	/// </summary>
	private DataObjectScript DOS;

	/// <summary>
	/// メッセージ
	/// </summary>
	private Text commentText;

	/// <summary>
	/// カウンター
	/// </summary>
	private int talk_no_1 = 0;

	/// <summary>
	/// Set by the first toTitle press, and cleared by NextComment or by the second press.
	/// </summary>
	private bool isTitleOK = false;

	private InputField inputnameField;
	private Text input_name;

	private Toggle muteToggle;

	private Slider bgmSlider;
	private Text bgmText;

	private Slider seSlider;

	private Text seText;

	private Text SettigTitle;
	private Text NameButton;
	private Text SoundToggle;
	private Text toSet2Button;
	private Text toTitleButtonT;

	private Button toTitleButton;
	private Button nextCommentButton;
	void Start ()
	{
		DOS = FindObjectOfType (typeof(DataObjectScript)) as DataObjectScript;

		foreach (Transform Obuject in transform)
		{
			//タイトルロゴ
			if (Obuject.name == "SettigTitle")
			{
				GameObject TitleLogo = Obuject.transform.gameObject;
				SettigTitle = TitleLogo.GetComponent<Text>();
				SettigTitle.text = NameData.HOME_TITLE2[0];
			}
			if (Obuject.name == "NameButton")
			{
				// Expects the button's label to be its first child.
				GameObject NameB = Obuject.transform.GetChild (0).transform.gameObject;
				NameButton = NameB.GetComponent<Text>();
				NameButton.text = NameData.HOME_TITLE2[1];
			}
			if (Obuject.name == "SoundToggle")
			{
				// For the sound toggle, the label is expected to be child 1.
				GameObject TitleLogo = Obuject.transform.GetChild (1).transform.gameObject;
				SoundToggle = TitleLogo.GetComponent<Text>();
				SoundToggle.text = NameData.HOME_TITLE2[2];
			}
			if (Obuject.name == "toSet2Button")
			{
				GameObject TItleLogo = Obuject.transform.GetChild (0).transform.gameObject;
				toSet2Button = TItleLogo.GetComponent<Text>();
				toSet2Button.text = NameData.HOME_TITLE2[3];
			}
			if (Obuject.name == "toTitleButton")
			{
				GameObject TItleLogo = Obuject.transform.GetChild (0).transform.gameObject;
				toTitleButtonT = TItleLogo.GetComponent<Text>();
				toTitleButtonT.text = NameData.HOME_TITLE2[4];
			}
			if (Obuject.name == "CommentLine")
			{
				foreach (Transform Obuject2 in Obuject.transform)
				{
					if (Obuject2.name == "Comment")
					{
						GameObject commet = Obuject2.transform.gameObject;
						commentText = commet.GetComponent<Text>();

						dispComment (7, 0, false);
						
					}
					if (Obuject2.name == "NextComment")
					{
						GameObject NextCom = Obuject2.transform.gameObject;
						nextCommentButton = NextCom.GetComponent<Button>();
					}
				}
			}
			if (Obuject.name == "InputName")
			{
				GameObject nameField = Obuject.transform.gameObject;
				inputnameField = nameField.GetComponent<InputField> ();

				inputnameField.text = DOS.user_name;

				foreach (Transform Obuject3 in inputnameField.transform)
				{
					if (Obuject3.name == "TextName")
					{
						GameObject name = Obuject3.transform.gameObject;
						input_name = name.GetComponent<Text>();
					}
				}
			}
			// The same SoundToggle object matched above for its label; here the Toggle component
			// on the object itself is taken.
			if (Obuject.name == "SoundToggle")
			{
				GameObject mute = Obuject.transform.gameObject;
				muteToggle = mute.GetComponent<Toggle> ();

				if((DOS.Mute == false))
				{
					muteToggle.isOn = false;
				}
				else
				{
					muteToggle.isOn = true;
				}

			}

			if (Obuject.name == "SoundBGMV")
			{
				GameObject bgmV = Obuject.transform.gameObject;
				bgmSlider = bgmV.GetComponent<Slider> ();

				bgmSlider.maxValue = 1.0f;
				bgmSlider.minValue = 0.0f;
				// The 0 to 1 slider range holds the stored volume directly.
				bgmSlider.value = (float)DOS.BGM;

			}

			if (Obuject.name == "SoundBGMVT")
			{
				GameObject juji= Obuject.transform.gameObject;
				bgmText = juji.GetComponent<Text>();

				// Shows the volume as a percent, so 0.75 becomes "75" followed by NameData.PER.
				bgmText.text = ((float)DOS.BGM*100.0f).ToString() + NameData.PER;
			}

			if (Obuject.name == "SoundSEV")
			{
				GameObject seV= Obuject.transform.gameObject;
				seSlider = seV.GetComponent<Slider> ();

				seSlider.maxValue = 1.0f;
				seSlider.minValue = 0.0f;
				seSlider.value = (float)DOS.SE;
			}

			if (Obuject.name == "SoundSEVT")
			{
				GameObject juji= Obuject.transform.gameObject;
				seText = juji.GetComponent<Text>();

				seText.text = ((float)DOS.SE*100.0f).ToString() + NameData.PER;
			}
		}
	}

	void Update ()
	{

	}

	public void NextComment()
	{
		isTitleOK = false;
		// Picks a random line from row 8, with an index from 0 to Length - 1.
		talk_no_1 = Random.Range(0, NameData.HOME_COMMENT[8].Length);
		dispComment(8, talk_no_1, false);
	}

	//sceneのメッセージを更新
	public void dispComment(int comment_id, int comment_num, bool hasNext)
	{
		commentText.text = NameData.HOME_COMMENT[comment_id][comment_num];
	}
	//sceneのメッセージを更新
	public void dispComment(int comment_id, int num, int comment_id2, int comment_num, bool hasNext)
	{
		// Puts num between a line from row comment_id and a line from row comment_id2, both taken
		// at index comment_num.
		commentText.text = NameData.HOME_COMMENT[comment_id][comment_num] + num + NameData.HOME_COMMENT[comment_id2][comment_num];
	}

	public void toTitle()
	{
		// The first press shows the confirmation line from row 9; only a second press with no
		// NextComment in between leaves for the title.
		if(isTitleOK == false)
		{
			isTitleOK = true;
			dispComment(9, 0, false);
		}
		else if(isTitleOK == true)
		{
			isTitleOK = false;

			FindObjectOfType<SceneCotrol>().ToTitle();
		}
	}

	public void setName()
	{
		// An empty name is rejected: the field is reset to the saved name and row 11 is shown. A
		// non-empty name is saved and row 10 is shown.
		if(input_name != null && input_name.text != string.Empty)
		{
			DOS.user_name = input_name.text;
			DOS.Save ();
			dispComment(10, 0, false);
		}
		else
		{
			input_name.text = DOS.user_name;
			dispComment(11, 0, false);
		}
	}

	public void setMute()
	{
		if(DOS != null)
		{
			DOS.Mute = muteToggle.isOn;
			DOS.Save ();
		}
	}

	public void changeBGMV()
	{
		// If the slider's change event calls this method, setting its value in Start can call it
		// before bgmText is found, and this check skips that call.
		if(DOS != null && bgmText != null)
		{
			DOS.BGM = bgmSlider.value;
			bgmText.text = ((float)DOS.BGM*100.0f).ToString() + NameData.PER;
			DOS.Save ();
		}
	}

	public void changeSEV()
	{
		// Same guard as for BGM, here against seText not yet being found.
		if(DOS != null && seText != null)
		{
			DOS.SE = seSlider.value;
			seText.text = ((float)DOS.SE*100.0f).ToString() + NameData.PER;
			DOS.Save ();
		}
	}

}
