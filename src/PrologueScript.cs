/*
 * Runs the prologue scene. Start plays a BGM track, gets the shared DataObjectScript and finds the
 * title text, comment text, next button and name field by walking child objects by name. With a
 * saved user name, the name field is hidden and a random greeting built around that name is shown.
 * Otherwise the player types a name, setName copies it into the shared data, and nextDisp asks for
 * confirmation once before switching to the main scene.
 */
using UnityEngine;
using UnityEngine.UI;
using CodeStage.AntiCheat.ObscuredTypes;

public class PrologueScript : MonoBehaviour
{
	private DataObjectScript DOS;
	private Text commentText;

	private int talk_no_1 = 0;

	private InputField inputnameField;
	private Text input_name;

	private int NameCheck = 0;
	private bool isFirst = true;

	private Text proTitle;
	private Button nextCommentButton;
	//Start

	void Start()
	{
		//サウンドマネージャーからBGMを鳴らす
		SoundManagerScript.Instance.PlayBGM (1);

		// Must run before the child walk, because the name checks below read DOS.user_name.
		DOS = FindObjectOfType (typeof(DataObjectScript)) as DataObjectScript;

		foreach (Transform TitleMode in transform)
		{
			//タイトルロゴ
			if (TitleMode.name == "ProlTitle")
			{
				GameObject TitleLogo = TitleMode.transform.gameObject;
				proTitle = TitleLogo.GetComponent<Text>();
				proTitle.text = NameData.PRO_TITLE [0];
			}
			if (TitleMode.name == "CommentLine")
			{
				foreach (Transform Obuject in TitleMode.transform)
				{
					if (Obuject.name == "Comment")
					{
						GameObject commet = Obuject.transform.gameObject;
						commentText = commet.GetComponent<Text>();

						dispComment (0, 0, false);

						// NextComment needs both DOS and commentText, so it can only run here,
						// right after the Comment text is found.
						if (DOS.user_name != string.Empty) {
							NextComment ();
						}
						
					}
					if (Obuject.name == "NextComment")
					{
						GameObject NextCom = Obuject.transform.gameObject;
						nextCommentButton = NextCom.GetComponent<Button>();
					}
				}
			}
			if (TitleMode.name == "InputName")
			{
				GameObject nameField = TitleMode.transform.gameObject;
				inputnameField = nameField.GetComponent<InputField> ();

				inputnameField.text = DOS.user_name;

				foreach (Transform Obuject in inputnameField.transform)
				{
					if (Obuject.name == "TextName")
					{
						GameObject name = Obuject.transform.gameObject;
						input_name = name.GetComponent<Text>();
					}
				}
				// A returning player gets no name entry, and clearing isFirst makes nextDisp skip
				// the confirmation step.
				if (DOS.user_name != string.Empty) {
					isFirst = false;
					nameField.SetActive (false);
				}
			}
		}
	}

	void Update ()
	{

	}
	public void setComment(int comment_id)
	{
		dispComment(comment_id, 0, false);
	}

	public void NextComment()
	{
		// Random.Range with int arguments excludes the maximum, so a row of 5 lines gives an index
		// from 0 to 4.
		talk_no_1 = Random.Range(0, NameData.PROLOGUE_COMMENT [1].Length);
		dispComment2 (1, talk_no_1, true);
	}

	//sceneのメッセージを更新
	public void dispComment(int comment_id, int comment_num, bool hasNext)
	{
		commentText.text = NameData.PROLOGUE_COMMENT[comment_id][comment_num];
	}

	//sceneのメッセージを更新
	public void dispComment2(int comment_id, int comment_num, bool hasNext)
	{
		// Text is the first line of row 4, then the stored name, then the chosen line of row
		// comment_id.
		commentText.text = NameData.PROLOGUE_COMMENT[4][0]+ DOS.user_name + NameData.PROLOGUE_COMMENT[comment_id][comment_num];
	}

	public void setName()
	{
		if(input_name != null)
		{
			// Does nothing if no TextName child was found under the input field.
			DOS.user_name = input_name.text;
		}
	}

	public void nextDisp()
	{
		if(!isFirst)
		{
			if(input_name.text == string.Empty)
			{
				dispComment(2, 0, false);
			}
			else
			{
				FindObjectOfType<SceneCotrol>().ToMain();
			}
		}
		else
		{
			// First-time flow needs two presses with a name present. The first shows row 3 and
			// sets NameCheck to 1, and the second goes to the main scene. An empty name at any
			// point shows row 2 and resets NameCheck to 0.
			if(input_name.text == string.Empty)
			{
				NameCheck = 0;
				dispComment(2, 0, false);
			}
			else if(NameCheck == 0)
			{
				NameCheck = 1;
				dispComment(3, 0, false);
			}
			else if(NameCheck == 1)
			{
				FindObjectOfType<SceneCotrol>().ToMain();
			}
		}
	}

}
