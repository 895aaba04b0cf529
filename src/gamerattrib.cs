/*
 * Runs a character page where free points move between a shared pool and six attributes, plus a
 * start button and a staged loading bar. All values live in static fields on gamerdata, so the
 * plus and minus buttons change the same numbers that attributelabels redraws every frame. Each
 * point spent or refunded moves exactly one unit, which keeps the pool plus the six attributes
 * constant. gamerbar raises a static counter on a timed loop, shows the slider, and at set
 * thresholds for the current stage locks the keyboard and opens a setup panel.
 */
using UnityEngine;
using System.Collections;

public class attributelabels : MonoBehaviour {
	
	//ATTRIBUTE LABELS FOR CHARACTER PAGE
	public UILabel attributelabel; //AVAILABLE FREE POINT	
	public UILabel perceptionlabel;
	public UILabel endurancelabel;
	public UILabel charismalabel;
	public UILabel intelligencelabel;
	public UILabel researchlabel;
	public UILabel lucklabel;
	
	
	void Update()
	{
		// Concatenating with an empty string turns each int into label text; doing this every
		// frame picks up changes from any button.
		attributelabel.text = "" + gamerdata.attributept;
		perceptionlabel.text = "" + gamerdata.perceptionpt;
		endurancelabel.text = "" + gamerdata.endurancept;
		charismalabel.text = "" + gamerdata.charismapt;
		intelligencelabel.text = "" + gamerdata.intelligencept;
		researchlabel.text = "" + gamerdata.researchpt;
		lucklabel.text = "" + gamerdata.luckpt;
	}
}

public class minusattribtn : MonoBehaviour
{
	public int attributenr;
	
	/// <summary>
	/// attributenr picks the attribute, 1 perception to 6 luck; a refund happens only if that
	/// attribute is above zero, so the pool grows by at most one per click.
	/// </summary>
	void OnClick()
	{
		if(attributenr == 1 && gamerdata.perceptionpt > 0)
		{
			gamerdata.perceptionpt--;
			gamerdata.attributept++;
		}
		
		if(attributenr == 2 && gamerdata.endurancept > 0)
		{
			gamerdata.endurancept--;
			gamerdata.attributept++;
		}
		
		if(attributenr == 3 && gamerdata.charismapt > 0)
		{
			gamerdata.charismapt--;
			gamerdata.attributept++;
		}

		if(attributenr == 4 && gamerdata.intelligencept > 0)
		{
			gamerdata.intelligencept--;
			gamerdata.attributept++;
		}
		
		if(attributenr == 5 && gamerdata.researchpt > 0)
		{
			gamerdata.researchpt--;
			gamerdata.attributept++;
		}
		
		if(attributenr == 6 && gamerdata.luckpt > 0)
		{
			gamerdata.luckpt--;
			gamerdata.attributept++;
		}
		if(gamerdata.attributept < 0)
		{
			gamerdata.attributept = 0;
		}
		if(gamerdata.perceptionpt < 0)
		{
			gamerdata.perceptionpt = 0;
		}
		if(gamerdata.endurancept < 0)
		{
			gamerdata.endurancept = 0;
		}
		if(gamerdata.charismapt < 0)
		{
			gamerdata.charismapt = 0;
		}
		if(gamerdata.intelligencept < 0)
		{
			gamerdata.intelligencept = 0;
		}
		if(gamerdata.researchpt < 0)
		{
			gamerdata.researchpt = 0;
		}
		if(gamerdata.luckpt < 0)
		{
			gamerdata.luckpt = 0;
		}
	}
}

public class plusattribtn : MonoBehaviour
{
	public int attributenr;
	public GameObject PerceptionBubbles;
	public GameObject EnduranceBubbles;
	public GameObject CharismaBubbles;
	public GameObject IntelligenceBubbles;	
	public GameObject ResearchBubbles;
	public GameObject LuckBubbles;
	
