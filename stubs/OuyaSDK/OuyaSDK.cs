// Stand-in for the OUYA console's SDK: the console and its system menu button are a device this
// machine lacks. Like the SDK, it hands the console's events to the running scene's scripts by
// method name, as Unity's SendMessage does.
using UnityEngine;

public static class OuyaSDK
{
	// The console's system menu button was released.
	public static void MenuButtonUp() { Engine.SendToAll("OuyaMenuButtonUp"); }

	// The game came back to the foreground.
	public static void OnResume() { Engine.SendToAll("OuyaOnResume"); }
}
