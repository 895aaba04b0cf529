/*
 * Turns scores into tie-free ordinal ranks in three separate tables. Points rank ten players in
 * spelare1rank to spelare10rank. Kills rank players one to five in spelare1rankb to spelare5rankb,
 * and players six to ten in spelare1rankc to spelare5rankc. Each pass first adds to every rank the
 * number of others in its group with strictly lower scores, so a higher rank means a higher score.
 * It then walks the group in order and passes any rank that equals another to its loop method,
 * which raises it one step at a time until it matches no one. All ranks are shared fields, and
 * each pass builds on whatever values they hold when it starts.
 */
using UnityEngine;

public partial class simgameteam : MonoBehaviour {

		//fineness is stats and kills just to have a reflection of what's going on
		private void fixaspelarstats() {
			// Adds one to player 1's rank for each other player with strictly fewer points. A
			// player level with player 1 adds nothing, so tied players end this phase on the same
			// count. Example: with points 40, 30, 30 and seven players below 30, player 1 gets
			// nine and players 2 and 3 get seven each.
			if (spelare1points>spelare2points) {
				spelare1rank=spelare1rank+1;
			}
			if (spelare1points>spelare3points) {
				spelare1rank=spelare1rank+1;
			}
			if (spelare1points>spelare4points) {
				spelare1rank=spelare1rank+1;
			}
			if (spelare1points>spelare5points) {
				spelare1rank=spelare1rank+1;
			}
			if (spelare1points>spelare6points) {
				spelare1rank=spelare1rank+1;
			}
			if (spelare1points>spelare7points) {
				spelare1rank=spelare1rank+1;
			}
			if (spelare1points>spelare8points) {
				spelare1rank=spelare1rank+1;
			}
			if (spelare1points>spelare9points) {
				spelare1rank=spelare1rank+1;
			}
			if (spelare1points>spelare10points) {
				spelare1rank=spelare1rank+1;
			} 
			// Same count for player 2, skipping the comparison with itself. The blocks for players
			// 3 to 10 follow the same pattern, sometimes listing opponents in a different order,
			// which does not change the sum.
			if (spelare2points>spelare1points) {
				spelare2rank=spelare2rank+1;
			}
			if (spelare2points>spelare3points) {
				spelare2rank=spelare2rank+1;
			}
			if (spelare2points>spelare4points) {
				spelare2rank=spelare2rank+1;
			}
			if (spelare2points>spelare5points) {
				spelare2rank=spelare2rank+1;
			}
			if (spelare2points>spelare6points) {
				spelare2rank=spelare2rank+1;
			}
			if (spelare2points>spelare7points) {
				spelare2rank=spelare2rank+1;
			}
			if (spelare2points>spelare8points) {
				spelare2rank=spelare2rank+1;
			}
			if (spelare2points>spelare9points) {
				spelare2rank=spelare2rank+1;
			}
			if (spelare2points>spelare10points) {
				spelare2rank=spelare2rank+1;
			} 
			if (spelare3points>spelare2points) {
				spelare3rank=spelare3rank+1;
			}
			if (spelare3points>spelare1points) {
				spelare3rank=spelare3rank+1;
			}
			if (spelare3points>spelare4points) {
				spelare3rank=spelare3rank+1;
			}
			if (spelare3points>spelare5points) {
				spelare3rank=spelare3rank+1;
			}
			if (spelare3points>spelare6points) {
				spelare3rank=spelare3rank+1;
			}
			if (spelare3points>spelare7points) {
				spelare3rank=spelare3rank+1;
			}
			if (spelare3points>spelare8points) {
				spelare3rank=spelare3rank+1;
			}
			if (spelare3points>spelare9points) {
				spelare3rank=spelare3rank+1;
			}
			if (spelare3points>spelare10points) {
				spelare3rank=spelare3rank+1;
			} 
			if (spelare4points>spelare2points) {
				spelare4rank=spelare4rank+1;
			}
			if (spelare4points>spelare1points) {
				spelare4rank=spelare4rank+1;
			}
			if (spelare4points>spelare3points) {
				spelare4rank=spelare4rank+1;
			}
			if (spelare4points>spelare5points) {
				spelare4rank=spelare4rank+1;
			}
			if (spelare4points>spelare6points) {
				spelare4rank=spelare4rank+1;
			}
			if (spelare4points>spelare7points) {
				spelare4rank=spelare4rank+1;
			}
			if (spelare4points>spelare8points) {
				spelare4rank=spelare4rank+1;
			}
			if (spelare4points>spelare9points) {
				spelare4rank=spelare4rank+1;
			}
			if (spelare4points>spelare10points) {
				spelare4rank=spelare4rank+1;
			} 
			if (spelare5points>spelare2points) {
				spelare5rank=spelare5rank+1;
			}
			if (spelare5points>spelare1points) {
				spelare5rank=spelare5rank+1;
			}
			if (spelare5points>spelare3points) {
				spelare5rank=spelare5rank+1;
			}
			if (spelare5points>spelare4points) {
				spelare5rank=spelare5rank+1;
			}
			if (spelare5points>spelare6points) {
				spelare5rank=spelare5rank+1;
			}
			if (spelare5points>spelare7points) {
				spelare5rank=spelare5rank+1;
			}
			if (spelare5points>spelare8points) {
				spelare5rank=spelare5rank+1;
			}
			if (spelare5points>spelare9points) {
				spelare5rank=spelare5rank+1;
			}
			if (spelare5points>spelare10points) {
				spelare5rank=spelare5rank+1;
			} 
			if (spelare6points>spelare2points) {
				spelare6rank=spelare6rank+1;
			}
			if (spelare6points>spelare1points) {
				spelare6rank=spelare6rank+1;
			}
			if (spelare6points>spelare3points) {
				spelare6rank=spelare6rank+1;
			}
			if (spelare6points>spelare4points) {
				spelare6rank=spelare6rank+1;
			}
			if (spelare6points>spelare5points) {
				spelare6rank=spelare6rank+1;
			}
			if (spelare6points>spelare7points) {
				spelare6rank=spelare6rank+1;
			}
			if (spelare6points>spelare8points) {
				spelare6rank=spelare6rank+1;
			}
			if (spelare6points>spelare9points) {
				spelare6rank=spelare6rank+1;
			}
			if (spelare6points>spelare10points) {
				spelare6rank=spelare6rank+1;
			} 
			if (spelare7points>spelare2points) {
				spelare7rank=spelare7rank+1;
			}
			if (spelare7points>spelare1points) {
				spelare7rank=spelare7rank+1;
			}
			if (spelare7points>spelare3points) {
				spelare7rank=spelare7rank+1;
			}
			if (spelare7points>spelare4points) {
				spelare7rank=spelare7rank+1;
			}
			if (spelare7points>spelare6points) {
				spelare7rank=spelare7rank+1;
			}
			if (spelare7points>spelare5points) {
				spelare7rank=spelare7rank+1;
			}
			if (spelare7points>spelare8points) {
				spelare7rank=spelare7rank+1;
			}
			if (spelare7points>spelare9points) {
				spelare7rank=spelare7rank+1;
			}
			if (spelare7points>spelare10points) {
				spelare7rank=spelare7rank+1;
			} 
			if (spelare8points>spelare2points) {
				spelare8rank=spelare8rank+1;
			}
			if (spelare8points>spelare1points) {
				spelare8rank=spelare8rank+1;
			}
			if (spelare8points>spelare3points) {
				spelare8rank=spelare8rank+1;
			}
			if (spelare8points>spelare4points) {
				spelare8rank=spelare8rank+1;
			}
			if (spelare8points>spelare6points) {
				spelare8rank=spelare8rank+1;
			}
			if (spelare8points>spelare5points) {
				spelare8rank=spelare8rank+1;
			}
			if (spelare8points>spelare7points) {
				spelare8rank=spelare8rank+1;
			}
			if (spelare8points>spelare9points) {
				spelare8rank=spelare8rank+1;
			}
			if (spelare8points>spelare10points) {
				spelare8rank=spelare8rank+1;
			} 
			if (spelare9points>spelare2points) {
				spelare9rank=spelare9rank+1;
			}
			if (spelare9points>spelare1points) {
				spelare9rank=spelare9rank+1;
			}
			if (spelare9points>spelare3points) {
				spelare9rank=spelare9rank+1;
			}
			if (spelare9points>spelare4points) {
				spelare9rank=spelare9rank+1;
			}
			if (spelare9points>spelare6points) {
				spelare9rank=spelare9rank+1;
			}
			if (spelare9points>spelare5points) {
				spelare9rank=spelare9rank+1;
			}
			if (spelare9points>spelare7points) {
				spelare9rank=spelare9rank+1;
			}
			if (spelare9points>spelare8points) {
				spelare9rank=spelare9rank+1;
			}
			if (spelare9points>spelare10points) {
				spelare9rank=spelare9rank+1;
			} 
			if (spelare10points>spelare2points) {
				spelare10rank=spelare10rank+1;
			}
			if (spelare10points>spelare1points) {
				spelare10rank=spelare10rank+1;
			}
			if (spelare10points>spelare3points) {
				spelare10rank=spelare10rank+1;
			}
			if (spelare10points>spelare4points) {
				spelare10rank=spelare10rank+1;
			}
			if (spelare10points>spelare6points) {
				spelare10rank=spelare10rank+1;
			}
			if (spelare10points>spelare5points) {
				spelare10rank=spelare10rank+1;
			}
			if (spelare10points>spelare7points) {
				spelare10rank=spelare10rank+1;
			}
			if (spelare10points>spelare8points) {
				spelare10rank=spelare10rank+1;
			}
			if (spelare10points>spelare9points) {
				// Last strict comparison; from here every rank holds its count, and only equal
				// counts still need separating.
				spelare10rank=spelare10rank+1;} 
			// Ties are resolved player by player in this order, and only the player being checked
			// moves, so the order decides who ends higher. Continuing the example, player 1 has
			// nine and no collision, player 2 equals player 3 at seven and climbs to eight, and
			// then player 3 no longer collides and stays at seven. When all ranks start at zero,
			// the ten ranks end as 0 to 9, each used once, because a tied group of g players at
			// count r has exactly the free values r+1 to r+g-1 above it.
			if (spelare1rank==spelare2rank || spelare1rank==spelare3rank ||spelare1rank==spelare4rank ||spelare1rank==spelare5rank || spelare1rank==spelare6rank ||spelare1rank==spelare7rank
			|| spelare1rank==spelare8rank ||spelare1rank==spelare9rank || spelare1rank==spelare10rank) {
				loop1();
			}
			if (spelare2rank==spelare1rank || spelare2rank==spelare3rank ||spelare2rank==spelare4rank ||spelare2rank==spelare5rank || spelare2rank==spelare6rank ||spelare2rank==spelare7rank
			|| spelare2rank==spelare8rank ||spelare2rank==spelare9rank || spelare2rank==spelare10rank) {
				loop2();
			}
			if (spelare3rank==spelare1rank || spelare3rank==spelare2rank ||spelare3rank==spelare4rank ||spelare3rank==spelare5rank || spelare3rank==spelare6rank ||spelare3rank==spelare7rank
			|| spelare3rank==spelare8rank ||spelare3rank==spelare9rank || spelare3rank==spelare10rank) {
				loop3();
			}
			if (spelare4rank==spelare1rank || spelare4rank==spelare2rank ||spelare4rank==spelare3rank ||spelare4rank==spelare5rank || spelare4rank==spelare6rank ||spelare4rank==spelare7rank
			|| spelare4rank==spelare8rank ||spelare4rank==spelare9rank || spelare4rank==spelare10rank) {
				loop4();
			}
			if (spelare5rank==spelare1rank || spelare5rank==spelare2rank ||spelare5rank==spelare3rank ||spelare5rank==spelare4rank || spelare5rank==spelare6rank ||spelare5rank==spelare7rank
			|| spelare5rank==spelare8rank ||spelare5rank==spelare9rank || spelare5rank==spelare10rank) {
				loop5();
			}
			if (spelare6rank==spelare1rank || spelare6rank==spelare2rank ||spelare6rank==spelare3rank ||spelare6rank==spelare4rank || spelare6rank==spelare5rank ||spelare6rank==spelare7rank
			|| spelare6rank==spelare8rank ||spelare6rank==spelare9rank || spelare6rank==spelare10rank) {
				loop6();
			}
			if (spelare7rank==spelare1rank || spelare7rank==spelare2rank ||spelare7rank==spelare3rank ||spelare7rank==spelare4rank || spelare7rank==spelare5rank ||spelare7rank==spelare6rank
			|| spelare7rank==spelare8rank ||spelare7rank==spelare9rank || spelare7rank==spelare10rank) {
				loop7();
			}
			if (spelare8rank==spelare1rank || spelare8rank==spelare2rank ||spelare8rank==spelare3rank ||spelare8rank==spelare4rank || spelare8rank==spelare5rank ||spelare8rank==spelare6rank
			|| spelare8rank==spelare7rank ||spelare8rank==spelare9rank || spelare8rank==spelare10rank) {
				loop8();
			}
			if (spelare9rank==spelare1rank || spelare9rank==spelare2rank ||spelare9rank==spelare3rank ||spelare9rank==spelare4rank || spelare9rank==spelare5rank ||spelare9rank==spelare6rank
			|| spelare9rank==spelare7rank ||spelare9rank==spelare8rank || spelare9rank==spelare10rank) {
				loop9();
			}
			// Player 10 is checked last. Every earlier player already holds a value no one else
			// has, so if player 10 still collides, its loop puts it on a free value and no earlier
			// rank changes.
			if (spelare10rank==spelare1rank || spelare10rank==spelare2rank ||spelare10rank==spelare3rank ||spelare10rank==spelare4rank || spelare10rank==spelare5rank ||spelare10rank==spelare6rank
			|| spelare10rank==spelare7rank ||spelare10rank==spelare8rank || spelare10rank==spelare9rank) {
				loop10();
			}
		}
		//removes problems with people being on the same level rank-wise
		private void loop1() {
			// Raises player 1's rank by one and recurses while it still equals any of the nine
			// others, so it stops on the first free value above its start. Example: from five,
			// with six and seven taken, it steps to six, then seven, and stops at eight. Each call
			// adds one, so the depth equals the number of consecutive taken values directly above
			// the start.
			spelare1rank=spelare1rank+1;
			if (spelare1rank==spelare2rank || spelare1rank==spelare3rank ||spelare1rank==spelare4rank ||spelare1rank==spelare5rank || spelare1rank==spelare6rank ||spelare1rank==spelare7rank
			|| spelare1rank==spelare8rank ||spelare1rank==spelare9rank || spelare1rank==spelare10rank) {
				//ok you can not have that
				loop1();
			}
		}
		private void loop2() {
			// Same climb for player 2. It compares against all nine other ranks, including ones
			// already settled, so the value it lands on is held by no one else.
			spelare2rank=spelare2rank+1;
			if (spelare2rank==spelare1rank || spelare2rank==spelare3rank ||spelare2rank==spelare4rank ||spelare2rank==spelare5rank || spelare2rank==spelare6rank ||spelare2rank==spelare7rank
			|| spelare2rank==spelare8rank ||spelare2rank==spelare9rank || spelare2rank==spelare10rank) {
				loop2();
			}
		}
		private void loop3() {
			// Player 3's climb. Only spelare3rank changes, so no other player's rank is disturbed
			// by this call.
			spelare3rank=spelare3rank+1;
			if (spelare3rank==spelare1rank || spelare3rank==spelare2rank ||spelare3rank==spelare4rank ||spelare3rank==spelare5rank || spelare3rank==spelare6rank ||spelare3rank==spelare7rank
			|| spelare3rank==spelare8rank ||spelare3rank==spelare9rank || spelare3rank==spelare10rank) {
				loop3();
			}
		}
		private void loop4() {
			// Player 4's climb, checked against the other nine point ranks.
			spelare4rank=spelare4rank+1;
			if (spelare4rank==spelare1rank || spelare4rank==spelare2rank ||spelare4rank==spelare3rank ||spelare4rank==spelare5rank || spelare4rank==spelare6rank ||spelare4rank==spelare7rank
			|| spelare4rank==spelare8rank ||spelare4rank==spelare9rank || spelare4rank==spelare10rank) {
				loop4();
			}
		}
		private void loop5() {
			// Player 5's climb. It can pass over ranks of players both before and after it in the
			// list.
			spelare5rank=spelare5rank+1;
			if (spelare5rank==spelare1rank || spelare5rank==spelare2rank ||spelare5rank==spelare3rank ||spelare5rank==spelare4rank || spelare5rank==spelare6rank ||spelare5rank==spelare7rank
			|| spelare5rank==spelare8rank ||spelare5rank==spelare9rank || spelare5rank==spelare10rank) {
				loop5();
			}
		}
		private void loop6() {
			// Player 6's climb, stopping on the first value no other point rank holds.
			spelare6rank=spelare6rank+1;
			if (spelare6rank==spelare1rank || spelare6rank==spelare2rank ||spelare6rank==spelare3rank ||spelare6rank==spelare4rank || spelare6rank==spelare5rank ||spelare6rank==spelare7rank
			|| spelare6rank==spelare8rank ||spelare6rank==spelare9rank || spelare6rank==spelare10rank) {
				loop6();
			}
		}
		private void loop7() {
			// Player 7's climb, same rule as the others.
			spelare7rank=spelare7rank+1;
			if (spelare7rank==spelare1rank || spelare7rank==spelare2rank ||spelare7rank==spelare3rank ||spelare7rank==spelare4rank || spelare7rank==spelare5rank ||spelare7rank==spelare6rank
			|| spelare7rank==spelare8rank ||spelare7rank==spelare9rank || spelare7rank==spelare10rank) {
				loop7();
			}
		}
		private void loop8() {
			// Player 8's climb, compared with all nine other point ranks.
			spelare8rank=spelare8rank+1;
			if (spelare8rank==spelare1rank || spelare8rank==spelare2rank ||spelare8rank==spelare3rank ||spelare8rank==spelare4rank || spelare8rank==spelare5rank ||spelare8rank==spelare6rank
			|| spelare8rank==spelare7rank ||spelare8rank==spelare9rank || spelare8rank==spelare10rank) {
				loop8();
			}
		}
		private void loop9() {
			// Player 9's climb, stopping at the first free value.
			spelare9rank=spelare9rank+1;
			if (spelare9rank==spelare1rank || spelare9rank==spelare2rank ||spelare9rank==spelare3rank ||spelare9rank==spelare4rank || spelare9rank==spelare5rank ||spelare9rank==spelare6rank
			|| spelare9rank==spelare7rank ||spelare9rank==spelare8rank || spelare9rank==spelare10rank) {
				loop9();
			}
		}
		private void loop10() {
			// Player 10's climb. It is called last from the points pass, so the value it reaches
			// is final for that pass.
			spelare10rank=spelare10rank+1;
			if (spelare10rank==spelare1rank || spelare10rank==spelare2rank ||spelare10rank==spelare3rank ||spelare10rank==spelare4rank || spelare10rank==spelare5rank ||spelare10rank==spelare6rank
			|| spelare10rank==spelare7rank ||spelare10rank==spelare8rank || spelare10rank==spelare9rank) {
				loop10();
			}
		}
		
