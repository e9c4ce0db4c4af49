using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The Earth facilities reached from the hub: the culture office, the HQ, the library, the tavern, the home (chips)
/// and the factory. Each holds the router and a way back to Earth.
/// </summary>
public static partial class Scenes
{
	static GameObject libraryRow, factoryRow, homeRow;
	static PlayerShip facilityShips;
	static EnemyShip facilityEnemies;
	static Shot1 facilityShots;
	static GameStageScript facilityStages;

	/// <summary>A list script's private [SerializeField] row prefab, as the editor stored it.</summary>
	static void SetRowPrefab(Component list, GameObject row) =>
		list.GetType().GetField("prefab", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(list, row.transform);

	/// <summary>How many entries reach the highest index the tables name in the given column (and least).</summary>
	static int CountFor(int column, int least, params string[][][] tables) =>
		tables.SelectMany(t => t).Select(r => int.Parse(r[column])).Append(least).Max() + 1;

	/// <summary>Blank sprites enough for the highest index the tables name in the given column.</summary>
	static Sprite[] SpritesFor(string prefix, int column, int least, params string[][][] tables) =>
		Build.Blanks(prefix, CountFor(column, least, tables));

	// The lists only borrow these components' sprites, so they stay prefabs and never run.
	static PlayerShip FacilityShips
	{
		get
		{
			if (facilityShips != null) return facilityShips;
			facilityShips = Build.Prefab("PlayerShip", null, typeof(PlayerShip)).GetComponent<PlayerShip>();
			// Index 19 is the unknown ship; ship rows name column 1, ship types column 2.
			facilityShips.PlayerSpriteArray = Build.Blanks("Player", System.Math.Max(CountFor(1, 19, PlayerData.player_data), CountFor(2, 19, PlayerData.ship_type_data)));
			facilityShips.geneImage = Build.Blank("Gene");
			return facilityShips;
		}
	}

	static EnemyShip FacilityEnemies
	{
		get
		{
			if (facilityEnemies != null) return facilityEnemies;
			facilityEnemies = Build.Prefab("EnemyShip", null, typeof(EnemyShip)).GetComponent<EnemyShip>();
			facilityEnemies.EnemySpriteArray = SpritesFor("Enemy", 1, 0, EnemyData.enemy_data);
			return facilityEnemies;
		}
	}

	static Shot1 FacilityShots
	{
		get
		{
			if (facilityShots != null) return facilityShots;
			facilityShots = Build.Prefab("Shot", null, typeof(Shot1)).GetComponent<Shot1>();
			facilityShots.ShotSpriteArray = SpritesFor("Shot", 1, 0, WeaponData.weapon_data_main, WeaponData.weapon_data_sub, WeaponData.weapon_data_barrage);
			return facilityShots;
		}
	}

	static GameStageScript FacilityStages
	{
		get
		{
			if (facilityStages != null) return facilityStages;
			facilityStages = Build.Prefab("GameStage", null, typeof(GameStageScript)).GetComponent<GameStageScript>();
			facilityStages.StageSpriteArray = SpritesFor("stage", 5, 0, StageData.area_data);
			return facilityStages;
		}
	}

	/// <summary>"infoPanel" with the scroll list (T on Content), its texts and the close button calling target.closeComment2.</summary>
	static T InfoPanel<T>(Transform parent, MonoBehaviour target, params string[] texts) where T : Component
	{
		Image info = Build.Image(parent, "infoPanel");
		T list = Build.ScrollList<T>(info.transform);
		Build.Texts(info.transform, texts);
		Build.Button(info.transform, "closeComment2", target, "closeComment2");
		return list;
	}

	/// <summary>Culture office: raise the Earth's level, the music test from level 5.</summary>
	static void Build_EarthCalture()
	{
		SceneCotrol router = Build.Router();
		GameObject root = Build.Canvas();
		EarthCaltureScript calture = root.AddComponent<EarthCaltureScript>();
		Transform t = root.transform;
		Build.Text(t, "EarthCalTitle");
		Build.Button(t, "UpButton", calture, "upLevel");
		Build.Text(Build.Button(t, "LV5Button", calture, "SoundTest").transform, "TEXT");
		Build.CommentLine(t, calture);
		Build.Texts(t, "EarthCLevel", "EarthCUpPer", "EarthCUpGold", "EarthCGold", "EarthCReduceCost", "EarthCPop");
		Build.Button(t, "ToMain", router, "ToMain");
	}

	/// <summary>HQ: promote the rank, change the job, help on the job types (5). The status texts come before CommentLine, whose first comment redraws them.</summary>
	static void Build_EarthHQ()
	{
		SceneCotrol router = Build.Router();
		GameObject root = Build.Canvas();
		EarthHQ hq = root.AddComponent<EarthHQ>();
		Transform t = root.transform;
		Build.Text(t, "EarthHQTitle");
		Build.Button(t, "UpButton", hq, "upClass");
		Build.Texts(t, "StatusClass", "StatusClassNext", "StatusEXP", "StatusJob", "StatusJobExp", "StatusJobRemark", "StatusJobSP");
		Build.Button(t, "changeJobPre", hq, "changeJobPre");
		Build.Button(t, "changeJob", hq, "changeJob");
		Build.CommentLine(t, hq);
		Build.Button(t, "ToHelp", router, "ToHelp", 5);
		Build.Button(t, "ToMain", router, "ToMain");
	}

	/// <summary>Library: the history and the encyclopedia lists (ScrollController, its found/total counter in infoPanel/numText).</summary>
	static void Build_EarthLib()
	{
		SceneCotrol router = Build.Router();
		GameObject root = Build.Canvas();
		EarthLib lib = root.AddComponent<EarthLib>();
		Transform t = root.transform;
		Build.Text(t, "EarthLTitle");
		Build.Button(t, "HistoryButton", lib, "readHistory");
		Build.Button(t, "ShipButton", lib, "readShip");
		Build.Button(t, "WeaponButton", lib, "readWeapon");
		Build.Button(t, "EnemyButton", lib, "readEnemy");
		Build.Button(t, "AreaButton", lib, "readArea");
		Build.Button(t, "ShipTypeButton", lib, "readShipType");
		Build.Button(t, "GeneButton", lib, "readGene");
		Build.Button(t, "EarthLevelButton", lib, "readEarthLevel");
		Build.CommentLine(t, lib);
		ScrollController list = InfoPanel<ScrollController>(t, lib, "numText");
		Build.Button(t, "ToMain", router, "ToMain");

		// The row: ScrollController fills Image1 and Text1..Text8.
		libraryRow = libraryRow ?? Build.UIPrefab("LibRow", g => {
			Build.Image(g.transform, "Image1");
			for (int i = 1; i <= 8; i++) Build.Text(g.transform, "Text" + i);
		}, typeof(Image));
		SetRowPrefab(list, libraryRow);
		list.player_info = FacilityShips;
		list.enemy_info = FacilityEnemies;
		list.weapon_info = FacilityShots;
		list.earth_image = Build.Blank("Earth");
		list.game_stage_info = FacilityStages;
	}

	/// <summary>Tavern: the owner (NextComment) and five guests, each talking from OSACOLE_COMMENT[2..6].</summary>
	static void Build_EarthOsacole()
	{
		SceneCotrol router = Build.Router();
		GameObject root = Build.Canvas();
		EathOsacoleScript tavern = root.AddComponent<EathOsacoleScript>();
		Transform t = root.transform;
		Build.Text(t, "Earth0Title");
		for (int id = 2; id <= 6; id++) Build.Button(t, "M0" + id + "Button", tavern, "setComment", id);
		Build.CommentLine(t, tavern);
		Build.Button(t, "ToMain", router, "ToMain");
	}

	/// <summary>Home: the chip list (ScrollControllerHome); each row raises or lowers its chip, or its max.</summary>
	static void Build_EarthHome()
	{
		SceneCotrol router = Build.Router();
		Transform t = Build.Canvas().transform;
		ScrollControllerHome list = Build.ScrollList<ScrollControllerHome>(t);
		Build.Button(t, "ToMain", router, "ToMain");

		// The row: ScrollControllerHome fills Text1..Text4 and Key; ScrollControllerHome2 reads Key.
		homeRow = homeRow ?? Build.UIPrefab("ChipRow", g => {
			for (int i = 1; i <= 4; i++) Build.Text(g.transform, "Text" + i);
			Build.Text(g.transform, "Key");
			ScrollControllerHome2 chip = g.GetComponent<ScrollControllerHome2>();
			Build.Button(g.transform, "chipMinus", chip, "chipMinus");
			Build.Button(g.transform, "chipPlus", chip, "chipPlus");
			Build.Button(g.transform, "chipMaxUp", chip, "chipMaxUp");
		}, typeof(Image), typeof(ScrollControllerHome2));
		SetRowPrefab(list, homeRow);
	}

	/// <summary>Factory: the development lists (ScrollControllerFactory), gold and resource shown in infoPanel, help topic 1.</summary>
	static void Build_EarthFactry()
	{
		SceneCotrol router = Build.Router();
		GameObject root = Build.Canvas();
		EarthFactryScript factory = root.AddComponent<EarthFactryScript>();
		Transform t = root.transform;
		Build.Text(t, "EarthFTitle");
		Build.Button(t, "ShipButton", factory, "readShip");
		Build.Button(t, "MainButton", factory, "readWeaponMain");
		Build.Button(t, "SubButton", factory, "readWeaponSub");
		Build.Button(t, "BarrageButton", factory, "readWeaponBarrage");
		Build.Button(t, "GeneButton", factory, "readGene");
		Build.CommentLine(t, factory);
		ScrollControllerFactory list = InfoPanel<ScrollControllerFactory>(t, factory, "goldText", "resourceText");
		Build.Button(t, "ToHelp", router, "ToHelp", 1);
		Build.Button(t, "ToMain", router, "ToMain");

		// The row: ScrollControllerFactory fills Image1, Text1..Text8, Key and the state on Button, which develops it.
		factoryRow = factoryRow ?? Build.UIPrefab("FactoryRow", g => {
			Build.Image(g.transform, "Image1");
			for (int i = 1; i <= 8; i++) Build.Text(g.transform, "Text" + i);
			Build.Text(g.transform, "Key");
			Build.Button(g.transform, "Button", g.GetComponent<ScrollControllerFactory2>(), "devAction");
		}, typeof(Image), typeof(ScrollControllerFactory2));
		SetRowPrefab(list, factoryRow);
		list.player_info = FacilityShips;
		list.weapon_info = FacilityShots;
	}
}
