using UnityEngine;

/// <summary>
/// Rival team names. Every entry has at least three letters, since the first three make the
/// team's clan tag.
/// </summary>
public class Teamnames : MonoBehaviour
{
	public static string TeamName(){
			string word = "Dragons Titans Wolves Vipers Phoenix Raptors Spartans Knights Legends Outlaws Pirates Samurai Ninjas Ravens Hawks Falcons Eagles Sharks Cobras Panthers Tigers Lions Bears Rhinos Storm Thunder Blizzard Inferno Eclipse Nebula Galaxy Cosmos Meteors Comets Rockets Gladiators Vikings Warlords Crusaders Renegades Rebels Rogues Phantoms Ghosts Reapers Demons Angels Giants Goliaths Mavericks Hunters Stalkers Snipers Commandos Rangers Sentinels Guardians Wardens Overlords Dynasty Empire Legion Alliance Syndicate Collective Squadron Battalion Brigade Elite Veterans Rookies Underdogs Misfits";
			string[] parts = word.Split(' ');
			return parts[(int)UnityEngine.Random.Range(0, parts.Length)].ToString();
	}
}