		private void fixaspelarstatsb()  {
			// Same scheme over players 1 to 5 only, using kills instead of points and writing to
			// the b rank fields. Each player gains one for every other player among those five
			// with strictly fewer kills, adding zero to four to the starting value. Example: kills
			// 3, 3, 1, 0, 0 give 3, 3, 2, 0, 0.
			if (player1kills>player2kills) {
				spelare1rankb=spelare1rankb+1;
			}
			if (player1kills>player3kills) {
				spelare1rankb=spelare1rankb+1;
			}
			if (player1kills>player4kills) {
				spelare1rankb=spelare1rankb+1;
			}
			if (player1kills>player5kills) {
				spelare1rankb=spelare1rankb+1;
			}
			// Player 2 compared with the other four. The remaining blocks only vary the opponent
			// order.
			if (player2kills>player1kills) {
				spelare2rankb=spelare2rankb+1;
			}
			if (player2kills>player3kills) {
				spelare2rankb=spelare2rankb+1;
			}
			if (player2kills>player4kills) {
				spelare2rankb=spelare2rankb+1;
			}
			if (player2kills>player5kills) {
				spelare2rankb=spelare2rankb+1;
			}
			if (player3kills>player2kills) {
				spelare3rankb=spelare3rankb+1;
			}
			if (player3kills>player1kills) {
				spelare3rankb=spelare3rankb+1;
			}
			if (player3kills>player4kills) {
				spelare3rankb=spelare3rankb+1;
			}
			if (player3kills>player5kills) {
				spelare3rankb=spelare3rankb+1;
			}
			if (player4kills>player2kills) {
				spelare4rankb=spelare4rankb+1;
			}
			if (player4kills>player1kills) {
				spelare4rankb=spelare4rankb+1;
			}
			if (player4kills>player3kills) {
				spelare4rankb=spelare4rankb+1;
			}
			if (player4kills>player5kills) {
				spelare4rankb=spelare4rankb+1;
			}
			if (player5kills>player2kills) {
				spelare5rankb=spelare5rankb+1;
			}
			if (player5kills>player1kills) {
				spelare5rankb=spelare5rankb+1;
			}
			if (player5kills>player3kills) {
				spelare5rankb=spelare5rankb+1;
			}
			if (player5kills>player4kills) {
				spelare5rankb=spelare5rankb+1;
			}
			// Ties are then separated in order from player 1 to player 5. Continuing the example,
			// player 1 moves from three to four and player 2 stays at three. Player 4 moves from
			// zero to one and player 5 stays at zero, leaving 4, 3, 2, 1, 0.
			if(spelare1rankb==spelare2rankb || spelare1rankb ==spelare3rankb || spelare1rankb==spelare4rankb || spelare1rankb==spelare5rankb) {
				loop1b();
			}
			if (spelare2rankb==spelare1rankb || spelare2rankb ==spelare3rankb || spelare2rankb==spelare4rankb || spelare2rankb==spelare5rankb) {
				loop2b();
			}
			if (spelare3rankb==spelare1rankb || spelare3rankb ==spelare2rankb || spelare3rankb==spelare4rankb || spelare3rankb==spelare5rankb) {
				loop3b();
			}
			if (spelare4rankb==spelare1rankb || spelare4rankb ==spelare2rankb || spelare4rankb==spelare3rankb || spelare4rankb==spelare5rankb) {
				loop4b();
			}
			if (spelare5rankb==spelare1rankb || spelare5rankb ==spelare2rankb || spelare5rankb==spelare3rankb || spelare5rankb==spelare4rankb) {
				loop5b();
			}
		}
		private void loop1b() {
			// Steps player 1's kill rank up until it differs from the other four b ranks. The
			// point ranks are not consulted, so the two tables never affect each other.
			spelare1rankb=spelare1rankb+1;
			if (spelare1rankb==spelare2rankb || spelare1rankb ==spelare3rankb || spelare1rankb==spelare4rankb || spelare1rankb==spelare5rankb) {
				//ok you can not have that
				loop1b();
			}
		
		}
		private void loop2b() {
			// Player 2's kill-rank climb, stopping on the first value none of the other four b
			// ranks holds.
			spelare2rankb=spelare2rankb+1;
			if (spelare2rankb==spelare1rankb || spelare2rankb ==spelare3rankb || spelare2rankb==spelare4rankb || spelare2rankb==spelare5rankb) {
				//ok you can not have that
				loop2b();
			}
			
		}
		private void loop3b() {
			// Player 3's climb within the b table.
			spelare3rankb=spelare3rankb+1;
			if (spelare3rankb==spelare1rankb || spelare3rankb ==spelare2rankb || spelare3rankb==spelare4rankb || spelare3rankb==spelare5rankb) {
				//ok you can not have that
				loop3b();
			}
		}
		private void loop4b() {
			// Player 4's climb within the b table.
			spelare4rankb=spelare4rankb+1;
			if (spelare4rankb==spelare1rankb || spelare4rankb ==spelare2rankb || spelare4rankb==spelare3rankb || spelare4rankb==spelare5rankb) {
				//ok you can not have that
				loop4b();
			}
		}
		private void loop5b() {
			// Player 5's climb. It runs last in the b pass, so its result is not moved again
			// there.
			spelare5rankb=spelare5rankb+1;
			if (spelare5rankb==spelare1rankb || spelare5rankb ==spelare2rankb || spelare5rankb==spelare3rankb || spelare5rankb==spelare4rankb) {
				//ok you can not have that
				loop5b();
			}
		}
		
