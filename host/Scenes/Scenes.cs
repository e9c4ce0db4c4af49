using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The scenes, as the editor held them: each scene name that SceneCotrol loads has a builder `Build_NAME` in one of
/// the files beside this one, making the objects its scripts look up.
/// </summary>
public static partial class Scenes
{
	public static void Make(string name)
	{
		MethodInfo m = typeof(Scenes).GetMethod("Build_" + name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
		if (m == null) throw new InvalidOperationException("No scene named " + name);
		m.Invoke(null, null);
	}

	/// <summary>The persistent objects that come with the Title scene and survive loads: DataObjectScript with its two
	/// Nend banners, SoundManagerScript and AdMobManager. Each is made only where none is left from before.</summary>
	static void Persistent()
	{
		if (UnityEngine.Object.FindObjectOfType<DataObjectScript>() == null)
		{
			GameObject dos = Build.Obj("DataObject", null, typeof(DataObjectScript));
			Build.Obj("NendAdBanner0", dos.transform, typeof(NendUnityPlugin.AD.NendAdBanner));
			Build.Obj("NendAdBanner1", dos.transform, typeof(NendUnityPlugin.AD.NendAdBanner));
			UnityEngine.Object.DontDestroyOnLoad(dos);
		}
		if (SoundManagerScript.Instance == null)
		{
			GameObject sound = Build.Obj("SoundManager", null, typeof(AudioSource), typeof(AudioSource));
			SoundManagerScript s = sound.AddComponent<SoundManagerScript>();
			// Tracks 0..16, as the stage briefing and the culture hall's sound test cycle through them.
			s.bgm = Build.Clips("bgm", 17);
			// Effects: the weapons' own (column 26), and 14, the highest that src/ names itself.
			s.se = Build.Clips("se", CountFor(26, 14, WeaponData.weapon_data_main, WeaponData.weapon_data_sub, WeaponData.weapon_data_barrage));
			UnityEngine.Object.DontDestroyOnLoad(sound);
		}
		if (UnityEngine.Object.FindObjectOfType<AdMobManager>() == null)
			UnityEngine.Object.DontDestroyOnLoad(Build.Obj("AdMobManager", null, typeof(AdMobManager)));
	}
}
