/*
 * Lets Lua scripts play a full-screen movie, cancelled by any input, and vibrate the device.
 */
using UnityEngine;
using SLua;

[CustomLuaClass]
public static class PlayMovie
{
    public static void playmovie(string moviepath)
    {
        Handheld.PlayFullScreenMovie(moviepath, Color.black, FullScreenMovieControlMode.CancelOnInput);
    }
		public static void vibrate()
		{
				Handheld.Vibrate();
		}
}