		private void fixaspelarstatsc()  {
			// Kill ranking for players 6 to 10, stored in the c fields under shifted names:
			// spelare1rankc belongs to player6kills and spelare2rankc to player7kills, up to
			// spelare5rankc for player10kills. Counting and tie handling match the b pass,
			// comparing these five players only with each other.
			if (player6kills>player7kills) {
				spelare1rankc=spelare1rankc+1;
			}
			if (player6kills>player8kills) {
				spelare1rankc=spelare1rankc+1;
			}
			if (player6kills>player9kills) {
				spelare1rankc=spelare1rankc+1;
			}
			if (player6kills>player10kills) {
				spelare1rankc=spelare1rankc+1;
			}
			// Player 7's count goes into spelare2rankc, following the shifted naming.
			if (player7kills>player6kills) {
				spelare2rankc=spelare2rankc+1;
			}
			if (player7kills>player8kills) {
				spelare2rankc=spelare2rankc+1;
			}
			if (player7kills>player9kills) {
				spelare2rankc=spelare2rankc+1;
			}
			if (player7kills>player10kills) {
				spelare2rankc=spelare2rankc+1;
			}
			if (player8kills>player7kills) {
				spelare3rankc=spelare3rankc+1;
			}
			if (player8kills>player6kills) {
				spelare3rankc=spelare3rankc+1;
			}
			if (player8kills>player9kills) {
				spelare3rankc=spelare3rankc+1;
			}
			if (player8kills>player10kills) {
				spelare3rankc=spelare3rankc+1;
			}
			if (player9kills>player7kills) {
				spelare4rankc=spelare4rankc+1;
			}
			if (player9kills>player6kills) {
				spelare4rankc=spelare4rankc+1;
			}
			if (player9kills>player8kills) {
				spelare4rankc=spelare4rankc+1;
			}
			if (player9kills>player10kills) {
				spelare4rankc=spelare4rankc+1;
			}
			if (player10kills>player7kills) {
				spelare5rankc=spelare5rankc+1;
			}
			if (player10kills>player6kills) {
				spelare5rankc=spelare5rankc+1;
			}
			if (player10kills>player8kills) {
				spelare5rankc=spelare5rankc+1;
			}
			if (player10kills>player9kills) {
				spelare5rankc=spelare5rankc+1;
			}
			// Ties in the c table are separated in field order, which is the order of players 6 to
			// 10, so among equal kills player 6 is tried first. Example: kills 2, 2, 2, 0, 0 give
			// counts 2, 2, 2, 0, 0. Player 6 climbs to three, player 7 goes from two to three,
			// then four, and player 8 stays at two.
			if(spelare1rankc==spelare2rankc || spelare1rankc ==spelare3rankc || spelare1rankc==spelare4rankc || spelare1rankc==spelare5rankc) {
				loop1c();
			}
			if (spelare2rankc==spelare1rankc || spelare2rankc ==spelare3rankc || spelare2rankc==spelare4rankc || spelare2rankc==spelare5rankc) {
				loop2c();
			}
			if (spelare3rankc==spelare1rankc || spelare3rankc ==spelare2rankc || spelare3rankc==spelare4rankc || spelare3rankc==spelare5rankc) {
				loop3c();
			}
			if (spelare4rankc==spelare1rankc || spelare4rankc ==spelare2rankc || spelare4rankc==spelare3rankc || spelare4rankc==spelare5rankc) {
				loop4c();
			}
			if (spelare5rankc==spelare1rankc || spelare5rankc ==spelare2rankc || spelare5rankc==spelare3rankc || spelare5rankc==spelare4rankc) {
				loop5c();
			}
		}
		private void loop1c() {
			// Climbs the rank of player 6, held in spelare1rankc, until it differs from the other
			// four c ranks.
			spelare1rankc=spelare1rankc+1;
			if (spelare1rankc==spelare2rankc || spelare1rankc ==spelare3rankc || spelare1rankc==spelare4rankc || spelare1rankc==spelare5rankc) {
				//ok you can not have that
				loop1c();
			}
		}
			private void loop2c() {
				// Player 7's climb on spelare2rankc, checked against the other four c fields.
				spelare2rankc=spelare2rankc+1;
				if (spelare2rankc==spelare1rankc || spelare2rankc ==spelare3rankc || spelare2rankc==spelare4rankc || spelare2rankc==spelare5rankc) {
					//ok you can not have that
					loop2c();
				}
				
			}
			private void loop3c() {
				// Player 8's climb on spelare3rankc.
				spelare3rankc=spelare3rankc+1;
				if (spelare3rankc==spelare1rankc || spelare3rankc ==spelare2rankc || spelare3rankc==spelare4rankc || spelare3rankc==spelare5rankc) {
					//ok you can not have that
					loop3c();
				}
			}
			private void loop4c() {
				// Player 9's climb on spelare4rankc.
				spelare4rankc=spelare4rankc+1;
				if (spelare4rankc==spelare1rankc || spelare4rankc ==spelare2rankc || spelare4rankc==spelare3rankc || spelare4rankc==spelare5rankc) {
					//ok you can not have that
					loop4c();
				}
			}
			private void loop5c() {
				// Player 10's climb on spelare5rankc. It is the last c field checked, so its
				// result is final for that pass.
				spelare5rankc=spelare5rankc+1;
				if (spelare5rankc==spelare1rankc || spelare5rankc ==spelare2rankc || spelare5rankc==spelare3rankc || spelare5rankc==spelare4rankc) {
					//ok you can not have that
					loop5c();
				}
			}

}
