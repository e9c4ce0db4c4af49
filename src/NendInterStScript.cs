using UnityEngine;
using NendUnityPlugin.AD;

public class NendInterStScript : MonoBehaviour {
	private NendAdInterstitial NendAdInterstitial;
	// Use this for initialization
	void Start () {
		// The ad is loaded and then shown in the same frame. The Show call depends on the plugin
		// accepting a show request before loading has finished.
		NendAdInterstitial.Instance.Load("YOUR_NEND_API_KEY", "YOUR_NEND_SPOT_ID");
		NendAdInterstitial.Instance.Show();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
