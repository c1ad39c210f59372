/*
 * Runs the whole program once per call, as the command line would, and checks what it prints and
 * what it leaves in the PlayerPrefs file. Run swaps in a fresh console writer, so each call
 * returns only its own output. Unlocks counts the lines that name one achievement ID taken from
 * PlayGSHandler. Stored values last across Run calls within a test, and the feat tests rely on
 * that.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class JobTests
{
	/// <summary>
	/// xUnit builds a new instance for each test, so every test starts with no stored PlayerPrefs.
	/// </summary>
	public JobTests() { File.Delete("PlayerPrefs.txt"); }

	static string Run(params string[] methods)
	{
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Program.Main(methods);
		return output.ToString();
	}

	/// <summary>
	/// Instance belongs to the scene that the last Run built, so this must be called after Run. It
	/// counts exact line matches only.
	/// </summary>
	static int Unlocks(string output, int index)
	{
		return output.Split('\n').Count(l => l == "Achievement unlocked: " + PlayGSHandler.Instance.AchievementIDs[index]);
	}

	[Fact]
	public void AllLevelsUnlockFromTheTotalOn()
	{
		// A count one below the total must unlock nothing, and exactly the total must unlock
		// achievement 0 once.
		PlayerPrefs.SetInt(StaticVariables._sUnlockedLevelsDetails, StaticVariables._iTotalLevel - 1);
		Assert.Equal(0, Unlocks(Run("CheckForUnlockAllLevels"), 0));
		PlayerPrefs.SetInt(StaticVariables._sUnlockedLevelsDetails, StaticVariables._iTotalLevel);
		Assert.Equal(1, Unlocks(Run("CheckForUnlockAllLevels"), 0));
	}

	/// <summary>
	/// Only exactly eight ones unlock: seven ones and a zero unlock nothing, and so do nine ones.
	/// </summary>
	[Theory]
	[InlineData("11111111", 1)]
	[InlineData("11111110", 0)]
	[InlineData("111111111", 0)]
	public void AllDogsUnlockForEightOnesAlone(string dogs, int unlocks)
	{
		PlayerPrefs.SetString(StaticVariables._sUnlockedDogDetails, dogs);
		Assert.Equal(unlocks, Unlocks(Run("CheckForUnlockAllDogs"), 1));
	}

	[Theory]
	[InlineData("Check50PerfectJumps", 50, 2)]
	[InlineData("CheckSwipeBall", 200, 3)]
	[InlineData("CheckRingsJump", 5, 4)]
	[InlineData("CheckRingsJump", 200, 5)]
	[InlineData("CheckHurdleJump", 70, 6)]
	[InlineData("CheckBonesCollect", 100, 7)]
	[InlineData("CheckBarrelCollect", 20, 8)]
	[InlineData("CheckCratesCollect", 45, 9)]
	public void FeatCountsUnlockFromTheirCountOn(string method, int count, int index)
	{
		// Count minus one calls in one run must unlock nothing, which leaves the stored count one
		// short.
		Assert.Equal(0, Unlocks(Run(Enumerable.Repeat(method, count - 1).ToArray()), index));
		// The next two calls take the count to its target and one past it, and both are expected
		// to unlock. With CheckRingsJump at 5, for example, calls 5 and 6 each print index 4.
		Assert.Equal(2, Unlocks(Run(method, method), index));
	}

	[Theory]
	[InlineData("Show_Rate1", "Rate", "Please Rate Us!, It will help us a lot!")]
	[InlineData("Show_Share", "Share", "Please Share with your friends..!")]
	public void PopUpsShowTheConfiguredTextOrTheirOwn(string method, string popUp, string ownText)
	{
		// Empty configured texts make each pop-up fall back to its own title line and message.
		string output = Run(method), name = NativePopUp.myScript.GameName;
		Assert.Contains(popUp + " pop-up \"" + name + "\": Love " + name + " ?\n" + ownText + "\n", output);
		GameConfigs2015.Rate_text = GameConfigs2015.Share_text = "Fetch!";
		output = Run(method);
		// The texts are reset before the assertion, so a failing Contains can't leave "Fetch!" set
		// for later tests.
		GameConfigs2015.Rate_text = GameConfigs2015.Share_text = "";
		Assert.Contains(popUp + " pop-up \"" + name + "\": Fetch!\n", output);
	}

	[Fact]
	public void ShareClickPaysAndShares()
	{
		PlayerPrefs.SetInt(StaticVariables._sTotalCoins, 10);
		string output = Run("Share_Click");
		// With 10 coins set first and Share_Coins at 250, the total must reach 260.
		Assert.Equal(10 + GameConfigs2015.Share_Coins, PlayerPrefs.GetInt(StaticVariables._sTotalCoins));
		Assert.Equal("true", PlayerPrefs.GetString(GameEnums.Shareme));
		Assert.Contains("OpenURL https://www.facebook.com/sharer/sharer.php?u=" + Uri.EscapeDataString(FBMainMenu.Instance.ShareLink) + "\n", output);
	}

	[Fact]
	public void YesShowRateOpensTheStoreAndPays()
	{
		PlayerPrefs.SetInt(StaticVariables._sTotalCoins, 10);
		Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=", Run("Yes_Show_Rate"));
		// With Rate_Coins at 500, the 10 coins must become 510.
		Assert.Equal(10 + GameConfigs2015.Rate_Coins, PlayerPrefs.GetInt(StaticVariables._sTotalCoins));
		Assert.Equal("true", PlayerPrefs.GetString(GameEnums.Rateme));
	}
}
