/*
 * Runs a timed progress bar for one of five rooms, chosen by roomchar, and at the end of each
 * cycle raises a gamerdata counter picked by that room's focus value. OnEnable looks up the focus,
 * zeroes the progress and starts progresscount, which adds 0.02 every 0.2 seconds and restarts
 * itself by name after each step. Update copies the progress into the attached UISlider every
 * frame. When progress passes 1 and teamcaptain is 1, focus 1 or 3 adds one point to a stat while
 * it is below 100, and focus 2 grows a stat by a random fraction plus one.
 */
using System;
using System.Collections;
using UnityEngine;

// Token: 0x02000046 RID: 70
public class gamersliders : MonoBehaviour
{
	// Token: 0x060000D3 RID: 211 RVA: 0x000244AC File Offset: 0x000226AC
	private void OnEnable()
	{
		// Maps roomchar 1 to 5 onto that room's focus value in gamerdata; any other roomchar
		// leaves roomfocus unchanged, so with the default 0 no payout branch runs.
		if (this.roomchar == 1)
		{
			this.roomfocus = gamerdata.webcam3;
		}
		if (this.roomchar == 2)
		{
			this.roomfocus = gamerdata.headset1;
		}
		if (this.roomchar == 3)
		{
			this.roomfocus = gamerdata.headset2;
		}
		if (this.roomchar == 4)
		{
			this.roomfocus = gamerdata.headset3;
		}
		if (this.roomchar == 5)
		{
			this.roomfocus = gamerdata.microphone1;
		}
		// Resetting countdown makes every enable start the bar from empty; with target 1 and steps
		// of 0.02, a cycle takes about 50 steps of 0.2 seconds, roughly ten seconds.
		this.target = 1f;
		this.countdown = 0f;
		base.StartCoroutine("progresscount");
	}

	// Token: 0x060000D4 RID: 212 RVA: 0x00004A09 File Offset: 0x00002C09
	private void OnDisable()
	{
		// The loop was started by name, so stopping by the same name ends the run started here or
		// by the loop itself.
		base.StopCoroutine("progresscount");
	}

	// Token: 0x060000D5 RID: 213 RVA: 0x00024572 File Offset: 0x00022772
	private void Update()
	{
		// The bar rises from 0 to just over 1, then drops back to 0 when a cycle pays out.
		base.gameObject.GetComponent<UISlider>().value = this.countdown;
	}

