/*
 * Builds a Java object of the class named in the string through the Android bridge, passing an
 * empty string and the given duration; LENGTH_SHORT is left at 0.
 */
using UnityEngine;

public class Toast  {
	public static int LENGTH_SHORT;
	public static int LENGTH_LONG = 1;
	public static void showText(string message, int duration)
	{
		new AndroidJavaObject("admob.admob", string.Empty,duration);
	}
}
