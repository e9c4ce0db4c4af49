using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The space dock and base, the equipment overlays (additive), the three maps and the two stage briefings.
/// </summary>
public static partial class Scenes
{
	/// <summary>SpaceDock has no script: the router, the buttons that open the three overlays (weapons in modes
	/// 0, 1, 2, generator, support ship), its help topic (3) and the way back to the map it lies on.</summary>
	static void Build_SpaceDock()
	{
		SceneCotrol router = Build.Router();
		Transform canvas = Build.Canvas().transform;
		for (int mode = 0; mode < 3; mode++) Build.Button(canvas, "ToEquip" + mode, router, "ToEquip", mode);
		Build.Button(canvas, "ToEquipGene", router, "ToEquipGene");
		Build.Button(canvas, "ToEquipSubShip", router, "ToEquipSubShip");
		Build.Button(canvas, "ToHelp", router, "ToHelp", 3);
		Build.Button(canvas, "ToMap", router, "ToMap");
	}

	/// <summary>SpaceBase: nothing in src/ says more than the router, its help topic (4) and the way back.</summary>
	static void Build_SpaceBase()
	{
		SceneCotrol router = Build.Router();
		Transform canvas = Build.Canvas().transform;
		Build.Button(canvas, "ToHelp", router, "ToHelp", 4);
		Build.Button(canvas, "ToMap", router, "ToMap");
	}


	/// <summary>An overlay root with its panel and the paging buttons; the close button unloads the overlay
	/// through its own router (the scripts' CloseEquip would leave SceneCotrol's open flag set).</summary>
	static Transform Overlay(string name, System.Type script, string panelName, string close, bool remove)
	{
		SceneCotrol router = Build.Router();
		GameObject root = Build.UI(name, null, typeof(Canvas), script);
		MonoBehaviour panelScript = (MonoBehaviour)root.GetComponent(script);
		Transform panel = Build.UI(panelName, root.transform, typeof(Image)).transform;
		if (remove) Build.Button(panel, "EquipRemoveButton", panelScript, "RemoveEquip");
		Build.Button(panel, "PreEquip", panelScript, "PreEquip");
		Build.Button(panel, "NextEquip", panelScript, "NextEquip");
		Build.Button(panel, close, router, close);
		return panel;
	}

	static void Build_Equip()
	{
		Build.Texts(Overlay("Equip", typeof(EquipScript), "EquipPanel", "deleteEquip", true),
			"EquipTilte", "EquipType", "EquipName", "EquipSpeed", "EquipRange", "EquipPower", "EquipPenetrate", "EquipHoming",
			"EquipReload", "EquipSanpu", "EquipNum", "EquipBomb", "EquipWeight", "EquipLevel", "EquipAmmo", "EquipGain",
			"EquipHeat", "EquipElectro", "EquipWeaponNum");
	}

	static void Build_EquipGene()
	{
		Build.Texts(Overlay("EquipGene", typeof(EquipGene), "EquipGenePanel", "deleteEquipGene", false),
			"EquipGeneTilte", "EquipGeneType", "EquipGeneName", "EquipGeneBarrier", "EquipGeneBarrierReg", "EquipGeneWeight",
			"EquipGeneLevel", "EquipGeneNum");
	}

	static void Build_EquipSubShip()
	{
		Build.Texts(Overlay("EquipSubShip", typeof(EquipSubShip), "EquipSubShipPanel", "deleteEquipSubShip", true),
			"EquipSubShipTilte", "EquipSubShipName", "EquipSubShipType", "EquipSubShipFuel", "EquipSubShipWeight",
			"EquipSubShipSpeed", "EquipSubShipLevel", "EquipSubShipNum");
	}

	/// <summary>A map place: its button (named as the script looks it up, or after the method) then its label.</summary>
	static void Place(Transform map, string button, string label, SceneCotrol router, string method, params object[] args)
	{
		Build.Button(map, button, router, method, args);
		if (label != null) Build.Text(map, label);
	}