	// Token: 0x060000D6 RID: 214 RVA: 0x00024590 File Offset: 0x00022790
	public IEnumerator progresscount()
	{
		// The focus is looked up again on every run, so a change in gamerdata takes effect at the
		// next 0.2 second step.
		if (this.roomchar == 1)
		{
			this.roomfocus = gamerdata.webcam3;
		}
		if (this.roomchar == 2)
		{
			this.roomfocus = gamerdata.headset1;
		}
		if (this.roomchar == 3)
		{
			this.roomfocus = gamerdata.headset2;
		}
		if (this.roomchar == 4)
		{
			this.roomfocus = gamerdata.headset3;
		}
		if (this.roomchar == 5)
		{
			this.roomfocus = gamerdata.microphone1;
		}
		if (this.countdown > this.target)
		{
			this.countdown = 0f;
			if (this.roomfocus == 1)
			{
				this.icon.SetActive(true);
				this.maxsynergy = 100f;
				if (this.roomchar == 1)
				{
					this.synergy = gamerdata.researchstep3;
				}
				if (this.roomchar == 2)
				{
					this.synergy = gamerdata.researchstep4;
				}
				if (this.roomchar == 3)
				{
					this.synergy = gamerdata.esport1pt;
				}
				if (this.roomchar == 4)
				{
					this.synergy = gamerdata.totalgames;
				}
				if (this.roomchar == 5)
				{
					this.synergy = gamerdata.totalwins;
				}
				// Example: synergy 99 gives 0.99, below 1, so the stat rises to 100; at 100 the
				// ratio is 1 and the increment stops, which caps the stat at 100.
				this.synergyvalue = (float)this.synergy / this.maxsynergy;
				if (this.roomchar == 1 && this.teamcaptain == 1 && this.roomfocus == 1 && this.synergyvalue < 1f)
				{
					gamerdata.researchstep3++;
					// Integer Range excludes its upper bound, so rolldice is 1 to 19 and the extra
					// point to this room's focus-3 stat comes with a 1 in 19 chance.
					int rolldice = UnityEngine.Random.Range(1, 20);
					if (rolldice == 9)
					{
						gamerdata.totallosses++;
					}
				}
				if (this.roomchar == 2 && this.teamcaptain == 1 && this.roomfocus == 1 && this.synergyvalue < 1f)
				{
					gamerdata.researchstep4++;
					int rolldice = UnityEngine.Random.Range(1, 20);
					if (rolldice == 9)
					{
						gamerdata.streampick++;
					}
				}
				if (this.roomchar == 3 && this.teamcaptain == 1 && this.roomfocus == 1 && this.synergyvalue < 1f)
				{
					gamerdata.esport1pt++;
					int rolldice = UnityEngine.Random.Range(1, 20);
					if (rolldice == 9)
					{
						gamerdata.streamexp++;
					}
				}
				if (this.roomchar == 4 && this.teamcaptain == 1 && this.roomfocus == 1 && this.synergyvalue < 1f)
				{
					gamerdata.totalgames++;
					int rolldice = UnityEngine.Random.Range(1, 20);
					if (rolldice == 9)
					{
						gamerdata.webcam2++;
					}
				}
				if (this.roomchar == 5 && this.teamcaptain == 1 && this.roomfocus == 1 && this.synergyvalue < 1f)
				{
					gamerdata.totalwins++;
					int rolldice = UnityEngine.Random.Range(1, 20);
					if (rolldice == 9)
					{
						gamerdata.gamerank++;
					}
				}
			}
			if (this.roomfocus == 2)
			{
				this.icon2.SetActive(true);
				if (this.roomchar == 1 && this.teamcaptain == 1 && this.roomfocus == 2)
				{
					// randomnum is 40 to 69. Example: 100 with randomnum 50 gains 100 / 50 = 2 and
					// then 1, giving 103; below 40 the integer division adds 0.
					int randomnum = UnityEngine.Random.Range(40, 70);
					gamerdata.neutralrank10 += gamerdata.neutralrank10 / randomnum;
					// A negative value, including one that wrapped past int.MaxValue, is reset to
					// 0 before the +1.
					if (gamerdata.neutralrank10 < 0)
					{
						gamerdata.neutralrank10 = 0;
					}
					gamerdata.neutralrank10 += 1;
				}
				if (this.roomchar == 2 && this.teamcaptain == 1 && this.roomfocus == 2)
				{
					int randomnum = UnityEngine.Random.Range(40, 70);
					gamerdata.popgame1 += gamerdata.popgame1 / randomnum;
					if (gamerdata.popgame1 < 0)
					{
						gamerdata.popgame1 = 0;
					}
					gamerdata.popgame1 += 1;
				}
				if (this.roomchar == 3 && this.teamcaptain == 1 && this.roomfocus == 2)
				{
					int randomnum = UnityEngine.Random.Range(40, 70);
					gamerdata.popgame2 += gamerdata.popgame2 / randomnum;
					if (gamerdata.popgame2 < 0)
					{
						gamerdata.popgame2 = 0;
					}
					gamerdata.popgame2 += 1;
				}
				if (this.roomchar == 4 && this.teamcaptain == 1 && this.roomfocus == 2)
				{
					int randomnum = UnityEngine.Random.Range(40, 70);
					gamerdata.popgame3 += gamerdata.popgame3 / randomnum;
					if (gamerdata.popgame3 < 0)
					{
						gamerdata.popgame3 = 0;
					}
					gamerdata.popgame3 += 1;
				}
				if (this.roomchar == 5 && this.teamcaptain == 1 && this.roomfocus == 2)
				{
					int randomnum = UnityEngine.Random.Range(40, 70);
					gamerdata.popgame4 += gamerdata.popgame4 / randomnum;
					if (gamerdata.popgame4 < 0)
					{
						gamerdata.popgame4 = 0;
					}
					gamerdata.popgame4 += 1;
				}
			}
			if (this.roomfocus == 3)
			{
				this.icon3.SetActive(true);
				this.maxmorale = 100f;
				if (this.roomchar == 1)
				{
					this.morale = gamerdata.totallosses;
				}
				if (this.roomchar == 2)
				{
					this.morale = gamerdata.streampick;
				}
				if (this.roomchar == 3)
				{
					this.morale = gamerdata.streamexp;
				}
				if (this.roomchar == 4)
				{
					this.morale = gamerdata.webcam2;
				}
				if (this.roomchar == 5)
				{
					this.morale = gamerdata.gamerank;
				}
				this.moralevalue = (float)this.morale / this.maxmorale;
				if (this.roomchar == 1 && this.teamcaptain == 1 && this.roomfocus == 3 && this.moralevalue < 1f)
				{
					gamerdata.totallosses++;
				}
				if (this.roomchar == 2 && this.teamcaptain == 1 && this.roomfocus == 3 && this.moralevalue < 1f)
				{
					gamerdata.streampick++;
				}
				if (this.roomchar == 3 && this.teamcaptain == 1 && this.roomfocus == 3 && this.moralevalue < 1f)
				{
					gamerdata.streamexp++;
				}
				if (this.roomchar == 4 && this.teamcaptain == 1 && this.roomfocus == 3 && this.moralevalue < 1f)
				{
					gamerdata.webcam2++;
				}
				if (this.roomchar == 5 && this.teamcaptain == 1 && this.roomfocus == 3 && this.moralevalue < 1f)
				{
					gamerdata.gamerank++;
				}
			}
			// A payout restarts the loop with no wait, so the next run begins at once from
			// countdown 0.
			base.StopCoroutine("progresscount");
			base.StartCoroutine("progresscount");
		}
		else
		{
			// Each run handles one step: add 0.02, wait 0.2 seconds, then restart by name until
			// OnDisable stops it.
			this.countdown += 0.02f;
			yield return new WaitForSeconds(0.2f);
			base.StopCoroutine("progresscount");
			base.StartCoroutine("progresscount");
		}
		yield break;
	}

	// Token: 0x04000189 RID: 393
	public int roomchar;

	// Token: 0x0400018A RID: 394
	public int teamcaptain;

	// Token: 0x0400018B RID: 395
	private int roomfocus;

	// Token: 0x0400018C RID: 396
	private int morale;

	// Token: 0x0400018D RID: 397
	private int synergy;

	// Token: 0x0400018E RID: 398
	private float countdown;

	// Token: 0x0400018F RID: 399
	private float target;

	// Token: 0x04000190 RID: 400
	private float maxmorale;

	// Token: 0x04000191 RID: 401
	private float maxsynergy;

	// Token: 0x04000192 RID: 402
	private float moralevalue;

	// Token: 0x04000193 RID: 403
	private float synergyvalue;

	// Token: 0x04000194 RID: 404
	public GameObject icon;

	// Token: 0x04000195 RID: 405
	public GameObject icon2;

	// Token: 0x04000196 RID: 406
	public GameObject icon3;
}
