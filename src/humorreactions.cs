/*
 * On each enable, sets gamermaster.valuenum8 to 1 and writes one of 72 fixed prompts, chosen at
 * random, into the facekort label. OnEnable refills all 72 string fields every time. A chain of
 * separate if statements then compares the random id with 1 through 72 and copies the match.
 * Setting valuenum8 comes before the draw and does not depend on it, so it happens on every enable
 * whichever prompt is picked. Apart from that flag, the component changes nothing outside its own
 * label.
 */
using UnityEngine;

public class humorreactions : MonoBehaviour {

	/// <summary>
	/// Must be set in the Inspector, because the chosen prompt is written through it at the end of
	/// OnEnable.
	/// </summary>
	public UILabel facekort;

	/// <summary>
	/// Only meaningful during OnEnable; it is re-rolled on every enable.
	/// </summary>
	int faceid;

	/// <summary>
	/// One field per id from 1 to 72. They stay null until the first OnEnable fills them.
	/// </summary>
	string humortitel1;string humortitel2;string humortitel3;
	string humortitel4;string humortitel5;string humortitel6;
	string humortitel7;string humortitel8;string humortitel9;
	string humortitel10;string humortitel11;string humortitel12;
	string humortitel13;string humortitel14;string humortitel15;
	string humortitel16;string humortitel17;string humortitel18;
	string humortitel19;string humortitel20;string humortitel21;
	string humortitel22;string humortitel23;string humortitel24;
	string humortitel25;string humortitel26;string humortitel27;
	string humortitel28;string humortitel29;string humortitel30;
	string humortitel31;string humortitel32;string humortitel33; 
	string humortitel34;string humortitel35;string humortitel36;
	string humortitel37;string humortitel38;string humortitel39;
	string humortitel40;string humortitel41;string humortitel42;
	string humortitel43;string humortitel44;string humortitel45;
	string humortitel46;string humortitel47;string humortitel48;
	string humortitel49;string humortitel50;string humortitel51;
	string humortitel52;string humortitel53;string humortitel54;
	string humortitel55;string humortitel56;string humortitel57;
	string humortitel58;string humortitel59;string humortitel60;
	string humortitel61;string humortitel62;string humortitel63;
	string humortitel64;string humortitel65;string humortitel66;
	string humortitel67;string humortitel68;string humortitel69;
	string humortitel70;string humortitel71;string humortitel72;

