/*
 * Takes a file path for a no-backup flag and returns without using it.
 */
using UnityEngine;

public class DeNAiCloudUtil
{
	public static void SetNoBackupFlag(string filePath)
	{
	}
}
