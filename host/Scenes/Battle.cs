using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The battle (GameScene) and what follows it: StageClear and GameOver. The field runs from the enemies' spawn on
/// the right (x 20) to the player's side on the left; the DestroyArea around it removes shots and items that leave.
/// </summary>
public static partial class Scenes
{
	static void Build_GameScene()
	{
		SceneCotrol router = Build.Router();

		// The camera first: DamageLabelScript finds the first Camera, MouseDrag2 Camera.main.
		GameObject cam = Build.Obj("Main Camera", null, typeof(Camera), typeof(Rigidbody2D), typeof(CameraControl), typeof(MouseDrag2));
		cam.tag = "MainCamera";
		cam.GetComponent<Rigidbody2D>().drag = 10f;
		cam.transform.position = new Vector3(StageData.cameraStartPosition, 0, -10);
		CameraControl camera = cam.GetComponent<CameraControl>();

		// The player's ship before the scripts that read it in their Start (StageCotrolScript, GameSceneScript).
		GameObject ship = Build.Obj("PlayerShip", null, typeof(SpriteRenderer), typeof(BoxCollider2D), typeof(Rigidbody2D), typeof(SpaceShip), typeof(PlayerShip));
		ship.layer = Layers.Player;
		ship.transform.position = new Vector3(StageData.startPosition + 10, 0, 0);
		Build.Obj("Muzzle", ship.transform);
		Prefabs.Arm(ship.GetComponent<SpaceShip>(), false);
		ship.GetComponent<PlayerShip>().PlayerSpriteArray = Build.Blanks("ship", Prefabs.Count(PlayerData.player_data, 1));

		GameObject aim = Build.Obj("Aim", null, typeof(SpriteRenderer), typeof(BoxCollider2D), typeof(Aim));
		aim.layer = Layers.Aim;
		aim.GetComponent<SpriteRenderer>().sprite = Build.Blank("aim");
		aim.GetComponent<BoxCollider2D>().size = new Vector2(0.3f, 0.3f);
		aim.transform.position = new Vector3(StageData.endPosition, 0, 0);

		Backdrop<Background>("Background", "Back", "Back1", "Back2", "Back3");
		Backdrop<Background1>("Background1", "BackOBJ1", "BackOBJ11", "BackOBJ12", "BackOBJ13");
		Backdrop<Background2>("Background2", "BackOBJ2", "BackOBJ21", "BackOBJ22", "BackOBJ23");

		GameObject area = Build.Obj("DestroyArea", null, typeof(BoxCollider2D), typeof(DestroyArea));
		area.layer = Layers.DestroyArea;
		area.transform.position = new Vector3((StageData.enemyDestroyPositionLeft + StageData.enemyDestroyPositionRight) / 2, 0, 0);
		area.GetComponent<BoxCollider2D>().size = new Vector2(StageData.enemyDestroyPositionRight - StageData.enemyDestroyPositionLeft + 4, 24);

		StageCotrolScript stage = Build.Add<StageCotrolScript>("StageCotrol");
		stage.Enemy = Prefabs.Enemy;
		stage.partnerShip = Prefabs.PartnerShip;
		stage.BackItem = Prefabs.BackItem;
		stage.BackgroundsOBJArray0 = Build.Blanks("back", Prefabs.Count(StageData.stage_data, 8));
		stage.BackgroundsOBJArray1 = Build.Blanks("backobj1-", Prefabs.Count(StageData.stage_data, 9));
		stage.BackgroundsOBJArray2 = Build.Blanks("backobj2-", Prefabs.Count(StageData.stage_data, 10));

		GameSceneScript game = Build.Add<GameSceneScript>("GameSceneScript");
		game.IconSpriteArray = Build.Blanks("icon", 10);

		Transform c = Build.Canvas().transform;
		foreach (string t in new[] { "TextStage", "TextDefeat", "TextEnemyNum", "TextDistance", "TextHumans", "TextItemNum",
			"TextBarrierNum", "TextArmorNum", "MTextAmmo", "STextAmmo", "BTextAmmo", "HTextNum", "TextCoShipNum", "TextTargetName",
			"TextBarrier", "TextArmor", "AButtonT", "OwnButtonT", "OwnCameraButtonT", "CButtonT", "CButtonBT", "CButton3T", "CCButtonT" })
			Build.Text(c, t);
		// The clear banner: shown (enabled) by StageCotrolScript; no script gives it a text, so it carries its name.
		Build.Text(c, "TextStageClear", "TextStageClear").enabled = false;
		Build.Text(Build.UI("CommentLine", c, typeof(Image)).transform, "Comment");
		Build.Text(Build.UI("CommentLine2", c, typeof(Image)).transform, "Comment2");
		Build.UI("CommandLine", c, typeof(Image));
		Build.UI("CommandLineCeil", c, typeof(Image));
		Build.UI("BossAlert", c, typeof(Text), typeof(BossAlertScript));

		Build.Button(c, "MButton", game, "mainButton");
		Build.Button(c, "SButton", game, "subButton");
		Build.Button(c, "BButton", game, "barrageButton");
		Build.Button(c, "HButton", game, "subshipButton");
		Build.Button(c, "SpaceToEarth", game, "runShipButton");
		Build.Button(c, "AButton", game, "autoButton");
		Build.Button(c, "SpeedButton", game, "gameSpeedUpdate");
		Build.Button(c, "LButton", game, "lockButton");
		Build.Button(c, "CButton", game, "cButton");
		Build.Button(c, "CButtonB", game, "cButtonB");
		Build.Button(c, "CButton3", game, "cButton3");
		Build.Button(c, "CCButton", game, "ccButton");
		Build.Button(c, "OwnButton", game, "ownButton");
		Build.Button(c, "OwnCameraButton", game, "ownCameraButton");
		Build.Button(c, "CameraZoom", camera, "CameraZoom");
		Build.Button(c, "CameraZoomOut", camera, "CameraZoomOut");
		foreach (string i in new[] { "CButtonC", "CButtonBC", "CButton3C", "CCButtonC" }) Build.Image(c, i);
		foreach (string b in new[] { "MTimerBar", "STimerBar", "BTimerBar", "HTimerBar", "RTimerBar", "HeadBarrierBar", "HeadArmorBar" })
			Build.Image(c, b).gameObject.AddComponent<Bar>();
	}