	void OnEnable () {
		// Set on every enable, before the prompt is chosen, and always to the same value 1.
		gamermaster.valuenum8 = 1;
		
		// Unity's integer Random.Range excludes its upper bound, so faceid runs from 1 to 72
		// inclusive, one id per humortitel field. Adding a prompt means raising 73, adding a field
		// and adding a branch.
		faceid = Random.Range(1,73);

		// Entries 1 to 9 and 11 to 21 end with "\n\n", which puts two trailing line breaks in the
		// label. The rest end without them.
		humortitel1 = "Punchline joke\n\n";
		humortitel2 = "Disturbing joke\n\n";
		humortitel3 = "Insult joke\n\n";
		humortitel4 = "Everyday life joke\n\n";
		humortitel5 = "Profane language joke\n\n";
		humortitel6 = "Funny comment\n\n";
		humortitel7 = "Singing comment\n\n";
		humortitel8 = "Show a teddybear\n\n";
		humortitel9 = "Make a funny noise\n\n";
		humortitel10 = "Put your thumbs up";

		humortitel11 = "Put your hands up in the air\n\n";
		humortitel12 = "Sound like a train\n\n";
		humortitel13 = "Clap your hands\n\n";
		humortitel14 = "You let out a hacking cough\n\n";
		humortitel15 = "Show some dance moves\n\n";
		humortitel16 = "Drink some soda\n\n";
		humortitel17 = "Wave with both hands\n\n";
		humortitel18 = "Flex your muscles\n\n";
		humortitel19 = "Laugh and giggle\n\n";
		humortitel20 = "Hug yourself\n\n";

		humortitel21 = "Raise your fist in anger\n\n";
		humortitel22 = "Cackle maniacally";
		humortitel23 = "Raise a drink in the air";
		humortitel24 = "Duck for cover IRL";
		humortitel25 = "Put on sunglasses slowly";
		humortitel26 = "Put up your hand for a high five";
		humortitel27 = "Blow a kiss into the wind";
		humortitel28 = "Put a finger in one nostril";
		humortitel29 = "Make a rude gesture";
		humortitel30 = "Play air guitar";

		humortitel31 = "Let forth a sharp whistle";
		humortitel32 = "Imitate a famous actor";
		humortitel33 = "Imitate a famous streamer";
		humortitel34 = "Memorable quote from 90s movie";

		// The prompts from here to the end follow an "action like an animal" pattern, apart from
		// 64 and 72.
		humortitel35 = "Growl like a badger ";
		humortitel36 = "Screech like a bat";
		humortitel37 = "Roar like a bear";
		humortitel38 = "Buzz like a bee";
		humortitel39 = "Roar like a tiger";
		humortitel40 = "Meooow like a cat";

		humortitel41 = "Cluck like a chicken ";
		humortitel42 = "Scream like a chimpanze";
		humortitel43 = "Moo like a cow";
		humortitel44 = "Chirp like a cricket";
		humortitel45 = "Caw like a crow";
		humortitel46 = "Bark like a dog";
		humortitel47 = "Howl like a wolf";
		humortitel48 = "Click like a dolphin";
		humortitel49 = "Heee-haw like a donkey";
		humortitel50 = "Quack like a duck";

		humortitel51 = "Screech like an eagle";
		humortitel52 = "Trumpet like an elephant";
		humortitel53 = "Ribbit like a frog";
		humortitel54 = "Chirp like a grasshopper";
		humortitel55 = "Squeak like a pig";
		humortitel56 = "Squeak like a hamster";
		humortitel57 = "Chirp like a crab";
		humortitel58 = "Neigh like a horse";
		humortitel59 = "Laugh like a hyena";
		humortitel60 = "Squeak like a mouse";

		humortitel61 = "Scream like a monkey";
		humortitel62 = "Bellow like a moose";
		humortitel63 = "Whine like a mosquito";
		humortitel64 = "Put your thumbs down";
		humortitel65 = "Squawk like a parrot";
		humortitel66 = "Bark like a seal";
		humortitel67 = "Baa like a sheep";
		humortitel68 = "SSssound like a snake";
		humortitel69 = "Gobble like a turkey";
		humortitel70 = "Scream like a vulture ";

		humortitel71 = "Groan like a walrus";
		humortitel72 = "Make whale sounds";



		// The ids do not overlap, so exactly one branch assigns the prompt, though all 72
		// comparisons still run. For example, faceid 46 gives "Bark like a dog".
		if(faceid == 1){
			facekort.text = humortitel1;
		}

		if(faceid == 2){
			facekort.text = humortitel2;
		}

		if(faceid == 3){
			facekort.text = humortitel3;
		}

		if(faceid == 4){
			facekort.text = humortitel4;
		}

		if(faceid == 5){
			facekort.text = humortitel5;
		}

		if(faceid == 6){
			facekort.text = humortitel6;
		}

		if(faceid == 7){
			facekort.text = humortitel7;
		}

		if(faceid == 8){
			facekort.text = humortitel8;
		}

		if(faceid == 9){
			facekort.text = humortitel9;
		}

		if(faceid == 10){
			facekort.text = humortitel10;
		}

		if(faceid == 11){
			facekort.text = humortitel11;
		}

		if(faceid == 12){
			facekort.text = humortitel12;
		}

		if(faceid == 13){
			facekort.text = humortitel13;
		}

		if(faceid == 14){
			facekort.text = humortitel14;
		}

		if(faceid == 15){
			facekort.text = humortitel15;
		}

		if(faceid == 16){
			facekort.text = humortitel16;
		}

		if(faceid == 17){
			facekort.text = humortitel17;
		}

		if(faceid == 18){
			facekort.text = humortitel18;
		}

		if(faceid == 19){
			facekort.text = humortitel19;
		}

		if(faceid == 20){
			facekort.text = humortitel20;
		}

		if(faceid == 21){
			facekort.text = humortitel21;
		}

		if(faceid == 22){
			facekort.text = humortitel22;
		}

		if(faceid == 23){
			facekort.text = humortitel23;
		}

		if(faceid == 24){
			facekort.text = humortitel24;
		} 

		if(faceid == 25){
			facekort.text = humortitel25;
		} 

		if(faceid == 26){
			facekort.text = humortitel26;
		}

		if(faceid == 27){
			facekort.text = humortitel27;
		}

		if(faceid == 28){
			facekort.text = humortitel28;
		}

		if(faceid == 29){
			facekort.text = humortitel29;
		}

		if(faceid == 30){
			facekort.text = humortitel30;
		} 

		if(faceid == 31){
			facekort.text = humortitel31;
		}

		if(faceid == 32){
			facekort.text = humortitel32;
		} 

		if(faceid == 33){
			facekort.text = humortitel33;
		} 

		if(faceid == 34){
			facekort.text = humortitel34;
		} 

		if(faceid == 35){
			facekort.text = humortitel35;
		} 

		if(faceid == 36){
			facekort.text = humortitel36;
		} 

		if(faceid == 37){
			facekort.text = humortitel37;
		} 

		if(faceid == 38){
			facekort.text = humortitel38;
		} 

		if(faceid == 39){
			facekort.text = humortitel39;
		} 

		if(faceid == 40){
			facekort.text = humortitel40;
		} 
		// Same pattern continues, one branch per id; each ten-id block is separated only by
		// layout.
		if(faceid == 41){
			facekort.text = humortitel41;
		} 

		if(faceid == 42){
			facekort.text = humortitel42;
		} 

		if(faceid == 43){
			facekort.text = humortitel43;
		} 

		if(faceid == 44){
			facekort.text = humortitel44;
		} 

		if(faceid == 45){
			facekort.text = humortitel45;
		} 

		if(faceid == 46){
			facekort.text = humortitel46;
		} 

		if(faceid == 47){
			facekort.text = humortitel47;
		} 

		if(faceid == 48){
			facekort.text = humortitel48;
		} 

		if(faceid == 49){
			facekort.text = humortitel49;
		} 

		if(faceid == 50){
			facekort.text = humortitel50;
		} 
		if(faceid == 51){
			facekort.text = humortitel51;
		} 

		if(faceid == 52){
			facekort.text = humortitel52;
		} 

		if(faceid == 53){
			facekort.text = humortitel53;
		} 

		if(faceid == 54){
			facekort.text = humortitel54;
		} 

		if(faceid == 55){
			facekort.text = humortitel55;
		} 

		if(faceid == 56){
			facekort.text = humortitel56;
		} 

		if(faceid == 57){
			facekort.text = humortitel57;
		} 

		if(faceid == 58){
			facekort.text = humortitel58;
		} 

		if(faceid == 59){
			facekort.text = humortitel59;
		} 

		if(faceid == 60){
			facekort.text = humortitel60;
		} 
		if(faceid == 61){
			facekort.text = humortitel61;
		} 

		if(faceid == 62){
			facekort.text = humortitel62;
		} 

		if(faceid == 63){
			facekort.text = humortitel63;
		} 

		if(faceid == 64){
			facekort.text = humortitel64;
		} 

		if(faceid == 65){
			facekort.text = humortitel65;
		} 

		if(faceid == 66){
			facekort.text = humortitel66;
		} 

		if(faceid == 67){
			facekort.text = humortitel67;
		} 

		if(faceid == 68){
			facekort.text = humortitel68;
		} 

		if(faceid == 69){
			facekort.text = humortitel69;
		} 

		if(faceid == 70){
			facekort.text = humortitel70;
		} 
		if(faceid == 71){
			facekort.text = humortitel71;
		} 

		if(faceid == 72){
			// Highest id the draw can return. Any value outside 1 to 72 would leave facekort with
			// its previous text.
			facekort.text = humortitel72;
		} 



	}

}
