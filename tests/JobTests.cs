/*
 * Checks the plugin jobs through their public calls: the language read, the no-backup flag, and
 * the widget setters and reads on both platforms. Application.platform is one static field that
 * every widget test sets first.
 */
using System.IO;
using UnityEngine;
using Xunit;
using static TodayWidgetInterface;

// One class, so the tests that set Application.platform never run at the same time.
public class JobTests
{
	[Fact]
	public void DeviceLanguageIsReportedEmpty()
	{
		Assert.Equal("", BridaFenLocaleUtil.GetDeviceLanguageDetailed());
	}

	[Fact]
	public void NoBackupFlagLeavesTheFileUnchanged()
	{
		string path = Path.GetTempFileName();
		File.WriteAllText(path, "save");
		DeNAiCloudUtil.SetNoBackupFlag(path);
		Assert.Equal("save", File.ReadAllText(path));
		File.Delete(path);
	}

	[Fact]
	public void OffTheIPhoneSettersDoNothingAndReadsAreEmpty()
	{
		Application.platform = RuntimePlatform.LinuxPlayer;
		SetStringForKey("OffPhone", "set");
		// Off the iPhone, a read returns the literal "empty" rather than null.
		Assert.Equal("empty", GetStringForKey("OffPhone"));
		Application.platform = RuntimePlatform.IPhonePlayer;
		// On the iPhone this read gives null, so the earlier set stored nothing.
		Assert.Null(GetStringForKey("OffPhone"));
	}

	[Fact]
	public void OnTheIPhoneCountdownsReachTheWidget()
	{
		Application.platform = RuntimePlatform.IPhonePlayer;
		SetTeamOneCountdown(1);
		SetTeamTwoCountdown(2);
		SetTeamThreeCountdown(3);
		SetTicketCountdown(4.5);
		SetBuildingUnitCountdown(5, "Unit ready");
		Assert.Equal("1", GetStringForKey("TeamOneCountdown"));
		Assert.Equal("2", GetStringForKey("TeamTwoCountdown"));
		Assert.Equal("3", GetStringForKey("TeamThreeCountdown"));
		// Doubles read back as short strings: 4.5 reads as "4.5", and whole values such as 1 read
		// as "1", with no decimal point.
		Assert.Equal("4.5", GetStringForKey("TicketCountdown"));
		Assert.Equal("5", GetStringForKey("BuildingUnitCountdown"));
		Assert.Equal("Unit ready", GetStringForKey("BuildingUnitMessage"));
	}

	[Fact]
	public void OnTheIPhoneValuesReadBack()
	{
		Application.platform = RuntimePlatform.IPhonePlayer;
		SetStringForKey("Name", "Rin");
		SetDoubleForKey("Gems", 42.25);
		Assert.Equal("Rin", GetStringForKey("Name"));
		Assert.Equal("42.25", GetStringForKey("Gems"));
	}
}