	/// <summary>A scrolling background layer with its four sprite tiles.</summary>
	static void Backdrop<T>(string name, params string[] tiles) where T : Component
	{
		Transform layer = Build.Obj(name, null, typeof(T)).transform;
		for (int i = 0; i < tiles.Length; i++)
		{
			GameObject tile = Build.Obj(tiles[i], layer, typeof(SpriteRenderer));
			tile.transform.localPosition = new Vector3(StageData.startPosition + i * (StageData.endPosition - StageData.startPosition) / 2, 0, 1);
		}
	}

	/// <summary>StageClear: the results and the loot merged (StageClearScript on the parent of the texts), retry and the way home.</summary>
	static void Build_StageClear()
	{
		SceneCotrol router = Build.Router();
		GameObject root = Build.UI("StageClear", null, typeof(Canvas), typeof(StageClearScript));
		StageClearScript clear = root.GetComponent<StageClearScript>();
		Transform t = root.transform;
		Build.CommentLine(t, clear);
		Build.Texts(t, "Title", "GetName", "EarthLevel", "DistName", "DayName", "MainName", "SubName", "BarrageName",
			"GeneratorName", "ShipName", "HumansName", "EarthPop", "EarthSarary", "EarthResource");
		Build.Button(t, "ReButton", clear, "reStartStage");
		Build.Button(t, "ToMain", router, "ToMain");
	}

	/// <summary>GameOver: the results (GameOverScript on the parent of the texts) and the way home.</summary>
	static void Build_GameOver()
	{
		SceneCotrol router = Build.Router();
		GameObject root = Build.UI("GameOver", null, typeof(Canvas), typeof(GameOverScript));
		Transform t = root.transform;
		Build.Texts(t, "GetName", "DistName", "DayName");
		Build.Button(t, "ToMain", router, "ToMain");
	}
}
