using Xunit;

/// <summary>The ship table (issue 4): lookups, and that a new commander's ship can carry its starting loadout.</summary>
public class DataTests : GameTest
{
	[Fact]
	public void GetPlayerDataCopiesTheRowOrGivesAnEmptyOne()
	{
		string[] ship = PlayerData.getPlayerData(1);
		Assert.Equal("1", ship[0]);
		Assert.False(string.IsNullOrEmpty(ship[2]));
		ship[2] = "changed";
		Assert.NotEqual("changed", PlayerData.getPlayerData(1)[2]);
		Assert.All(PlayerData.getPlayerData(9999), Assert.Null);
	}

	[Fact]
	public void StartingLoadoutIsWithinTheStartingShipsLoad()
	{
		NewGameToEarth();
		int load = int.Parse(PlayerData.getPlayerData((int)DOS.ship_no)[22]);
		Assert.InRange(FunctionScript.getWeight(DOS), 1, load);
	}
}
