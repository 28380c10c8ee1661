/*
 * Forwards countdown times and string or double key-value pairs from C# to native functions in the
 * iOS player, and reads strings back by key. Each public static method checks that the app is
 * running on iPhone and only then calls its matching extern. On any other platform the setters do
 * nothing and the string getter returns a fixed placeholder.
 */
using UnityEngine; 
using System.Runtime.InteropServices; 

public class TodayWidgetInterface 
{ 
	/// <summary>
	/// The "__Internal" library name binds these externs to native code linked into the iOS player
	/// binary itself, so they can only be resolved in an iOS build.
	/// </summary>
	[DllImport("__Internal")] 
    extern static void _SetTeamOneCountdown(double time);

	[DllImport("__Internal")] 
    extern static void _SetTeamTwoCountdown(double time);

	[DllImport("__Internal")] 
    extern static void _SetTeamThreeCountdown(double time);

	[DllImport("__Internal")] 
    extern static void _SetTicketCountdown(double timeUntilNewTicket);

	[DllImport("__Internal")] 
    extern static string _GetStringForKey(string key);

	[DllImport("__Internal")] 
    extern static void _SetStringForKey(string key, string value);

	[DllImport("__Internal")] 
    extern static void _SetBuildingUnitCountdown(double timeUntilUnitFinishes, string message);
      
    [DllImport("__Internal")] 
    extern static void _SetDoubleForKey(string key, double value); 

    /// <summary>
    /// The platform check keeps the extern from being called in the editor or on other platforms,
    /// where it has no native implementation to bind to.
    /// </summary>
    public static void SetTeamOneCountdown(double time) 
    { 
		if(Application.platform == RuntimePlatform.IPhonePlayer) 
		{ 
			_SetTeamOneCountdown(time); 
		} 
    } 

    public static void SetTeamTwoCountdown(double time) 
    { 
		if(Application.platform == RuntimePlatform.IPhonePlayer) 
		{ 
			_SetTeamTwoCountdown(time); 
		} 
    } 

    public static void SetTeamThreeCountdown(double time) 
    { 
		if(Application.platform == RuntimePlatform.IPhonePlayer) 
		{ 
			_SetTeamThreeCountdown(time); 
		} 
    } 

    public static void SetTicketCountdown(double timeUntilNewTicket) 
    { 
		if(Application.platform == RuntimePlatform.IPhonePlayer) 
		{ 
			_SetTicketCountdown(timeUntilNewTicket); 
		} 
    } 

	public static void SetBuildingUnitCountdown(double timeUntilUnitFinishes, string message) 
	{ 
		if(Application.platform == RuntimePlatform.IPhonePlayer) 
		{ 
			_SetBuildingUnitCountdown(timeUntilUnitFinishes, message); 
		} 
	} 
	
    public static string GetStringForKey(string key) 
    { 
		if(Application.platform == RuntimePlatform.IPhonePlayer) 
		{ 
	        return _GetStringForKey(key); 
		}
		// Off iPhone, callers get the literal "empty" rather than null, so a stored value of
		// "empty" looks the same as having no native store.
		return "empty";
    } 
	
    public static void SetStringForKey(string key, string value) 
    { 
		if(Application.platform == RuntimePlatform.IPhonePlayer) 
		{ 
			_SetStringForKey(key, value); 
		} 
    } 
    
    public static void SetDoubleForKey(string key, double value) 
    { 
		if(Application.platform == RuntimePlatform.IPhonePlayer) 
		{ 
			_SetDoubleForKey(key, value); 
		} 
    } 
} 
