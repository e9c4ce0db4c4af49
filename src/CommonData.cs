/*
 * Holds the game server's base address, the pass value sent with requests, and the script names;
 * each request joins server_name with one script name.
 */
using UnityEngine;

public static class CommonData {

	public static string server_name = "http://game-server.example/php/";
	public static string server_angou = "YOUR_SERVER_PASSWORD";
	public static string server_user_create = "sbsUserCreate.php";
	public static string server_user_update = "sbsUserUpdate.php";
	public static string server_user_delete = "sbsUserDelete.php";
	public static string server_data_set = "sbsSendData.php";
	public static string server_data_get = "sbsGetRankData.php";
	public static string server_rankuser_data_get = "sbsGetSubPlayerData.php";
}
