/*
 * Shows a randomly chosen comment on a label each time the object is enabled, then animates it and
 * hides it. OnEnable resets the tweens, picks a phrase from the pool that typtext selects, writes
 * it to thistext and starts showfast. showfast enlarges the text, fades it out and deactivates the
 * object, so the next enable repeats the cycle.
 */
using UnityEngine;
using System.Collections;

public class streampoptext : MonoBehaviour {

	/// <summary>
	/// Selects the phrase pool: 1 for praise, 2 for middling, 3 for negative. Any other value picks
	/// no new phrase.
	/// </summary>
	public int typtext;
														//comment type #
	
	public UILabel thistext;
	
	
	private string commenttext;


	public GameObject text;
	
	
	void  OnEnable (){
	// Zero-duration tweens snap alpha to 1 and scale to 0 at once, so each showing starts from the
	// same state.
	TweenAlpha.Begin (text.gameObject, 0, 1);
	TweenScale.Begin (text.gameObject, 0,  new Vector3(0, 0, 1));


		
		
		if(typtext == 1){
		
	// Integer Random.Range excludes its upper bound, so this yields 1 to 21.
	int rand = Random.Range(1,22);
		if(rand == 1){
	commenttext = "Good performance";}
	if(rand == 2){
	commenttext = "Masterful";}
	if(rand == 3){
	commenttext = "Impressive";}
	if(rand == 4){
	commenttext = "Dominating";}
	if(rand == 5){
	commenttext = "Flawless performance";}
	if(rand == 6){
	commenttext = "Great!";}
	if(rand == 7){
	commenttext = "Crazy good";}
	if(rand == 8){
	commenttext = "Godlike";}
	if(rand == 9){
	commenttext = "Fantastic";}
	if(rand == 10){
	commenttext = "Incredible";}
	if(rand == 11){
	commenttext = "Great Success!!";}
	if(rand == 12){
	commenttext = "Brilliant";}
	if(rand == 13){
	commenttext = "Perfect performance";}
	if(rand == 14){
	commenttext = "Perfection";}
	if(rand == 15){
	commenttext = "Rock solid";}
	if(rand == 16){
	commenttext = "Unbreakable";}
	if(rand == 17){
	commenttext = "Extremely sharp";}
	if(rand == 18){
	commenttext = "Confident";}
	if(rand == 19){
	commenttext = "Good";}
	if(rand == 20){
	commenttext = "Great spectacle";}
	if(rand == 21){
	commenttext = "Perfect";}}
		
		
		
		
		
		// Yields 22 to 30, one value for each of the nine cases.
		if(typtext == 2){int rand = Random.Range(22,31);
		if(rand == 22){
			commenttext = "Decent";}
		if(rand == 23){
			commenttext = "Decent performace";}
		if(rand == 24){
			commenttext = "Mediocre";}
		if(rand == 25){
			commenttext = "Average";}
		if(rand == 26){
			commenttext = "Good and bad";}
		if(rand == 27){
			commenttext = "Good but not perfect";}
		if(rand == 28){
			commenttext = "Almost good";}
		if(rand == 29){
			commenttext = "Not a total disaster";}
		if(rand == 30){
			commenttext = "Decent spectacle";}
		}
		
		
		
		
		if(typtext == 3){
		
		int rand = Random.Range(1,22);
		if(rand == 1){
			commenttext = "FAIL!";}
		if(rand == 2){
			commenttext = "Mediocre";}
		if(rand == 3){
			commenttext = "Poor performance";}
		if(rand == 4){
			commenttext = "Not good at all";}
		if(rand == 5){
			commenttext = "Not good enough";}
		if(rand == 6){
			commenttext = "Destroyed";}
		if(rand == 7){
			commenttext = "Dominated";}
		if(rand == 8){
			commenttext = "Clueless";}
		if(rand == 9){
			commenttext = "Got wrecked";}
		if(rand == 10){
			commenttext = "Epic fail";}
		if(rand == 11){
			commenttext = "Zero skills";}
		if(rand == 12){
			commenttext = "Not good enough";}
		if(rand == 15){
			commenttext = "One of the worst";}
		if(rand == 16){
			commenttext = "Mistakes were made";}
		if(rand == 17){
			commenttext = "It was a trap";}
		if(rand == 18){
			commenttext = "Impossible";}
		if(rand == 19){
			commenttext = "Crushed";}
		if(rand == 20){
			commenttext = "Broken";}
		if(rand == 21){
			commenttext = "Embarrasing";}}


// When no case matched, the label keeps the phrase left from the previous enable.
thistext.text = commenttext;
StartCoroutine("showfast");



	}




	
	public IEnumerator  showfast (){
	
	TweenScale.Begin (text.gameObject, 0.3f,  new Vector3(1.1f, 1.1f, 1));
	// The total display time is about 1 s: 0.8 s here plus the 0.2 s fade.
	yield return new WaitForSeconds(0.8f);
	TweenAlpha.Begin (text.gameObject, 0.2f,0);
		yield return new WaitForSeconds(0.2f);

		StopCoroutine("showfast");
		// Deactivating lets the next SetActive(true) run OnEnable again.
		gameObject.SetActive(false);
	
	}
}
