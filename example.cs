/*
 * Runs each plugin job once, the way a game script would, then prints what every widget key reads
 * back as a string. The optional first argument sets Application.platform before any call, so all
 * reads reflect that platform.
 */
#:project src/Plugins.csproj
// Calls each job as a game script would; the optional argument names the platform (IPhonePlayer).
using UnityEngine;

// Enum.Parse throws on any name that is not a RuntimePlatform member; with no argument, the
// platform stays unchanged.
if (args.Length > 0) Application.platform = Enum.Parse<RuntimePlatform>(args[0]);
Console.WriteLine($"Language: \"{BridaFenLocaleUtil.GetDeviceLanguageDetailed()}\"");
DeNAiCloudUtil.SetNoBackupFlag("save.dat");
TodayWidgetInterface.SetTeamOneCountdown(3600);
TodayWidgetInterface.SetTeamTwoCountdown(5400);
TodayWidgetInterface.SetTeamThreeCountdown(7200);
TodayWidgetInterface.SetTicketCountdown(900);
TodayWidgetInterface.SetBuildingUnitCountdown(120.5, "Archer trained");
TodayWidgetInterface.SetStringForKey("PlayerName", "Rin");
TodayWidgetInterface.SetDoubleForKey("Gems", 42);
// Splitting on single spaces gives the eight keys the calls above wrote, in the same order.
foreach (string key in ("TeamOneCountdown TeamTwoCountdown TeamThreeCountdown TicketCountdown "
	+ "BuildingUnitCountdown BuildingUnitMessage PlayerName Gems").Split(' '))
	Console.WriteLine($"{key}: {TodayWidgetInterface.GetStringForKey(key)}");
