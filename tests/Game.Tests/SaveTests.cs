using Xunit;

/// <summary>The two save slots (issue 3), through the game's own Start0/Start1 and Save, across restarts of the program.</summary>
public class SaveTests : GameTest
{
	/// <summary>Names a new commander in the Prologue and goes on to Earth, which saves.</summary>
	static void NameAndGo(string name)
	{
		Host.Type("InputName", name);
		Host.Click("nextDisp");
		Host.Click("nextDisp");
		Host.Wait(0.1f);
	}

	[Fact]
	public void ASavedSlotComesBackWithItsValues()
	{
		NewGameToEarth("Saver");
		DOS.gold = 321;
		DOS.game_month = 7;
		DOS.status_list[3] = 9;
		DOS.Save();
		Restart();
		Host.Click("Start0");
		Assert.Equal("Saver", DOS.user_name);
		Assert.Equal(321, (int)DOS.gold);
		Assert.Equal(7, (int)DOS.game_month);
		Assert.Equal(9, DOS.status_list[3]);
	}

	[Fact]
	public void TheTwoSlotsStayApart()
	{
		NewGameToEarth("Zero");
		DOS.gold = 5;
		DOS.Save();
		Restart();
		Host.Click("Start1");
		Host.Wait(0.1f);
		Assert.Equal("", DOS.user_name);
		NameAndGo("One");
		DOS.gold = 9;
		DOS.Save();

		Restart();
		Host.Click("Start0");
		Assert.Equal("Zero", DOS.user_name);
		Assert.Equal(5, (int)DOS.gold);
		Restart();
		Host.Click("Start1");
		Assert.Equal("One", DOS.user_name);
		Assert.Equal(9, (int)DOS.gold);
	}

	[Fact]
	public void ASlotNeverSavedStartsANewGame()
	{
		Host.Click("Start1");
		Go("Prologue");
		Assert.Equal("", DOS.user_name);
		Assert.Equal(0, (int)DOS.gold);
		Assert.Equal(-1, (int)DOS.user_id);
		Assert.Equal(1, (int)DOS.game_year);
		Assert.Equal(1, (int)DOS.game_month);
		Assert.Equal(1, (int)DOS.game_date);
		Assert.Equal(NameData.PROLOGUE_COMMENT[0][0], Host.Text("Comment"));
		Assert.NotEmpty(Host.FindAll("InputName"));
	}
}
