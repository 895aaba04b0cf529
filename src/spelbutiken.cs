/*
 * Fills a shop screen with eight game names each time the component is enabled: four popular
 * shelves and four on-sale shelves. The names come from ten static neutral game slots in
 * gamerdata, and each slot's rank value decides which shelf it goes on. Any chosen name that
 * equals one of gamerdata's fifteen library entries is replaced by a name built from
 * gameshop.GameTopic() and gameshop.GameGenre(). The eight strings are then written to static
 * newsmaster content fields and after that to the eight UI labels, so addgamestoshop must finish
 * before the labels are set.
 */
using UnityEngine;
using System.Timers;
/// <summary>
/// Unity component whose work all happens in OnEnable. The shop text is therefore rebuilt every
/// time the object holding it becomes active, not once at load.
/// </summary>
public class spelbutiken : MonoBehaviour {

	/// <summary>
	/// Labels for the on-sale shelves. As public fields they are assigned in the Unity Inspector,
	/// and OnEnable writes into each one, so every one must be assigned before the object is
	/// enabled.
	/// </summary>
	public UILabel onsalegame1s;
	public UILabel onsalegame2s;
	public UILabel onsalegame3s;
	public UILabel onsalegame4s;
	/// <summary>
	/// Labels for the popular shelves, filled from populargame1 to populargame4 in matching order.
	/// </summary>
	public UILabel populargame1s;
	public UILabel populargame2s;
	public UILabel populargame3s;
	public UILabel populargame4s;


	/// <summary>
	/// Working names for the on-sale shelves. They are instance fields, not locals, so a shelf
	/// whose rank is found in no slot keeps the name from the previous enable, or null on the first
	/// one.
	/// </summary>
	string onsalegame1;
	string onsalegame2;
	string onsalegame3;
	string onsalegame4;
	/// <summary>
	/// Working names for the popular shelves, built the same way and with the same carry-over rule
	/// as the on-sale names.
	/// </summary>
	string populargame1;
	string populargame2;
	string populargame3;
	string populargame4;


