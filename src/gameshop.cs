using UnityEngine;

/// <summary>
/// The random words that game titles, company names and music cards are built from. Each method
/// picks one entry of its own space-separated list, so every call can give another word. Entries
/// must be separated by exactly one space and hold no inner spaces: a title is GameTopic() + " " +
/// GameGenre(), two words.
/// </summary>
public class gameshop : MonoBehaviour
{
	public static string GameTopic(){
			string word = "Zombie Space Pirate Cosplay Bank DJ Ninja Dragon Robot Alien Cowboy Viking Samurai Wizard Knight Vampire Monster Dino Mecha Cyber Shadow Galaxy Jungle Desert Ocean Arctic Volcano Castle Dungeon Haunted Neon Pixel Retro Turbo Hyper Mega Ultra Street Racing Farm Pizza Candy Kitten Puppy Bunny Penguin Goblin Troll Ghost Witch Hero Villain Spy Agent Soldier Tank Jet Rocket Planet Star Moon Sky Storm Thunder Fire Ice Crystal Magic Rune Empire Kingdom Colony City Island Lost Last Final Eternal Dark Crimson Golden Iron Steel Blade Sword Arrow Hammer Skull Bone Toxic Mutant Quantum Atomic Laser Plasma Sonic Drift Skate Surf Snow Crazy Tiny Giant Wild";
			string[] parts = word.Split(' ');
			return parts[(int)UnityEngine.Random.Range(0, parts.Length)].ToString();
	}

	public static string GameGenre(){
			string word = "Shooter Quest Saga Legends Tactics Simulator Tycoon Racer Brawler Arena Odyssey Chronicles Adventure Survival Defense Rush Wars Strike Fighter Runner Party Puzzle Builder Manager Raiders Heroes Hunters Escape Frontier Dungeon Kart Golf Soccer League Royale Online Island Academy Story Tales Outbreak Rampage Uprising Conquest Empire Crusade Revenge Rising Mania Blast Dash Jump Craft Rumble Showdown Clash Horizon Origins Unleashed Reborn Commander Patrol Mayhem Carnage";
			string[] parts = word.Split(' ');
			return parts[(int)UnityEngine.Random.Range(0, parts.Length)].ToString();
	}

	/// <summary>
	/// Upper case, as it stands first in a company name ("NOVA HARDWARE", "NOVA ESPORTS").
	/// </summary>
	public static string SponsorTopic(){
			string word = "NOVA APEX VORTEX TITAN PULSE NEXUS ZENITH QUANTUM ORBIT HYPER BLAZE FROST STORM RAPTOR PHOENIX FALCON COBRA WOLF LYNX ONYX COBALT CRIMSON OMEGA ALPHA DELTA SIGMA VECTOR FUSION SONIC NITRO TURBO ROGUE STEALTH PRIME ELITE ATLAS ECHO ION VOLT RADIANT";
			string[] parts = word.Split(' ');
			return parts[(int)UnityEngine.Random.Range(0, parts.Length)].ToString();
	}

	public static string MusicGenre(){
			string word = "rock metal pop techno house dubstep jazz blues funk disco reggae punk country hiphop trance ambient synthwave chiptune folk soul";
			string[] parts = word.Split(' ');
			return parts[(int)UnityEngine.Random.Range(0, parts.Length)].ToString();
	}
}
