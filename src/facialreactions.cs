/*
 * Each time its object is enabled, writes one of 47 fixed face descriptions, chosen at random,
 * into the facekort label. OnEnable first refills all 47 string fields. A chain of separate if
 * statements then compares the random id with 1 through 47 and copies the matching string. The
 * fields are read nowhere else, and every enable overwrites them, so only the last id and label
 * text persist between enables.
 */
using UnityEngine;

public class facialreactions : MonoBehaviour {
	
	/// <summary>
	/// Must be set in the Inspector, because the chosen text is written through it at the end of
	/// OnEnable.
	/// </summary>
	public UILabel facekort;

	/// <summary>
	/// Only meaningful during OnEnable; it is re-rolled on every enable.
	/// </summary>
	int faceid;

	/// <summary>
	/// One field per id from 1 to 47. They stay null until the first OnEnable fills them.
	/// </summary>
	string facialtitel1;string facialtitel2;string facialtitel3;
	string facialtitel4;string facialtitel5;string facialtitel6;
	string facialtitel7;string facialtitel8;string facialtitel9;
	string facialtitel10;string facialtitel11;string facialtitel12;
	string facialtitel13;string facialtitel14;string facialtitel15;
	string facialtitel16;string facialtitel17;string facialtitel18;
	string facialtitel19;string facialtitel20;string facialtitel21;
	string facialtitel22;string facialtitel23;string facialtitel24;
	string facialtitel25;string facialtitel26;string facialtitel27;
	string facialtitel28;string facialtitel29;string facialtitel30;
	string facialtitel31;string facialtitel32;string facialtitel33;
	string facialtitel34;string facialtitel35;string facialtitel36;
	string facialtitel37;string facialtitel38;string facialtitel39;
	string facialtitel40;string facialtitel41;string facialtitel42;
	string facialtitel43;string facialtitel44;string facialtitel45;
	string facialtitel46;string facialtitel47;


