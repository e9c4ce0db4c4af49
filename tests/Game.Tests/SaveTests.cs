using Xunit;

/// <summary>The two save slots, through the game's own Start0/Start1 and Save, across restarts of the program.</summary>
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

	/// <summary>Each slot keeps its own commander (Earth saves on entry); a slot never saved starts a new game, and a
	/// saved one greets its commander after a restart.</summary>
	[Fact]
	public void TheTwoSlotsStayApart()
	{
		NewGameToEarth("Zero");
		Restart();
		Host.Click("Start1");
		Go("Prologue");
		Assert.Equal("", DOS.user_name);
		Assert.Equal(NameData.PROLOGUE_COMMENT[0][0], Host.Text("Comment"));
		NameAndGo("One");

		Restart();
		Host.Click("Start0");
		Assert.Equal("Zero", DOS.user_name);
		Restart();
		Host.Click("Start1");
		Go("Prologue");
		Assert.Equal(1, DOS.user_number);
		Assert.Equal("One", DOS.user_name);
		Assert.StartsWith(NameData.PROLOGUE_COMMENT[4][0] + "One", Host.Text("Comment"));
		Assert.Empty(Host.FindAll("InputName"));
		Host.Click("nextDisp");
		Go("Earth");
	}
}
