/*
 * When the row is pressed, copies the text of its child named Key into the shared cloud_name and
 * switches to the cloud status scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScrollControllerCloud2 : MonoBehaviour
{
	private DataObjectScript DOS;

	public void toCloudStatus()
	{
		DOS = FindObjectOfType (typeof(DataObjectScript)) as DataObjectScript;

		foreach (Transform Obuject in gameObject.transform)
		{
			if (Obuject.name == "Key")
			{
				GameObject Mode = Obuject.transform.gameObject;
				Text MenuText = Mode.GetComponent<Text>();
				DOS.cloud_name = MenuText.text; 
				FindObjectOfType<SceneCotrol>().ToCloudStatus();
			}
		}

	}
}
