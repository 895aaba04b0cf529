/*
 * Drives the team room's preparation and morale sliders and header labels from the room's saved
 * team fields. OnEnable reads the room from gamermaster.valuenum1, sets the labels to team or
 * player wording according to game type, and fixes both maxima at 100. Update then re-reads
 * synergy and morale every frame, so changes made elsewhere show at once.
 */
using UnityEngine;

public class teamroombars : MonoBehaviour {

	private int roomnumber;
	private int esporttyp;
	private int morale;
	private int synergy;
	private float maxmorale;
	private float maxsynergy;
	private float moralevalue;
	private float synergyvalue;
	public UILabel synergytext; //Team skill : Preparation..
	public UILabel moraletext;//Team morale
	public UILabel teamtext;//Team info/Team Manager
	public UILabel loginfo;//Teamlog
	public UILabel moraleinfo;//Team morale
	public GameObject synergyslider;
	public GameObject moraleslider;
	
	
	
	/// <summary>
	/// Runs only after OnEnable has set both maxima to 100. Synergy 10 gives a slider value of 0.1
	/// and morale 55 gives 0.55; the int is promoted to float, so the fraction is kept. With a room
	/// outside 1 to 5 the previous values are reused.
	/// </summary>
	void Update(){
		
		if(roomnumber == 1){
		synergy = gamerdata.researchstep3;
		}
		if(roomnumber == 2){
		synergy = gamerdata.researchstep4;
		}
		if(roomnumber == 3){
		synergy = gamerdata.esport1pt;
		}
		if(roomnumber == 4){
		synergy = gamerdata.totalgames;
		}
		if(roomnumber == 5){
		synergy = gamerdata.totalwins;
		}
		
		if(roomnumber == 1){
		morale = gamerdata.totallosses;
		}
		if(roomnumber == 2){
		morale = gamerdata.streampick;
		}
		if(roomnumber == 3){
		morale = gamerdata.streamexp;
		}
		if(roomnumber == 4){
		morale = gamerdata.webcam2;
		}
		if(roomnumber == 5){
		morale = gamerdata.gamerank;
		}
		
		
		synergyvalue = synergy / maxsynergy;
		synergyslider.GetComponent<UISlider>().value = synergyvalue;

		moralevalue = morale / maxmorale;
		moraleslider.GetComponent<UISlider>().value = moralevalue;
		
		}
	
	
	void OnEnable() {
		
		
		roomnumber = gamermaster.valuenum1;
		
		if(roomnumber == 1){
		synergy = gamerdata.researchstep3;
		}
		if(roomnumber == 2){
		synergy = gamerdata.researchstep4;
		}
		if(roomnumber == 3){
		synergy = gamerdata.esport1pt;
		}
		if(roomnumber == 4){
		synergy = gamerdata.totalgames;
		}
		if(roomnumber == 5){
		synergy = gamerdata.totalwins;
		}
		
		if(roomnumber == 1){
		morale = gamerdata.totallosses;
		}
		if(roomnumber == 2){
		morale = gamerdata.streampick;
		}
		if(roomnumber == 3){
		morale = gamerdata.streamexp;
		}
		if(roomnumber == 4){
		morale = gamerdata.webcam2;
		}
		if(roomnumber == 5){
		morale = gamerdata.gamerank;
		}
		
		
		if(roomnumber == 1){
		esporttyp = gamerdata.streamfollowers;
		}
		if(roomnumber == 2){
		esporttyp = gamerdata.streamsubs;
		}
		if(roomnumber == 3){
		esporttyp = gamerdata.gamesowned;
		}
		if(roomnumber == 4){
		esporttyp = gamerdata.neutralowned;
		}
		if(roomnumber == 5){
		esporttyp = gamerdata.neutralrank1;
		}
		
		
		// Same type split as teambuybtn: types 1, 2, 6 and 8 get team wording and types 3, 4, 5
		// and 7 player wording. Other types leave the labels as they are.
		if(esporttyp == 1) {
		teamsymbolx();
		}
		if(esporttyp == 2) {
		teamsymbolx();
		}
		if(esporttyp == 3) {
		playerheadx();
		}
		if(esporttyp == 4) {
		playerheadx();
		}
		if(esporttyp == 5) {
		playerheadx();
		}
		if(esporttyp == 6) {
		teamsymbolx();
		}
		if(esporttyp == 7) {
		playerheadx();
		}
		if(esporttyp == 8) {
		teamsymbolx();
		}
		
		// Assigned before the first Update runs, so the sliders never divide by an unset maximum
		// of 0.
		maxsynergy = 100;
		maxmorale = 100;
		
	}
	
	void playerheadx() {
		
		moraletext.text = "Morale";
		synergytext.text = "Preparation";
		teamtext.text = "Player info";
		loginfo.text = "Player log";
		moraleinfo.text = "Player morale";
		
		
		
	}
	
	void teamsymbolx() {
		
		moraletext.text = "Team morale";
		synergytext.text = "Preparation";
		teamtext.text = "Team info";
		loginfo.text = "Team log";
		moraleinfo.text = "Team morale";
		
		
		
	}
}