	/// <summary>
	/// Nothing changes unless the pool has a point; attributenr chooses the attribute, as on the
	/// minus button.
	/// </summary>
	void OnClick()
	{
		if(gamerdata.attributept > 0)
		{
			if(attributenr == 1)
			{
				// Turning the bubble object off and on again re-runs its Unity enable handling, so
				// its effect replays on each click.
				PerceptionBubbles.SetActive(false);
				PerceptionBubbles.SetActive(true);
				gamerdata.perceptionpt++;
				gamerdata.attributept--;
			}
			
			if(attributenr == 2)
			{
				EnduranceBubbles.SetActive(false);
				EnduranceBubbles.SetActive(true);
				gamerdata.endurancept++;
				gamerdata.attributept--;
			}
			
			if(attributenr == 3)
			{
				CharismaBubbles.SetActive(false);
				CharismaBubbles.SetActive(true);
				gamerdata.charismapt++;
				gamerdata.attributept--;
			}
			
			if(attributenr == 4)
			{
				IntelligenceBubbles.SetActive(false);
				IntelligenceBubbles.SetActive(true);
				gamerdata.intelligencept++;
				gamerdata.attributept--;
			}
			
			if(attributenr == 5)
			{
				ResearchBubbles.SetActive(false);
				ResearchBubbles.SetActive(true);
				gamerdata.researchpt++;
				gamerdata.attributept--;
			}
			
			if(attributenr == 6)
			{
				LuckBubbles.SetActive(false);
				LuckBubbles.SetActive(true);
				gamerdata.luckpt++;
				gamerdata.attributept--;
			}
						
			// Runs on any click that passes the pool check, even when attributenr is outside 1 to
			// 6, and advances storyline 10 to 11 only once.
			if(gamerdata.storyline == 10)
			{
				gamerdata.storyline = 11;
				gamermaster.storytrigger = 1;
			}
			
			if(gamerdata.attributept < 0)
			{
				gamerdata.attributept = 0;
			}
		}
	}
}
public class computerbtn : MonoBehaviour 
{
	public GameObject closethis;
	
	public int computeraction;
	public int extrasetting;
	
	//PLAYER CHARACTER
	gamerchar mygamerscript;
	private GameObject gamer;
	
	void OnClick ()
	{
		//START GAME BUTTON
		if(computeraction == 1)
		{
			// Looks the player up by name on each click, so an object called Character must exist
			// when the button is pressed.
			gamer = GameObject.Find ("Character");
			mygamerscript = gamer.GetComponent<gamerchar>();
			
			mygamerscript.playstart = true;
			gamermaster.extravaluenum7 = extrasetting;
			
			closethis.SetActive (false);
		}
	}
}

public class gamerbar : MonoBehaviour
{
	public GameObject setupstage1;
	public GameObject setupstage2;
	public GameObject setupstage3;
	public GameObject fullgamesim;
	
	//PLAYER CHARACTER
	gamerchar mygamerscript;
	private GameObject gamer;
	
	public static int curstage;
	public static float stagecountdown;
	private float target;
	private float stage1;
	private float stage2;
	private float stage3;
	
	//PROGRESS BAR RESET
	public bool startcount;
	
	/// <summary>
	/// Every enable resets the counter to zero and stage to 1 and starts the loop again.
	/// </summary>
	void OnEnable()
	{
		curstage = 1;
		target = 1.0f;
		stage1 = 0.020f;
		stage2 = 0.400f;
		stage3 = 0.700f;
		stagecountdown = 0;
		StartCoroutine("progresscount");
	}

	void OnDisable()
	{
		StopCoroutine("progresscount");
	}
	
	void Update()
	{
		// The slider reads the same 0 to 1 counter, so the bar fills as stagecountdown grows.
		gameObject.GetComponent<UISlider>().value = stagecountdown;
		
		//PROGRESS BAR RESET
		if(startcount)
		{
			StartCoroutine("progresscount");
			startcount = false;
		}
	}
	
	/// <summary>
	/// Each pass adds 0.005 and waits 0.2 seconds, so climbing from 0 to stage2 at 0.4 takes about
	/// 80 passes, roughly 16 seconds.
	/// </summary>
	public IEnumerator progresscount()
	{
		//sequence get starts here 
		if(stagecountdown > target)
		{
			StopCoroutine("progresscount");
			gameObject.SetActive(false);
		}
		
		//stage1
		if(stagecountdown > stage1 && curstage == 1)
		{
			gamer = GameObject.Find ("Character");
			mygamerscript = gamer.GetComponent<gamerchar>();	
			
			mygamerscript.stopkeyboard = true; 
			setupstage1.SetActive(true);
			
			TweenPosition.Begin(fullgamesim,0,new Vector3(0,-800,0));
			
			StopCoroutine("progresscount");
		}
		
		//stage2
		if(stagecountdown > stage2 && curstage == 2)
		{
			gamer = GameObject.Find ("Character");
			mygamerscript = gamer.GetComponent<gamerchar>();	
			
			mygamerscript.stopkeyboard = true; 
			setupstage2.SetActive(true);
			TweenPosition.Begin(fullgamesim,0,new Vector3(0,-800,0));
			
			StopCoroutine("progresscount");
		}
		
		//stage3		
		if(stagecountdown > stage3 && curstage == 3)
		{
			gamer = GameObject.Find ("Character");
			mygamerscript = gamer.GetComponent<gamerchar>();	
			mygamerscript.stopkeyboard = true;
			setupstage3.SetActive(true);
			TweenPosition.Begin(fullgamesim,0,new Vector3(0,-800,0));
			
			StopCoroutine("progresscount");
		}
		
		else
		{
			stagecountdown += 0.005f;
			
			yield return new WaitForSeconds(0.2f);
			StopCoroutine("progresscount");
			StartCoroutine("progresscount");
		}		
	}
}