	/// <summary>
	/// Chooses the eight shelf names in two passes and then publishes them. Pass one maps rank
	/// values to shelves, and pass two swaps out names that are already in the library. Both passes
	/// are straight-line if statements with no else, so every check runs and the last matching
	/// assignment wins.
	/// </summary>
	void addgamestoshop(){
		// Rank 1 fills popular shelf 1. Slots are checked from 1 to 10, so if several slots share
		// rank 1 the highest-numbered one decides: with neutralrank3 == 1 and neutralrank7 == 1,
		// populargame1 ends as neutralgame7.
		if(gamerdata.neutralrank1 == 1){
			populargame1 = gamerdata.neutralgame1;
		}
		if(gamerdata.neutralrank2 == 1){
			populargame1 = gamerdata.neutralgame2;
		}
		if(gamerdata.neutralrank3 == 1){
			populargame1 = gamerdata.neutralgame3;
		}
		if(gamerdata.neutralrank4 == 1){
			populargame1 = gamerdata.neutralgame4;
		}
				if(gamerdata.neutralrank5 == 1){
			populargame1 = gamerdata.neutralgame5;
		}
						if(gamerdata.neutralrank6 == 1){
			populargame1 = gamerdata.neutralgame6;
		}
						if(gamerdata.neutralrank7 == 1){
			populargame1 = gamerdata.neutralgame7;
		}
						if(gamerdata.neutralrank8 == 1){
			populargame1 = gamerdata.neutralgame8;
		}
						if(gamerdata.neutralrank9 == 1){
			populargame1 = gamerdata.neutralgame9;
		}
				if(gamerdata.neutralrank10 == 1){
			populargame1 = gamerdata.neutralgame10;
		}
		// Rank 2 fills popular shelf 2, with the same last-slot-wins rule.
		if(gamerdata.neutralrank1 ==2){
			populargame2 = gamerdata.neutralgame1;
		}
		if(gamerdata.neutralrank2 ==2){
			populargame2 = gamerdata.neutralgame2;
		}
		if(gamerdata.neutralrank3 == 2){
			populargame2 = gamerdata.neutralgame3;
		}
		if(gamerdata.neutralrank4 == 2){
			populargame2 = gamerdata.neutralgame4;
		}
				if(gamerdata.neutralrank5 == 2){
			populargame2 = gamerdata.neutralgame5;
		}
						if(gamerdata.neutralrank6 == 2){
			populargame2 = gamerdata.neutralgame6;
		}
						if(gamerdata.neutralrank7 == 2){
			populargame2 = gamerdata.neutralgame7;
		}
						if(gamerdata.neutralrank8 == 2){
			populargame2 = gamerdata.neutralgame8;
		}
						if(gamerdata.neutralrank9 == 2){
			populargame2 = gamerdata.neutralgame9;
		}
				if(gamerdata.neutralrank10 == 2){
			populargame2 = gamerdata.neutralgame10;
		}
		// Rank 3 fills popular shelf 3, again letting a later slot override an earlier one.
		if(gamerdata.neutralrank1 == 3){
			populargame3 = gamerdata.neutralgame1;
		}
		if(gamerdata.neutralrank2 == 3){
			populargame3 = gamerdata.neutralgame2;
		}
		if(gamerdata.neutralrank3 == 3){
			populargame3 = gamerdata.neutralgame3;
		}
		if(gamerdata.neutralrank4 == 3){
			populargame3 = gamerdata.neutralgame4;
		}
				if(gamerdata.neutralrank5 == 3){
			populargame3 = gamerdata.neutralgame5;
		}
						if(gamerdata.neutralrank6 == 3){
			populargame3 = gamerdata.neutralgame6;
		}
						if(gamerdata.neutralrank7 == 3){
			populargame3 = gamerdata.neutralgame7;
		}
						if(gamerdata.neutralrank8 == 3){
			populargame3 = gamerdata.neutralgame8;
		}
						if(gamerdata.neutralrank9 == 3){
			populargame3 = gamerdata.neutralgame9;
		}
				if(gamerdata.neutralrank10 == 3){
			populargame3 = gamerdata.neutralgame10;
		}
		// Rank 4 fills popular shelf 4. A slot can feed only one shelf per call, since its rank is
		// a single value compared against each shelf number in turn.
		if(gamerdata.neutralrank1 == 4){
			populargame4 = gamerdata.neutralgame1;
		}
		if(gamerdata.neutralrank2 == 4){
			populargame4 = gamerdata.neutralgame2;
		}
		if(gamerdata.neutralrank3 == 4){
			populargame4 = gamerdata.neutralgame3;
		}
		if(gamerdata.neutralrank4 == 4){
			populargame4 = gamerdata.neutralgame4;
		}
				if(gamerdata.neutralrank5 == 4){
			populargame4 = gamerdata.neutralgame5;
		}
						if(gamerdata.neutralrank6 == 4){
			populargame4 = gamerdata.neutralgame6;
		}
						if(gamerdata.neutralrank7 == 4){
			populargame4 = gamerdata.neutralgame7;
		}
						if(gamerdata.neutralrank8 == 4){
			populargame4 = gamerdata.neutralgame8;
		}
						if(gamerdata.neutralrank9 == 4){
			populargame4 = gamerdata.neutralgame9;
		}
				if(gamerdata.neutralrank10 == 4){
			populargame4 = gamerdata.neutralgame10;
		}

		
		// On-sale shelves start at rank 5: rank 5 fills on-sale shelf 1, and ranks 7, 8 and 9 fill
		// shelves 2, 3 and 4. A slot with rank 6, rank 10 or any value outside 1 to 9 is placed on
		// no shelf.
		if(gamerdata.neutralrank1 == 5){
			onsalegame1 = gamerdata.neutralgame1;
		}
		if(gamerdata.neutralrank2 == 5){
			onsalegame1 = gamerdata.neutralgame2;
		}
		if(gamerdata.neutralrank3 == 5){
			onsalegame1 = gamerdata.neutralgame3;
		}
		if(gamerdata.neutralrank4 == 5){
			onsalegame1 = gamerdata.neutralgame4;
		}
				if(gamerdata.neutralrank5 == 5){
			onsalegame1 = gamerdata.neutralgame5;
		}
						if(gamerdata.neutralrank6 == 5){
			onsalegame1 = gamerdata.neutralgame6;
		}
						if(gamerdata.neutralrank7 == 5){
			onsalegame1 = gamerdata.neutralgame7;
		}
						if(gamerdata.neutralrank8 == 5){
			onsalegame1 = gamerdata.neutralgame8;
		}
						if(gamerdata.neutralrank9 == 5){
			onsalegame1 = gamerdata.neutralgame9;
		}
				if(gamerdata.neutralrank10 == 5){
			onsalegame1 = gamerdata.neutralgame10;
		}
		// Rank 7, not 6, fills on-sale shelf 2.
		if(gamerdata.neutralrank1 == 7){
			onsalegame2 = gamerdata.neutralgame1;
		}
		if(gamerdata.neutralrank2 == 7){
			onsalegame2 = gamerdata.neutralgame2;
		}
		if(gamerdata.neutralrank3 == 7){
			onsalegame2 = gamerdata.neutralgame3;
		}
		if(gamerdata.neutralrank4 == 7){
			onsalegame2 = gamerdata.neutralgame4;
		}
				if(gamerdata.neutralrank5 == 7){
			onsalegame2 = gamerdata.neutralgame5;
		}
						if(gamerdata.neutralrank6 == 7){
			onsalegame2 = gamerdata.neutralgame6;
		}
						if(gamerdata.neutralrank7 == 7){
			onsalegame2 = gamerdata.neutralgame7;
		}
						if(gamerdata.neutralrank8 == 7){
			onsalegame2 = gamerdata.neutralgame8;
		}
						if(gamerdata.neutralrank9 == 7){
			onsalegame2 = gamerdata.neutralgame9;
		}
				if(gamerdata.neutralrank10 == 7){
			onsalegame2 = gamerdata.neutralgame10;
		}
		// Rank 8 fills on-sale shelf 3.
		if(gamerdata.neutralrank1 == 8){
			onsalegame3 = gamerdata.neutralgame1;
		}
		if(gamerdata.neutralrank2 == 8){
			onsalegame3 = gamerdata.neutralgame2;
		}
		if(gamerdata.neutralrank3 == 8){
			onsalegame3 = gamerdata.neutralgame3;
		}
		if(gamerdata.neutralrank4 == 8){
			onsalegame3 = gamerdata.neutralgame4;
		}
				if(gamerdata.neutralrank5 == 8){
			onsalegame3 = gamerdata.neutralgame5;
		}
						if(gamerdata.neutralrank6 == 8){
			onsalegame3 = gamerdata.neutralgame6;
		}
						if(gamerdata.neutralrank7 == 8){
			onsalegame3 = gamerdata.neutralgame7;
		}
						if(gamerdata.neutralrank8 == 8){
			onsalegame3 = gamerdata.neutralgame8;
		}
						if(gamerdata.neutralrank9 == 8){
			onsalegame3 = gamerdata.neutralgame9;
		}
				if(gamerdata.neutralrank10 == 8){
			onsalegame3 = gamerdata.neutralgame10;
		}
		// Rank 9 fills on-sale shelf 4. This is the last rank the method reads, so every shelf
		// name is now either freshly chosen or carried over.
		if(gamerdata.neutralrank1 == 9){
			onsalegame4 = gamerdata.neutralgame1;
		}
		if(gamerdata.neutralrank2 == 9){
			onsalegame4 = gamerdata.neutralgame2;
		}
		if(gamerdata.neutralrank3 == 9){
			onsalegame4 = gamerdata.neutralgame3;
		}
		if(gamerdata.neutralrank4 == 9){
			onsalegame4 = gamerdata.neutralgame4;
		}
				if(gamerdata.neutralrank5 == 9){
			onsalegame4 = gamerdata.neutralgame5;
		}
						if(gamerdata.neutralrank6 == 9){
			onsalegame4 = gamerdata.neutralgame6;
		}
						if(gamerdata.neutralrank7 == 9){
			onsalegame4 = gamerdata.neutralgame7;
		}
						if(gamerdata.neutralrank8 == 9){
			onsalegame4 = gamerdata.neutralgame8;
		}
						if(gamerdata.neutralrank9 == 9){
			onsalegame4 = gamerdata.neutralgame9;
		}
				if(gamerdata.neutralrank10 == 9){
			onsalegame4 = gamerdata.neutralgame10;
		}

		// Second pass: a shelf name that matches any of the fifteen library entries is replaced by
		// GameTopic(), a space and GameGenre(). The checks run in sequence on the updated field,
		// so after a replacement the remaining library entries are compared against the new name,
		// and a further match makes another replacement with fresh calls.
		if(gamerdata.libgame1== populargame1){
			populargame1 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		// Comparison uses string ==, which compares content, not reference. If the shelf name is
		// still null and this library entry is also null, the two count as equal and the shelf is
		// given a generated name.
		if(gamerdata.libgame2== populargame1){
			populargame1 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame3 == populargame1){
			populargame1 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame4== populargame1){
			populargame1 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame5== populargame1){
			populargame1 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame6== populargame1){
			populargame1 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame7== populargame1){
			populargame1 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame8== populargame1){
			populargame1 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame9== populargame1){
			populargame1 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame10== populargame1){
			// Example: if populargame1 holds neutralgame7's name and libgame10 holds the same
			// string, populargame1 becomes GameTopic() + " " + GameGenre(). Then libgame11 to
			// libgame15 are compared with that new string.
			populargame1 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame11== populargame1){
			populargame1 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame12== populargame1){
			populargame1 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame13== populargame1){
			populargame1 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame14== populargame1){
			populargame1 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		// libgame15 is the last entry checked for this shelf. A name generated at a late check is
		// not compared again with the earlier entries libgame1 onward.
		if(gamerdata.libgame15== populargame1){
			populargame1 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}

				// Same library check for popular shelf 2. Each shelf is checked on its own, so
				// nothing here compares shelves with each other, and two shelves can end up with
				// the same chosen or generated name.
				if(gamerdata.libgame1== populargame2){
			populargame2 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame2== populargame2){
			populargame2 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame3 == populargame2){
			populargame2 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame4== populargame2){
			populargame2 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame5== populargame2){
			populargame2 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame6== populargame2){
			populargame2 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame7== populargame2){
			populargame2 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame8== populargame2){
			populargame2 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame9== populargame2){
			populargame2 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame10== populargame2){
			populargame2 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame11== populargame2){
			populargame2 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame12== populargame2){
			populargame2 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame13== populargame2){
			populargame2 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame14== populargame2){
			populargame2 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame15== populargame2){
			populargame2 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}

		// Library check for popular shelf 3. As with the others, a shelf that matched no rank slot
		// on this or an earlier call is still null here.
		if(gamerdata.libgame1== populargame3){
			populargame3 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame2== populargame3){
			populargame3 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame3 == populargame3){
			populargame3 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame4== populargame3){
			populargame3 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame5== populargame3){
			populargame3 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame6== populargame3){
			populargame3 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame7== populargame3){
			populargame3 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame8== populargame3){
			populargame3 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame9== populargame3){
			populargame3 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame10== populargame3){
			populargame3 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame11== populargame3){
			populargame3 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame12== populargame3){
			populargame3 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame13== populargame3){
			populargame3 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame14== populargame3){
			populargame3 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame15== populargame3){
			populargame3 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}

		// Library check for popular shelf 4, the last popular shelf.
		if(gamerdata.libgame1== populargame4){
			populargame4 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame2== populargame4){
			populargame4 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame3 == populargame4){
			populargame4 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame4== populargame4){
			populargame4 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame5== populargame4){
			populargame4 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame6== populargame4){
			populargame4 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame7== populargame4){
			populargame4 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame8== populargame4){
			populargame4 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame9== populargame4){
			populargame4 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame10== populargame4){
			populargame4 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame11== populargame4){
			populargame4 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame12== populargame4){
			populargame4 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame13== populargame4){
			populargame4 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame14== populargame4){
			populargame4 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame15== populargame4){
			populargame4 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}

		// The on-sale shelves get the same library check, starting with shelf 1. Each replacement
		// makes its own GameTopic() and GameGenre() calls, so two replaced shelves are built by
		// separate calls.
		if(gamerdata.libgame1== onsalegame1){
			onsalegame1 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame2== onsalegame1){
			onsalegame1 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame3 == onsalegame1){
			onsalegame1 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame4== onsalegame1){
			onsalegame1 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame5== onsalegame1){
			onsalegame1 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame6== onsalegame1){
			onsalegame1 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame7== onsalegame1){
			onsalegame1 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame8== onsalegame1){
			onsalegame1 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame9== onsalegame1){
			onsalegame1 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame10== onsalegame1){
			onsalegame1 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame11== onsalegame1){
			onsalegame1 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame12== onsalegame1){
			onsalegame1 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame13== onsalegame1){
			onsalegame1 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame14== onsalegame1){
			onsalegame1 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame15== onsalegame1){
			onsalegame1 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}

				// Library check for on-sale shelf 2.
				if(gamerdata.libgame1== onsalegame2){
			onsalegame2 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame2== onsalegame2){
			onsalegame2 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame3 == onsalegame2){
			onsalegame2 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame4== onsalegame2){
			onsalegame2 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame5== onsalegame2){
			onsalegame2 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame6== onsalegame2){
			onsalegame2 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame7== onsalegame2){
			onsalegame2 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame8== onsalegame2){
			onsalegame2 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame9== onsalegame2){
			onsalegame2 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame10== onsalegame2){
			onsalegame2 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame11== onsalegame2){
			onsalegame2 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame12== onsalegame2){
			onsalegame2 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame13== onsalegame2){
			onsalegame2 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame14== onsalegame2){
			onsalegame2 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame15== onsalegame2){
			onsalegame2 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}

		// Library check for on-sale shelf 3.
		if(gamerdata.libgame1== onsalegame3){
			onsalegame3 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame2== onsalegame3){
			onsalegame3 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame3 == onsalegame3){
			onsalegame3 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame4== onsalegame3){
			onsalegame3 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame5== onsalegame3){
			onsalegame3 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame6== onsalegame3){
			onsalegame3 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame7== onsalegame3){
			onsalegame3 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame8== onsalegame3){
			onsalegame3 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame9== onsalegame3){
			onsalegame3 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame10== onsalegame3){
			onsalegame3 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame11== onsalegame3){
			onsalegame3 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame12== onsalegame3){
			onsalegame3 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame13== onsalegame3){
			onsalegame3 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame14== onsalegame3){
			onsalegame3 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame15== onsalegame3){
			onsalegame3 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}

		// Library check for on-sale shelf 4. After it, all eight names are final for this call.
		if(gamerdata.libgame1== onsalegame4){
			onsalegame4 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame2== onsalegame4){
			onsalegame4 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame3 == onsalegame4){
			onsalegame4 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame4== onsalegame4){
			onsalegame4 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame5== onsalegame4){
			onsalegame4 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame6== onsalegame4){
			onsalegame4 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame7== onsalegame4){
			onsalegame4 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame8== onsalegame4){
			onsalegame4 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame9== onsalegame4){
			onsalegame4 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame10== onsalegame4){
			onsalegame4 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame11== onsalegame4){
			onsalegame4 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame12== onsalegame4){
			onsalegame4 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame13== onsalegame4){
			onsalegame4 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame14== onsalegame4){
			onsalegame4 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if(gamerdata.libgame15== onsalegame4){
			onsalegame4 = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}




		// Publishes the names to the static newsmaster fields: on-sale shelves 1 to 4 go to
		// content11 to content14, and popular shelves 1 to 4 go to content15 to content18. This
		// runs before OnEnable touches the labels, so the static copies and the labels receive the
		// same strings.
		newsmaster.content11 = onsalegame1;
		newsmaster.content12 = onsalegame2;
		newsmaster.content13 = onsalegame3;
		newsmaster.content14 = onsalegame4;
		// Popular names take the higher content numbers even though they were chosen first.
		newsmaster.content15 = populargame1;
		newsmaster.content16 = populargame2;
		newsmaster.content17 = populargame3;
		newsmaster.content18= populargame4;
	}
	/// <summary>
	/// Unity calls this each time the component or its object is enabled, including the first
	/// activation. Every visit to the shop screen therefore recomputes the shelves from the current
	/// gamerdata values.
	/// </summary>
	void OnEnable (){
		// Must run before the label writes below, which read the fields this call sets.
		addgamestoshop();
		// On-sale labels take the on-sale names in shelf order. A shelf name that is still null is
		// passed to its label as null.
		onsalegame1s.text = onsalegame1;
		onsalegame2s.text = onsalegame2;
		onsalegame3s.text = onsalegame3;
		onsalegame4s.text = onsalegame4;
		// Popular labels are filled last, one name per label, in shelf order.
		populargame1s.text = populargame1;
		populargame2s.text = populargame2;
		populargame3s.text = populargame3;
		populargame4s.text = populargame4;
		}
}
