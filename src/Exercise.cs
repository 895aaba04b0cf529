/*
 * Runs a repeating weight-lifting loop: enabling it hides the desk view, resets the lift sprites
 * and starts play, which animates one lift with pace and pitch set by current energy, spends
 * energy and starts a bubble coroutine that adds training points and restarts play. The loop ends
 * when energy falls below 1 or the object is disabled, while Update turns training points into bar
 * progress and endurance points.
 */
using UnityEngine;
using System.Collections;

public class Exercise : MonoBehaviour {
	
	//오디오 클립 선언
	public AudioClip[] audioClip;
	//액션 객체 선언
	public GameObject traintoon;
	public GameObject onlytoon;
	public GameObject weightlift1;
	public GameObject weightlift2;
	public GameObject exercisebar;
	private float speed;
	private float speedsound;
	private float trainingpot;
	private float trainingbar;
	private float dicedelay;
	private float dicedelay2;
	public GameObject bubbleicon1;
	public GameObject bubbleicon2;
	public GameObject bubbleicon3;
	public GameObject text;
	public GameObject shower;
	public GameObject starttoon;
	private gamerchar mygamerscript;
	private GameObject gamer;
	
	
	
	
	void OnEnable()
	{
		//튜토리얼 
		if(gamerdata.storyline == 28)
		{
			gamerdata.storyline = 29;
			gamermaster.storytrigger = 1; //튜토리얼메세지 출력
		}
		
		gamer = GameObject.Find("Character");
		mygamerscript = gamer.GetComponent<gamerchar>();

		//컴터 숨기기
		mygamerscript.hidedesktoon = true;
		
		// Points needed to fill the bar once.
		trainingpot = 20f;
		
		//시작화면 비활성화
		starttoon.SetActive(false);
		
		//리프트 시작점 조정
		weightlift1.SetActive(false);
		// Zero-duration tweens set the lowered rest pose before the first lift.
		TweenPosition.Begin(weightlift2.gameObject, 0,new Vector3(0,-15.5f,0));
		TweenScale.Begin(weightlift2.gameObject, 0,new Vector3(1f,1f,1f));
		TweenScale.Begin(onlytoon.gameObject, 0,new Vector3(1f,1f,1f));
		
		//그리고 무한루프로 트레이닝
		StartCoroutine("play");
	}
	
	void OnDisable()
	{
		shower.SetActive(true);
		weightlift1.SetActive(true);
		
		// Only play is stopped; a bubble coroutine already running is not.
		StopCoroutine("play");
	}
	
	void Update()
	{
		// Example: 23 points give 1.15, adding one endurance point and leaving 3; at most one
		// point is awarded per frame.
		trainingbar = gamerdata.curtraining/trainingpot;
		exercisebar.GetComponent<UISlider>().value = (trainingbar);
		
		// 20 points fill the bar and award one point, and the surplus carries over.
		if(trainingbar >= 1f)
		{
			gamerdata.endurancept +=1;
			text.SetActive(true);
			gamerdata.curtraining -= (int)trainingpot;
			
		}
	}
	
	public IEnumerator bubbles1()
	{
		bubbleicon1.SetActive(true);
		yield return new WaitForSeconds(0.3f);
		gamerdata.curtraining +=1;
		StopCoroutine("bubbles1");
		// Restarting play closes the training loop.
		StartCoroutine("play");
	}
	
	public IEnumerator bubbles2()
	{
		bubbleicon1.SetActive(true);
		// Random 0.01 to 0.05 second stagger between icons.
		dicedelay = Random.Range(0.01f,0.05f);
		yield return new WaitForSeconds(dicedelay);
		bubbleicon2.SetActive(true);
		
		yield return new WaitForSeconds(0.3f);
		gamerdata.curtraining +=2;
		StopCoroutine("bubbles2");
		StartCoroutine("play");
	}
	
	public IEnumerator bubbles3()
	{
		bubbleicon1.SetActive(true);
		dicedelay = Random.Range(0.01f,0.05f);
		yield return new WaitForSeconds(dicedelay);
		bubbleicon2.SetActive(true);
		dicedelay = Random.Range(0.01f,0.05f);
		yield return new WaitForSeconds(dicedelay);
		bubbleicon3.SetActive(true);
		
		yield return new WaitForSeconds(0.3f);
		gamerdata.curtraining +=3;
		StopCoroutine("bubbles3");
		StartCoroutine("play");
	}
	
	
	public IEnumerator play()
	{
		//체력에 따라 운동객체 속도와 사운드파형 조절
		if(gamerdata.curenergy >= 1 && gamerdata.curenergy <= 9)
		{
			speed = 1.2f;
			speedsound = 0.8f;
		}
		if(gamerdata.curenergy >= 10 && gamerdata.curenergy <= 29)
		{
			speed = 0.6f;
			speedsound = 1f;
		}
		if(gamerdata.curenergy >= 30)
		{
			speed = 0.3f;
			speedsound = 1.2f;
		}
		
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.3f;
		audio.pitch = speedsound;
		audio.Play();
		
		TweenPosition.Begin(weightlift2.gameObject, speed,new Vector3(0,4.3f,0));
		TweenScale.Begin(weightlift2.gameObject, speed,new Vector3(1.03f,1.02f,1f));
		TweenScale.Begin(onlytoon.gameObject, speed,new Vector3(0.95f,1f,1f));
		
		dicedelay2 = Random.Range(0.2f,0.4f);
		// Holds the raised pose for the tween time plus a random 0.2 to 0.4 seconds.
		yield return new WaitForSeconds(speed + dicedelay2);
		
		//체력에 따라 운동객체 속도 조절
		if(gamerdata.curenergy >= 1 && gamerdata.curenergy <= 9)
		{
			speed = 0.1f;
		}
		if(gamerdata.curenergy >= 10 && gamerdata.curenergy <= 29)
		{
			speed = 0.1f;
		}
		if(gamerdata.curenergy >= 30)
		{
			speed = 0.1f;
		}
		TweenPosition.Begin(weightlift2.gameObject, speed,new Vector3(0,-15.5f,0));
		TweenScale.Begin(weightlift2.gameObject, speed,new Vector3(1f,1f,1f));
		TweenScale.Begin(onlytoon.gameObject, speed,new Vector3(1f,1f,1f));
		
		dicedelay2 = Random.Range(0f,0.1f);
		yield return new WaitForSeconds(speed + dicedelay2);
		//체력을 감소시키면서 운동 트레이닝 획득
		//체력에 따라 다르게 획득(적게 혹은 많이)
		if(gamerdata.curenergy >= 1 && gamerdata.curenergy <= 9)
		{
			gamerdata.curenergy -=1;
			StartCoroutine("bubbles3");
		}
		if(gamerdata.curenergy >= 10 && gamerdata.curenergy <= 29)
		{
			gamerdata.curenergy -=2;
			StartCoroutine("bubbles2");
		}
		if(gamerdata.curenergy >= 30)
		{
			gamerdata.curenergy-=3;
			StartCoroutine("bubbles1");
		}
		
		//만약 체력이 1미만이 되면 트레이닝 스크립트 off
		if(gamerdata.curenergy < 1)
		{
			shower.SetActive(true);
			weightlift1.SetActive(true);
			
			StopCoroutine("play");
			traintoon.SetActive(false);
		}
	}
}
