using UnityEngine;

/// <summary>
/// Music and sound effects, on a persistent object of the Title scene. BGM: 0 title, 1 prologue
/// and ending, 2 Earth, 3 map, 4 briefing, 5 stage clear, 6 game over, 7-16 battle. Volumes come
/// from DOS.BGM / DOS.SE, and nothing is heard while DOS.Mute.
/// </summary>
public class SoundManagerScript : MonoBehaviour {

	public static SoundManagerScript Instance;

	public AudioClip[] bgm;
	public AudioClip[] se;

	//BGM用、SE用
	public AudioSource bgmSource;
	public AudioSource seSource;

	private DataObjectScript DOS;

	void Awake () {
		Instance = this;
		DontDestroyOnLoad (gameObject);

		// The object's first two AudioSources, added when missing.
		AudioSource[] sources = GetComponents<AudioSource> ();
		if (bgmSource == null) {
			bgmSource = sources.Length > 0 ? sources [0] : gameObject.AddComponent<AudioSource> ();
		}
		if (seSource == null) {
			seSource = sources.Length > 1 ? sources [1] : gameObject.AddComponent<AudioSource> ();
		}
		bgmSource.loop = true;
		seSource.loop = false;
	}

	// SettingScript changes DOS only, so the volumes follow it every frame.
	void Update () {
		setVolume ();
	}

	public void PlayBGM (int bgm_no) {
		setVolume ();
		// The same track keeps playing.
		if (bgmSource.clip == bgm [bgm_no] && bgmSource.isPlaying) {
			return;
		}
		bgmSource.Stop ();
		bgmSource.clip = bgm [bgm_no];
		bgmSource.Play ();
	}

	public void PlaySE (int se_no) {
		setVolume ();
		if (seSource.mute) {
			return;
		}
		seSource.PlayOneShot (se [se_no], 1.0f);
	}

	private void setVolume () {
		// DOS is made again after each return to the title.
		if (DOS == null) {
			DOS = FindObjectOfType<DataObjectScript> ();
		}
		if (DOS == null) {
			return;
		}
		bgmSource.volume = (float)DOS.BGM;
		bgmSource.mute = DOS.Mute;
		seSource.volume = (float)DOS.SE;
		seSource.mute = DOS.Mute;
	}
}
