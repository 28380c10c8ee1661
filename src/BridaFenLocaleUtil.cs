/*
 * Reports a detailed device language, but the shown method always returns an empty string.
 */
using UnityEngine;

public class BridaFenLocaleUtil
{
	public static string GetDeviceLanguageDetailed()
	{
		return string.Empty;
	}
}