	/// <summary>The solar system: Earth, the dock and base, the training ground, the areas 0-8 at their first
	/// stages (StageData.area_data column 16), the gate to the second map, the bonus fleet (area 9), the warp
	/// point, the wormhole to the third map, the date and the names toggle.</summary>
	static void Build_GameMap()
	{
		SceneCotrol router = Build.Router();
		GameObject root = Build.UI("GameMap", null, typeof(Canvas), typeof(MapScript));
		Transform map = root.transform;
		Build.Text(map, "MapText");
		Place(map, "ToMain", "EarthT", router, "ToMain");
		Place(map, "ToDock", "SpaceDockT", router, "ToDock");
		Place(map, "ToBase", "SpaceBaseT", router, "ToBase");
		Place(map, "ToStart", "TrainingSpaceT", router, "ToStart", FirstStage(11));
		string[] areas = { "Moon", "Mars", "AsteroidBelt", "Jupiter", "Saturn", "Uranus", "Neptune", "Pluto", "StarBase" };
		for (int a = 0; a < areas.Length; a++) Place(map, areas[a], areas[a] + "T", router, "ToStart", FirstStage(a));
		Place(map, "EternalTrip", "EternalTripT", router, "ToMap2");
		Place(map, "Bonus1", "Bonus1T", router, "ToStart", FirstStage(9));
		Place(map, "WarpPoint", "WarpPointT", router, "ToStartWarp");
		Place(map, "WarmHole", "WarmHoleT", router, "ToMapX");
		Build.Text(map, "YMD");
		Build.Button(map, "MapNameOut", root.GetComponent<MapScript>(), "MapNameOut");
	}

	/// <summary>The second star map: the gate back, areas 10, 12, 13, 14.</summary>
	static void Build_GameMap2()
	{
		SceneCotrol router = Build.Router();
		Transform map = Build.UI("GameMap2", null, typeof(Canvas), typeof(MapScript2)).transform;
		Build.Text(map, "MapText");
		Build.Text(map, "YMD");
		Place(map, "EternalTrip", "EternalTripT", router, "ToMap");
		int[] areas = { 10, 12, 13, 14 };
		for (int i = 0; i < areas.Length; i++) Place(map, "Map20" + (i + 1), "Map20" + (i + 1) + "T", router, "ToStart", FirstStage(areas[i]));
	}

	/// <summary>The third map: the date and the wormhole back.</summary>
	static void Build_GameMapX()
	{
		SceneCotrol router = Build.Router();
		Transform map = Build.UI("GameMapX", null, typeof(Canvas), typeof(MapScript3)).transform;
		Build.Text(map, "YMD");
		Place(map, "WarmHole", "WarmHoleT", router, "ToMap");
	}

	static int FirstStage(int area) => int.Parse(StageData.getAreaData(area)[16]);

	/// <summary>The briefing: GameSButton before GameSErrorText, GameSEnemyLev before GameSEnemyText, as Start needs;
	/// the help on battle (6) and on AUTO firing (2).</summary>
	static void Build_GameStart()
	{
		SceneCotrol router = Build.Router();
		GameObject root = Build.UI("GameStart", null, typeof(Canvas), typeof(GameStageScript));
		GameStageScript script = root.GetComponent<GameStageScript>();
		script.StageSpriteArray = Build.Blanks("stage", 27);
		Transform t = root.transform;
		Build.Texts(t, "GameSTitle", "GameSName", "GameSEnemy", "GameSNum", "GameSObj", "GameSEnemyLev");
		Build.Image(t, "GameSImage");
		Build.Button(t, "GameSButton", script, "stageStart");
		Build.Text(t, "GameSErrorText");
		Build.Button(t, "LV10Button", script, "SoundSelect");
		Build.Button(t, "BarButton", script, "BarSelect");
		Build.Button(t, "EL1Button", script, "ELSelect");
		Build.Text(t, "GameSEnemyText");
		Build.Button(t, "CommentButton", script, "CommentSelect");
		Build.Button(t, "returnMap", script, "returnMap");
		Build.Button(t, "ToHelp6", router, "ToHelp", 6);
		Build.Button(t, "ToHelp2", router, "ToHelp", 2);
	}

	/// <summary>The warp briefing: as GameStart with the GameSW names; its EL1Button, which the script labels but does
	/// not handle (the difficulty is carried), is inactive.</summary>
	static void Build_GameStartWarp()
	{
		Build.Router();
		GameObject root = Build.UI("GameStartWarp", null, typeof(Canvas), typeof(GameWarpScript));
		GameWarpScript script = root.GetComponent<GameWarpScript>();
		script.StageSpriteArray = Build.Blanks("stage", 27);
		Transform t = root.transform;
		Build.Texts(t, "GameSWName", "GameSWEnemy", "GameSWNum", "GameSWObj", "GameSWEnemyLev");
		Build.Button(t, "GameSWButton", script, "stageStart");
		Build.Text(t, "GameSWErrorText");
		Build.Button(t, "LV10Button", script, "SoundSelect");
		Build.Button(t, "BarButton", script, "BarSelect");
		Build.Button(t, "EL1Button").gameObject.SetActive(false);
		Build.Text(t, "GameSWEnemyText");
		Build.Button(t, "CommentButton", script, "CommentSelect");
		Build.Button(t, "returnMap", script, "returnMap");
	}
}
