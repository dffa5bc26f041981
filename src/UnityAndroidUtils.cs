using UnityEngine;

// Stand-in for the Android installer (a device): it logs the package it was handed.
public class UnityAndroidUtils
{
	public static void installApk(string path)
	{
		Debug.Log("installApk: " + path);
	}
}
