/*
 * Passes messages to Unity's log only while isLogAvailable is true, which starts false.
 */
using UnityEngine;

public static class DCDebug {

	public static bool isLogAvailable = false;

	public static void Log(string str)
	{
		if(isLogAvailable)
		{
			Debug.Log(str);
		}
	}
}
