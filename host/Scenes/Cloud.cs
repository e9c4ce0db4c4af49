using UnityEngine;
using UnityEngine.UI;

/// <summary>The online ranking: EarthCloud (EarthCloudScript, the ranking list) and the CloudStatus overlay (CloudStatusScript).</summary>
public static partial class Scenes
{
	static void Build_EarthCloud()
	{
		SceneCotrol router = Build.Router();
		GameObject root = Build.UI("EarthCloud", null, typeof(Canvas), typeof(EarthCloudScript));
		EarthCloudScript cloud = root.GetComponent<EarthCloudScript>();
		Transform t = root.transform;
		Build.Text(t, "EarthCloudTitle");
		Build.Button(t, "SendDataButton", cloud, "sendData");
		Build.Button(t, "DispRankButton", cloud, "dispRankData");
		Build.Button(t, "removeData", cloud, "removeData");
		Build.CommentLine(t, cloud);
		Build.Text(t, "EarthCloudID");
		Build.Text(t, "EarthCloudName");
		Build.Button(t, "ToMain", router, "ToMain");

		Image info = Build.Image(t, "infoPanel");
		ScrollControllerCloud list = Build.ScrollList<ScrollControllerCloud>(info.transform);
		Build.Text(info.transform, "RankText");
		Build.Text(info.transform, "remarkText");
		Build.Button(info.transform, "closeComment2", cloud, "closeComment2");

		SetRowPrefab(list, CloudRow);
		list.player_info = CloudShips;
	}

	static GameObject cloudRow;
	static PlayerShip cloudShips;

	/// <summary>The ranking row: ScrollControllerCloud fills Image1, Text0..Text8 and Key; a click opens that player's status.</summary>
	static GameObject CloudRow
	{
		get
		{
			if (cloudRow != null) return cloudRow;
			cloudRow = Build.UIPrefab("CloudRow", g => {
				Build.Image(g.transform, "Image1");
				for (int i = 0; i < 9; i++) Build.Text(g.transform, "Text" + i);
				Build.Text(g.transform, "Key");
			}, typeof(Image), typeof(Button), typeof(ScrollControllerCloud2));
			cloudRow.GetComponent<Button>().onClick.AddPersistentListener(cloudRow.GetComponent<ScrollControllerCloud2>(), "toCloudStatus");
			return cloudRow;
		}
	}

	/// <summary>player_info only lends the ship sprites (column 1 of the ship rows; 19 for an unknown ship), so it stays a prefab and never runs.</summary>
	static PlayerShip CloudShips
	{
		get
		{
			if (cloudShips != null) return cloudShips;
			cloudShips = Build.Prefab("PlayerShip", null, typeof(PlayerShip)).GetComponent<PlayerShip>();
			cloudShips.PlayerSpriteArray = SpritesFor("Player", 1, 19, PlayerData.player_data);
			return cloudShips;
		}
	}

	/// <summary>Additive overlay over EarthCloud: another player's status on two pages; closing unloads it through the
	/// router (the script's CloseStatus would leave SceneCotrol's open flag set).</summary>
	static void Build_CloudStatus()
	{
		SceneCotrol router = Build.Router();
		GameObject root = Build.UI("CloudStatus", null, typeof(Canvas), typeof(CloudStatusScript));
		CloudStatusScript status = root.GetComponent<CloudStatusScript>();

		Transform p1 = Build.Image(root.transform, "CloudStatusPanel").transform;
		Build.Texts(p1, "StatusUserName", "StatusLevel", "StatusShipName", "StatusGold", "StatusResource", "StatusHumans",
			"StatusDefeat", "StatusEXP", "StatusJob", "StatusClass", "StatusClassGold", "StatusBarrier", "StatusArmor", "StatusPopulation",
			"StatusDist", "StatusEarthLevel", "StatusArea", "StatusGameOver", "StatusClear", "StatusClear1", "StatusClear2", "StatusClear3",
			"StatusClear4");
		Build.Button(p1, "changePanel1", status, "changePanel1");
		Build.Button(p1, "deleteCloudStatus", router, "deleteCloudStatus");

		GameObject p2 = Build.Image(root.transform, "CloudStatusPanel2").gameObject;
		Build.Text(p2.transform, "Status2UserName");
		Build.Text(p2.transform, "Status2Level");
		for (int i = 0; i <= 21; i++) Build.Text(p2.transform, "Status2ST" + i.ToString("00"));
		Build.Button(p2.transform, "changePanel2", status, "changePanel2");
		Build.Button(p2.transform, "deleteCloudStatus", router, "deleteCloudStatus");
		p2.SetActive(false);
	}
}
