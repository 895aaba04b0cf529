/*
 * Sets default appearance and nationality values in the shared gamerdata each time it is enabled,
 * and on click copies four UIInput fields into gamerdata before hiding this window and showing the
 * next one.
 */
using UnityEngine;

public class creategamerbtn : MonoBehaviour
{
		public GameObject nextwindow;
		public GameObject thiswindow;
		public Component myInputField;
		public Component myInputField2;
		public Component myInputField3;
		public Component myInputField4;
		string spelarnamnage;
		string nickname;
		string teamname;
		string fornamn;
		string efternamn;
		string alder;

		void
		OnEnable ()
		{
				// Every enable resets these to 1 and nationality to 27, overwriting any earlier
				// choices.
				gamerdata.gender = 1;
				gamerdata.shirtcolor = 1;
				gamerdata.haircolor = 1;
				gamerdata.skintone = 1;
				gamerdata.favcolor = 1;
				gamerdata.nationality = 27;
		}

		void
		OnClick ()
		{
				nickname = myInputField.GetComponent<UIInput> ().value;
				fornamn = myInputField2.GetComponent<UIInput> ().value;
				efternamn = myInputField3.GetComponent<UIInput> ().value;
				alder = myInputField4.GetComponent<UIInput> ().value;
		
				// Age is kept only inside this combined string; for example, the inputs Sam, Lee
				// and 9 give "Sam Lee, Age 9".
				spelarnamnage = fornamn + " " + efternamn + ", Age " + alder;
				gamerdata.nameage = spelarnamnage;
				gamerdata.nickname = nickname;
				gamerdata.firstname = fornamn;
				gamerdata.lastname = efternamn;

				thiswindow.SetActive (false);
				nextwindow.SetActive (true);
		}
}