	void OnEnable () {

		// Unity's integer Random.Range excludes its upper bound, so faceid runs from 1 to 47
		// inclusive, with each value equally likely. Adding a face means raising 48 as well as
		// adding a field and a branch.
		faceid = Random.Range(1,48); 


// Each text is an upper-case heading, a blank line made by "\n\n", and then a short gloss. The
// label shows them on separate lines.
facialtitel1 = "HAPPY FACE\n\nshowing a state of happiness";
facialtitel2 = "EXCITED FACE\n\nenergetic, ecstatic";
facialtitel3 = "SAD FACE\n\nshowing a state of sadness";
facialtitel4 = "ANGRY FACE\n\nirritated or upset";
facialtitel5 = "SCARED FACE\n\nfrightened or terrified";
facialtitel6 = "TENDER FACE\n\ntouched or kind";
facialtitel7 = "AGONIZED FACE\n\nas if in pain or tormented";
facialtitel8 = "BLINKING FACE\n\nsurprise, or lack of concern";
facialtitel9 = "CAREFREE FACE\n\nlighthearted, or heedlessly indifferent";
facialtitel10 = "BUG EYED FACE\n\nfrightened or surprised";

facialtitel11 = "CHEEKY FACE\n\ncocky, insolent";
facialtitel12 = "HEARTBROKEN FACE\n\nvery sad, depressed";
facialtitel13 = "DARKLY FACE\n\ndepressed or malevolent feelings";
facialtitel14 = "DEADPAN FACE\n\nexpressionless, to conceal emotion or heighten humor";
facialtitel15 = "DREAMY FACE\n\ndistracted by daydreaming or fantasizing";
facialtitel16 = "ECSTATIC FACE\n\ndelighted or entranced";
facialtitel17 = "GAZING FACE\n\nstaring intently";
facialtitel18 = "GRAVE FACE\n\nserious, expressing emotion due to loss or sadness";
facialtitel19 = "HAUNTED FACE\n\nfrightened, worried, or guilty";
facialtitel20 = "HOPELESS FACE\n\ndepressed by a lack of encouragement or optimism";

facialtitel21 = "HOSTILE FACE\n\naggressively angry, intimidating, or resistant";
facialtitel22 = "INSCRUTABLE FACE\n\nmysterious, unreadable";
facialtitel23 = "MILD FACE\n\neasygoing, gentle or cuddly";
facialtitel24 = "MISCHIEVOUS FACE\n\nannoyingly or maliciously playful";
facialtitel25 = "PAINED FACE\n\naffected with discomfort or pain";
facialtitel26 = "PEERING FACE\n\nwith curiosity or suspicion";
facialtitel27 = "PEEVED FACE\n\nannoyed";
facialtitel28 = "PITYING FACE\n\nsympathetic";
facialtitel29 = "PLEADING FACE\n\nseeking apology or assistance";
facialtitel30 = "CONFUSED FACE\n\nperplexed, addled";

facialtitel31 = "RADIANT FACE\n\nbright, very happy";
facialtitel32 = "SANGUINE FACE\n\nbloodthirsty, confident";
facialtitel33 = "SCORNFUL FACE\n\ncontemptuous or mocking";
facialtitel34 = "SCOWLING FACE\n\ndispleased or threatening";
facialtitel35 = "SEARCHING FACE\n\ncurious or suspicious";
facialtitel36 = "SHAME FACE\n\nashamed or bashful";
facialtitel37 = "SUPRISED FACE\n\n amazed, shocked";
facialtitel38 = "SALTY FACE\n\nunpleasant";
facialtitel39 = "STOLID FACE\n\ninexpressive";
facialtitel40 = "TAUNTING FACE\n\ninsulting or mocking";

facialtitel41 = "VACANT FACE\n\nblank or stupid looking";
facialtitel42 = "WIDE EYED FACE\n\nfrightened or surprised";
facialtitel43 = "WILD EYED FACE\n\nexcited, frightened, or stressful";
facialtitel44 = "WISTFUL FACE\n\nyearning or sadly thoughtful";
facialtitel45 = "WOEFUL FACE\n\nfull of grief or lamentation";
facialtitel46 = "WRATHFUL FACE\n\nindignant or vengeful";
facialtitel47 = "WRY FACE\n\ntwisted or crooked to express cleverness or a dark or ironic feeling";



		// The ids do not overlap, so exactly one branch assigns the text, though all 47
		// comparisons still run. For example, faceid 3 gives the SAD FACE text.
		if(faceid == 1){
			facekort.text = facialtitel1;
		} 
		
		if(faceid == 2){
			facekort.text = facialtitel2;
		} 

		if(faceid == 3){
			facekort.text = facialtitel3;
		}

		if(faceid == 4){
			facekort.text = facialtitel4;
		}
		
		if(faceid == 5){
			facekort.text = facialtitel5;
		}

		if(faceid == 6){
			facekort.text = facialtitel6;
		}
		
		if(faceid == 7){
			facekort.text = facialtitel7;
		}

		if(faceid == 8){
			facekort.text = facialtitel8;
		}

		if(faceid == 9){
			facekort.text = facialtitel9;
		}
		
		if(faceid == 10){
			facekort.text = facialtitel10;
		}

		if(faceid == 11){
			facekort.text = facialtitel11;
		}
		
		if(faceid == 12){
			facekort.text = facialtitel12;
		} 

		if(faceid == 13){
			facekort.text = facialtitel13;
		} 
		
		if(faceid == 14){
			facekort.text = facialtitel14;
		} 
		
		if(faceid == 15){
			facekort.text = facialtitel15;
		} 
		
		if(faceid == 16){
			facekort.text = facialtitel16;
		} 
		
		if(faceid == 17){
			facekort.text = facialtitel17;
		}
		
		if(faceid == 18){
			facekort.text = facialtitel18;
		}
		
		if(faceid == 19){
			facekort.text = facialtitel19;
		}
		
		if(faceid == 20){
			facekort.text = facialtitel20;
		}

		if(faceid == 21){
			facekort.text = facialtitel21;
		}

		if(faceid == 22){
			facekort.text = facialtitel22;
		}

		if(faceid == 23){
			facekort.text = facialtitel23;
		}

		if(faceid == 24){
			facekort.text = facialtitel24;
		}
		
		if(faceid == 25){
			facekort.text = facialtitel25;
		}

		if(faceid == 26){
			facekort.text = facialtitel26;
		}
		
		if(faceid == 27){
			facekort.text = facialtitel27;
		}

		if(faceid == 28){
			facekort.text = facialtitel28;
		}
		
		if(faceid == 29){
			facekort.text = facialtitel29;
		}
		
		if(faceid == 30){
			facekort.text = facialtitel30;
		}
		
		if(faceid == 31){
			facekort.text = facialtitel31;
		} 

		if(faceid == 32){
			facekort.text = facialtitel32;
		}
		
		if(faceid == 33){
			facekort.text = facialtitel33;
		}

		if(faceid == 34){
			facekort.text = facialtitel34;
		}
		
		if(faceid == 35){
			facekort.text = facialtitel35;
		}
		
		if(faceid == 36){
			facekort.text = facialtitel36;
		} 

		if(faceid == 37){
			facekort.text = facialtitel37;
		}

		if(faceid == 38){
			facekort.text = facialtitel38;
		}

		if(faceid == 39){
			facekort.text = facialtitel39;
		} 

		if(faceid == 40){
			facekort.text = facialtitel40;
		}

		if(faceid == 41){
			facekort.text = facialtitel41;
		}

		if(faceid == 42){
			facekort.text = facialtitel42;
		}

		if(faceid == 43){
			facekort.text = facialtitel43;
		}

		if(faceid == 44){
			facekort.text = facialtitel44;
		}

		if(faceid == 45){
			facekort.text = facialtitel45;
		}

		if(faceid == 46){
			facekort.text = facialtitel46;
		}

		// Highest id Random.Range can return here. Any value outside 1 to 47 would leave facekort
		// with its previous text.
		if(faceid == 47){
			facekort.text = facialtitel47;
		}

	}

}
