/*
 * Shows a contract salary for the room number in gamermaster.valuenum1: OnEnable loads that room's
 * base salary and bonus and seeds stagemaster.mentality from the bonus, then Update recomputes the
 * salary every frame from whatever mentality currently holds and publishes it to
 * gamermaster.extravaluenum15.
 */
using UnityEngine;
public class teamcontractmain : MonoBehaviour {
	int roomnumber;
	int startsalary;
	int salary;
	int bonus;
	int convertsalary;
	float bonusprocent;
	float bonussalary;
	int convertsiffra;
	int minussalary;

	public UILabel salarytext;
	
	void OnEnable()
	{
		convertsiffra = 23;
		roomnumber = gamermaster.valuenum1;
		if(roomnumber == 1){salary = gamerdata.neutralrank3;}
		if(roomnumber == 2){salary = gamerdata.neutralrank4;}
		if(roomnumber == 3){salary = gamerdata.neutralrank5;}
		if(roomnumber == 4){salary = gamerdata.neutralrank6;}
		if(roomnumber == 5){salary = gamerdata.neutralrank7;}
		if(roomnumber == 1){bonus = gamerdata.totalvods;}
		if(roomnumber == 2){bonus = gamerdata.vodnewup;}
		if(roomnumber == 3){bonus = gamerdata.vodviews1;}
		if(roomnumber == 4){bonus = gamerdata.vodviews2;}
		if(roomnumber == 5){bonus = gamerdata.vodviews3;}
		if(salary < 1000){convertsiffra = 3;}
		startsalary = salary;
		stagemaster.mentality = bonus / 100f;		
	}
	
	void Update()
	{
		bonusprocent = stagemaster.mentality * 100;
		convertsalary = (int)bonusprocent;
       	// Each whole point costs 23, or 3 when the base is under 1000; e.g. base 2000 with bonus
       	// 10 gives mentality 0.1, 10 points, 10 * 23 = 230, so 1770 is shown, and the result is
       	// floored at 100.
       	minussalary = convertsalary * convertsiffra;
		salary = startsalary - minussalary;
		if(salary < 100){salary = 100;}
		salarytext.text = "$" + salary + " /week";
		gamermaster.extravaluenum15 = salary;
	}
	
}
