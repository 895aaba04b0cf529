using UnityEngine;

/// <summary>
/// Gamer tags for donors, rival players and sponsors. One pick from a space-separated list, so
/// every call can give another tag.
/// </summary>
public class Nicknames : MonoBehaviour
{
	public static string NickName(){
			string word = "xXSniperXx NoScope Headshot Pwnage FragMaster ToxicTim LagLord CampKing QuickScope RageQuit NightOwl DarkKnight PixelPete ByteMe GlitchHunter SpeedDemon CritHit OneTap Clutch AceHigh ZeroCool NeonFox IronWolf StormRider FrostBite ShadowStep SilentBob CaptainLoot LootGoblin RespawnRay TeaBagger WallHugger KillJoy BlazeIt SneakyPete Tryhard Noobslayer GGnoRe MVPlayer TopFrag Carry Flanker Turtle BunnyHop StrafeJesus Airstrike Mortar Viper Cobra Raptor Ghosty Spectre Phantom Wraith Reaper Joker Bandit Outlaw Maverick Rookie Veteran Legend Chief Boss Duke Baron Count Major Sergeant Private Ninja Samurai Ronin Shogun Pirate Corsair Buccaneer Kraken Yeti Bigfoot Gizmo Widget Sprocket Turbo Nitro Pixel Vector Matrix Cipher Hacker Script Kernel Debug Patch Buffer Cache Proxy";
			string[] parts = word.Split(' ');
			return parts[(int)UnityEngine.Random.Range(0, parts.Length)].ToString();
	}
}
