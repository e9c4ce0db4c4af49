using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class BossAlertScript : MonoBehaviour {

	private Text alertText;
	private float interval = 0.5f;
	private int blink_num = 8;

	void Start () {
		alertText = gameObject.GetComponent <Text> ();
		alertText.enabled = false;

	}

	void Update () {
	
	}

	/// <summary>
	/// Mode 0 gives seven red toggles 0.6 s apart, mode 1 two blue toggles 2 s apart; any other
	/// mode keeps the previous colour and counts.
	/// </summary>
	public void BossAppear(string disptext, int mode) {
		if (mode == 0) {
			alertText.color = Colors.Red;
			blink_num = 8;
			interval = 0.6f;
		} else if (mode == 1) {
			alertText.color = Colors.Blue;
			blink_num = 3;
			interval = 2.0f;
		}
		alertText.text = disptext;
		alertText.enabled = false;

		// Starting by name means a second call while a blink is running starts a parallel
		// coroutine that decrements the same blink_num.
		StartCoroutine ("Blink");
	}

	private IEnumerator Blink(){

		while (true) {
			// Counting down first means blink_num 8 yields seven toggles, so the text ends shown
			// and is then hidden on exit.
			blink_num = blink_num - 1;
			if(blink_num <= 0){
				if(alertText.enabled)
				{
					alertText.enabled = false;
				}
				break;
			}

			alertText.enabled = !alertText.enabled;
			yield return new WaitForSeconds (interval);
		}
	}
}
