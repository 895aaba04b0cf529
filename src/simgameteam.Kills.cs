/*
 * Keeps a simulated ten-player match's kill and death tallies by raising per-player counters that
 * live on the shared simgameteam component. Each pNkillp helper gives its killer one kill per
 * listed victim and gives each victim one death. Wherever player1deaths is raised here,
 * moraledecrease is called right after it. lag1even1 and lag1precis1 draw a case number into the
 * shared rundan field and then call a fixed script of helpers for that case, so one call records a
 * whole exchange. In the helpers defined here, players 4 and 5 kill only players 6 to 10, and
 * players 6 to 10 kill only players 1 to 5.
 */
using System;

using UnityEngine;

public partial class simgameteam : MonoBehaviour
{
    /// <summary>
    /// Player 4 gets four kills, one per victim (6, 7, 8 and 9), and each victim gets one death.
    /// Starting from zero, player4kills ends at 4 and each of the four death counters ends at 1.
    /// </summary>
    void p4killp6n7n8n9()
    {
        player4kills++;
        player6deaths++;

        player4kills++;
        player7deaths++;

        player4kills++;
        player8deaths++;

        player4kills++;
        player9deaths++;

    }

    /// <summary>
    /// Player 4 gets four kills here too. Player 10's death is counted first although the name
    /// lists it last. That order has no effect, because each line raises a different counter and
    /// nothing else runs in between.
    /// </summary>
    void p4killp7n8n9n10()
    {
        player4kills++;
        player10deaths++;

        player4kills++;
        player7deaths++;

        player4kills++;
        player8deaths++;

        player4kills++;
        player9deaths++;

    }

    /// <summary>
    /// Single-victim form: one kill for player 5 and one death for player 6. The two-, three- and
    /// four-victim helpers that follow repeat this kill/death pair once per victim, so every call
    /// adds as many kills as deaths.
    /// </summary>
    void p5killp6()
    {
        player5kills++;
        player6deaths++;

    }

    void p5killp7()
    {
        player5kills++;
        player7deaths++;

    }

    void p5killp8()
    {
        player5kills++;
        player8deaths++;

    }

    void p5killp9()
    {
        player5kills++;
        player9deaths++;

    }

    void p5killp10()
    {
        player5kills++;
        player10deaths++;

    }

    /// <summary>
    /// Two-victim form: player5kills rises by 2, while player6deaths and player7deaths each rise by
    /// 1. No morale call is made, because none of player 5's victims is player 1.
    /// </summary>
    void p5killp6n7()
    {
        player5kills++;
        player6deaths++;

        player5kills++;
        player7deaths++;

    }

    void p5killp6n8()
    {
        player5kills++;
        player6deaths++;

        player5kills++;
        player8deaths++;

    }

    void p5killp6n9()
    {
        player5kills++;
        player6deaths++;

        player5kills++;
        player9deaths++;

    }

    void p5killp6n10()
    {
        player5kills++;
        player6deaths++;

        player5kills++;
        player10deaths++;

    }

    void p5killp7n8()
    {
        player5kills++;
        player7deaths++;

        player5kills++;
        player8deaths++;

    }

    void p5killp7n9()
    {
        player5kills++;
        player7deaths++;

        player5kills++;
        player9deaths++;

    }

    void p5killp7n10()
    {
        player5kills++;
        player7deaths++;

        player5kills++;
        player10deaths++;

    }

    void p5killp8n9()
    {
        player5kills++;
        player8deaths++;

        player5kills++;
        player9deaths++;

    }

    void p5killp8n10()
    {
        player5kills++;
        player8deaths++;

        player5kills++;
        player10deaths++;

    }

    void p5killp9n10()
    {
        player5kills++;
        player9deaths++;

        player5kills++;
        player10deaths++;

    }

    /// <summary>
    /// Three-victim form: a single call moves player5kills from, say, 10 to 13 and adds one death
    /// to each of players 6, 7 and 8.
    /// </summary>
    void p5killp6n7n8()
    {
        player5kills++;
        player6deaths++;

        player5kills++;
        player7deaths++;

        player5kills++;
        player8deaths++;

    }

    void p5killp6n7n9()
    {
        player5kills++;
        player6deaths++;

        player5kills++;
        player7deaths++;

        player5kills++;
        player9deaths++;

    }

    void p5killp6n7n10()
    {
        player5kills++;
        player6deaths++;

        player5kills++;
        player7deaths++;

        player5kills++;
        player10deaths++;

    }

    void p5killp7n8n9()
    {
        player5kills++;
        player7deaths++;

        player5kills++;
        player8deaths++;

        player5kills++;
        player9deaths++;

    }

    void p5killp8n9n10()
    {
        player5kills++;
        player8deaths++;

        player5kills++;
        player9deaths++;

        player5kills++;
        player10deaths++;

    }

    /// <summary>
    /// The victims are listed out of numeric order (10, 6, 9) and the increments follow that order.
    /// Because only counters change, the final tallies are the same in any order.
    /// </summary>
    void p5killp10n6n9()
    {
        player5kills++;
        player10deaths++;

        player5kills++;
        player6deaths++;

        player5kills++;
        player9deaths++;

    }

    /// <summary>
    /// Four-victim form: this call alone gives player5kills its largest single step in these
    /// helpers, +4, with one death each for players 6 to 9.
    /// </summary>
    void p5killp6n7n8n9()
    {
        player5kills++;
        player6deaths++;

        player5kills++;
        player7deaths++;

        player5kills++;
        player8deaths++;

        player5kills++;
        player9deaths++;

    }

    /// <summary>
    /// Player 10's death comes first here as well. The tallies are the same as if the pairs ran 7,
    /// 8, 9, 10.
    /// </summary>
    void p5killp7n8n9n10()
    {
        player5kills++;
        player10deaths++;

        player5kills++;
        player7deaths++;

        player5kills++;
        player8deaths++;

        player5kills++;
        player9deaths++;

    }

    /// <summary>
    /// Player 6's helpers mirror player 5's, but a death of player 1 is followed at once by
    /// moraledecrease. Whatever moraledecrease does, it runs after player1deaths has already been
    /// raised.
    /// </summary>
    void p6killp1()
    {
        player6kills++;
        player1deaths++;
        moraledecrease();

    }

    /// <summary>
    /// Deaths of players 2 to 5 change only the two counters; no moraledecrease call follows them.
    /// </summary>
    void p6killp2()
    {
        player6kills++;
        player2deaths++;

    }

    void p6killp3()
    {
        player6kills++;
        player3deaths++;

    }

    void p6killp4()
    {
        player6kills++;
        player4deaths++;

    }

    void p6killp5()
    {
        player6kills++;
        player5deaths++;

    }

    /// <summary>
    /// moraledecrease runs once, between the player 1 pair and the player 2 pair. player6kills ends
    /// 2 higher and each victim's death counter ends 1 higher.
    /// </summary>
    void p6killp1n2()
    {
        player6kills++;
        player1deaths++;
        moraledecrease();

        player6kills++;
        player2deaths++;

    }

    void p6killp1n3()
    {
        player6kills++;
        player1deaths++;
        moraledecrease();

        player6kills++;
        player3deaths++;

    }

    void p6killp1n4()
    {
        player6kills++;
        player1deaths++;
        moraledecrease();

        player6kills++;
        player4deaths++;

    }

    void p6killp1n5()
    {
        player6kills++;
        player1deaths++;
        moraledecrease();

        player6kills++;
        player5deaths++;

    }

    /// <summary>
    /// Neither victim is player 1, so this pair of kills never reaches moraledecrease.
    /// </summary>
    void p6killp2n3()
    {
        player6kills++;
        player2deaths++;

        player6kills++;
        player3deaths++;

    }

    void p6killp2n4()
    {
        player6kills++;
        player2deaths++;

        player6kills++;
        player4deaths++;

    }

    void p6killp2n5()
    {
        player6kills++;
        player2deaths++;

        player6kills++;
        player5deaths++;

    }

    void p6killp3n4()
    {
        player6kills++;
        player3deaths++;

        player6kills++;
        player4deaths++;

    }

    void p6killp3n5()
    {
        player6kills++;
        player3deaths++;

        player6kills++;
        player5deaths++;

    }

    void p6killp4n5()
    {
        player6kills++;
        player4deaths++;

        player6kills++;
        player5deaths++;

    }

    /// <summary>
    /// Three kills but only one moraledecrease call, because player 1 appears once among the
    /// victims. Morale handling is tied to player 1's death, not to the kill count.
    /// </summary>
    void p6killp1n2n3()
    {
        player6kills++;
        player1deaths++;
        moraledecrease();

        player6kills++;
        player2deaths++;

        player6kills++;
        player3deaths++;

    }

    void p6killp1n2n4()
    {
        player6kills++;
        player1deaths++;
        moraledecrease();

        player6kills++;
        player2deaths++;

        player6kills++;
        player4deaths++;

    }

    void p6killp1n2n5()
    {
        player6kills++;
        player1deaths++;
        moraledecrease();

        player6kills++;
        player2deaths++;

        player6kills++;
        player5deaths++;

    }

    void p6killp2n3n4()
    {
        player6kills++;
        player2deaths++;

        player6kills++;
        player3deaths++;

        player6kills++;
        player4deaths++;

    }

    void p6killp3n4n5()
    {
        player6kills++;
        player3deaths++;

        player6kills++;
        player4deaths++;

        player6kills++;
        player5deaths++;

    }

    /// <summary>
    /// The increments run in the order 5, 1, 4. moraledecrease therefore fires after player5deaths
    /// and player1deaths have risen but before player4deaths has.
    /// </summary>
    void p6killp5n1n4()
    {
        player6kills++;
        player5deaths++;

        player6kills++;
        player1deaths++;
        moraledecrease();

        player6kills++;
        player4deaths++;

    }

    /// <summary>
    /// Four kills with one moraledecrease call. From zero, player6kills reaches 4 and each of
    /// players 1 to 4 has one death.
    /// </summary>
    void p6killp1n2n3n4()
    {
        player6kills++;
        player1deaths++;
        moraledecrease();

        player6kills++;
        player2deaths++;

        player6kills++;
        player3deaths++;

        player6kills++;
        player4deaths++;

    }

    /// <summary>
    /// Player 5's death is recorded first even though the name lists it last. No victim is player
    /// 1, so the four pairs touch only counters and their order does not change the totals.
    /// </summary>
    void p6killp2n3n4n5()
    {
        player6kills++;
        player5deaths++;

        player6kills++;
        player2deaths++;

        player6kills++;
        player3deaths++;

        player6kills++;
        player4deaths++;

    }

    /// <summary>
    /// Player 7's set repeats player 6's shapes with player7kills as the killer's counter. Every
    /// helper in it whose victims include player 1 calls moraledecrease once.
    /// </summary>
    void p7killp1()
    {
        player7kills++;
        player1deaths++;
        moraledecrease();

    }

    void p7killp2()
    {
        player7kills++;
        player2deaths++;

    }

    void p7killp3()
    {
        player7kills++;
        player3deaths++;

    }

    void p7killp4()
    {
        player7kills++;
        player4deaths++;

    }

    void p7killp5()
    {
        player7kills++;
        player5deaths++;

    }

    /// <summary>
    /// player7kills rises by 2. moraledecrease runs after player1deaths is raised and before
    /// player2deaths is.
    /// </summary>
    void p7killp1n2()
    {
        player7kills++;
        player1deaths++;
        moraledecrease();

        player7kills++;
        player2deaths++;

    }

    void p7killp1n3()
    {
        player7kills++;
        player1deaths++;
        moraledecrease();

        player7kills++;
        player3deaths++;

    }

    void p7killp1n4()
    {
        player7kills++;
        player1deaths++;
        moraledecrease();

        player7kills++;
        player4deaths++;

    }

    void p7killp1n5()
    {
        player7kills++;
        player1deaths++;
        moraledecrease();

        player7kills++;
        player5deaths++;

    }

    void p7killp2n3()
    {
        player7kills++;
        player2deaths++;

        player7kills++;
        player3deaths++;

    }

    void p7killp2n4()
    {
        player7kills++;
        player2deaths++;

        player7kills++;
        player4deaths++;

    }

    void p7killp2n5()
    {
        player7kills++;
        player2deaths++;

        player7kills++;
        player5deaths++;

    }

    void p7killp3n4()
    {
        player7kills++;
        player3deaths++;

        player7kills++;
        player4deaths++;

    }

    void p7killp3n5()
    {
        player7kills++;
        player3deaths++;

        player7kills++;
        player5deaths++;

    }

    void p7killp4n5()
    {
        player7kills++;
        player4deaths++;

        player7kills++;
        player5deaths++;

    }

    void p7killp1n2n3()
    {
        player7kills++;
        player1deaths++;
        moraledecrease();

        player7kills++;
        player2deaths++;

        player7kills++;
        player3deaths++;

    }

    void p7killp1n2n4()
    {
        player7kills++;
        player1deaths++;
        moraledecrease();

        player7kills++;
        player2deaths++;

        player7kills++;
        player4deaths++;

    }

    void p7killp1n2n5()
    {
        player7kills++;
        player1deaths++;
        moraledecrease();

        player7kills++;
        player2deaths++;

        player7kills++;
        player5deaths++;

    }

    void p7killp2n3n4()
    {
        player7kills++;
        player2deaths++;

        player7kills++;
        player3deaths++;

        player7kills++;
        player4deaths++;

    }

    void p7killp3n4n5()
    {
        player7kills++;
        player3deaths++;

        player7kills++;
        player4deaths++;

        player7kills++;
        player5deaths++;

    }

    /// <summary>
    /// The order 5, 1, 4 puts the morale call in the middle, after two death counters have moved
    /// and before the third.
    /// </summary>
    void p7killp5n1n4()
    {
        player7kills++;
        player5deaths++;

        player7kills++;
        player1deaths++;
        moraledecrease();

        player7kills++;
        player4deaths++;

    }

    void p7killp1n2n3n4()
    {
        player7kills++;
        player1deaths++;
        moraledecrease();

        player7kills++;
        player2deaths++;

        player7kills++;
        player3deaths++;

        player7kills++;
        player4deaths++;

    }

    /// <summary>
    /// Player 5's death is counted first. There is no morale call because player 1 is not among the
    /// victims.
    /// </summary>
    void p7killp2n3n4n5()
    {
        player7kills++;
        player5deaths++;

        player7kills++;
        player2deaths++;

        player7kills++;
        player3deaths++;

        player7kills++;
        player4deaths++;

    }

    /// <summary>
    /// Player 8's set follows the same pattern; only player8kills differs as the credited counter.
    /// </summary>
    void p8killp1()
    {
        player8kills++;
        player1deaths++;
        moraledecrease();

    }

    void p8killp2()
    {
        player8kills++;
        player2deaths++;

    }

    /// <summary>
    /// A plain counter pair; player 3's death triggers nothing further.
    /// </summary>
    void p8killp3()
    {
        player8kills++;
        player3deaths++;

    }

    void p8killp4()
    {
        player8kills++;
        player4deaths++;

    }

    void p8killp5()
    {
        player8kills++;
        player5deaths++;

    }

    void p8killp1n2()
    {
        player8kills++;
        player1deaths++;
        moraledecrease();

        player8kills++;
        player2deaths++;

    }

    void p8killp1n3()
    {
        player8kills++;
        player1deaths++;
        moraledecrease();

        player8kills++;
        player3deaths++;

    }

    void p8killp1n4()
    {
        player8kills++;
        player1deaths++;
        moraledecrease();

        player8kills++;
        player4deaths++;

    }

    void p8killp1n5()
    {
        player8kills++;
        player1deaths++;
        moraledecrease();

        player8kills++;
        player5deaths++;

    }

    void p8killp2n3()
    {
        player8kills++;
        player2deaths++;

        player8kills++;
        player3deaths++;

    }

    void p8killp2n4()
    {
        player8kills++;
        player2deaths++;

        player8kills++;
        player4deaths++;

    }

    void p8killp2n5()
    {
        player8kills++;
        player2deaths++;

        player8kills++;
        player5deaths++;

    }

    void p8killp3n4()
    {
        player8kills++;
        player3deaths++;

        player8kills++;
        player4deaths++;

    }

    void p8killp3n5()
    {
        player8kills++;
        player3deaths++;

        player8kills++;
        player5deaths++;

    }

    void p8killp4n5()
    {
        player8kills++;
        player4deaths++;

        player8kills++;
        player5deaths++;

    }

    void p8killp1n2n3()
    {
        player8kills++;
        player1deaths++;
        moraledecrease();

        player8kills++;
        player2deaths++;

        player8kills++;
        player3deaths++;

    }

    void p8killp1n2n4()
    {
        player8kills++;
        player1deaths++;
        moraledecrease();

        player8kills++;
        player2deaths++;

        player8kills++;
        player4deaths++;

    }

    void p8killp1n2n5()
    {
        player8kills++;
        player1deaths++;
        moraledecrease();

        player8kills++;
        player2deaths++;

        player8kills++;
        player5deaths++;

    }

    void p8killp2n3n4()
    {
        player8kills++;
        player2deaths++;

        player8kills++;
        player3deaths++;

        player8kills++;
        player4deaths++;

    }

    void p8killp3n4n5()
    {
        player8kills++;
        player3deaths++;

        player8kills++;
        player4deaths++;

        player8kills++;
        player5deaths++;

    }

    /// <summary>
    /// As with players 6 and 7, moraledecrease runs between the player 1 pair and the player 4
    /// pair.
    /// </summary>
    void p8killp5n1n4()
    {
        player8kills++;
        player5deaths++;

        player8kills++;
        player1deaths++;
        moraledecrease();

        player8kills++;
        player4deaths++;

    }

    void p8killp1n2n3n4()
    {
        player8kills++;
        player1deaths++;
        moraledecrease();

        player8kills++;
        player2deaths++;

        player8kills++;
        player3deaths++;

        player8kills++;
        player4deaths++;

    }

    void p8killp2n3n4n5()
    {
        player8kills++;
        player5deaths++;

        player8kills++;
        player2deaths++;

        player8kills++;
        player3deaths++;

        player8kills++;
        player4deaths++;

    }

    /// <summary>
    /// Player 9's set follows the same pattern; only the helpers naming player 1 call
    /// moraledecrease.
    /// </summary>
    void p9killp1()
    {
        player9kills++;
        player1deaths++;
        moraledecrease();

    }

    void p9killp2()
    {
        player9kills++;
        player2deaths++;

    }

    void p9killp3()
    {
        player9kills++;
        player3deaths++;

    }

    void p9killp4()
    {
        player9kills++;
        player4deaths++;

    }

    void p9killp5()
    {
        player9kills++;
        player5deaths++;

    }

    /// <summary>
    /// Two kills, one morale call: from zero, player9kills becomes 2 and player1deaths and
    /// player2deaths become 1 each.
    /// </summary>
    void p9killp1n2()
    {
        player9kills++;
        player1deaths++;
        moraledecrease();

        player9kills++;
        player2deaths++;

    }

    void p9killp1n3()
    {
        player9kills++;
        player1deaths++;
        moraledecrease();

        player9kills++;
        player3deaths++;

    }

    void p9killp1n4()
    {
        player9kills++;
        player1deaths++;
        moraledecrease();

        player9kills++;
        player4deaths++;

    }

    void p9killp1n5()
    {
        player9kills++;
        player1deaths++;
        moraledecrease();

        player9kills++;
        player5deaths++;

    }

    void p9killp2n3()
    {
        player9kills++;
        player2deaths++;

        player9kills++;
        player3deaths++;

    }

    void p9killp2n4()
    {
        player9kills++;
        player2deaths++;

        player9kills++;
        player4deaths++;

    }

    void p9killp2n5()
    {
        player9kills++;
        player2deaths++;

        player9kills++;
        player5deaths++;

    }

    void p9killp3n4()
    {
        player9kills++;
        player3deaths++;

        player9kills++;
        player4deaths++;

    }

    void p9killp3n5()
    {
        player9kills++;
        player3deaths++;

        player9kills++;
        player5deaths++;

    }

    void p9killp4n5()
    {
        player9kills++;
        player4deaths++;

        player9kills++;
        player5deaths++;

    }

    /// <summary>
    /// Three victims including player 1 give player9kills +3 and exactly one moraledecrease call.
    /// </summary>
    void p9killp1n2n3()
    {
        player9kills++;
        player1deaths++;
        moraledecrease();

        player9kills++;
        player2deaths++;

        player9kills++;
        player3deaths++;

    }

    void p9killp1n2n4()
    {
        player9kills++;
        player1deaths++;
        moraledecrease();

        player9kills++;
        player2deaths++;

        player9kills++;
        player4deaths++;

    }

    void p9killp1n2n5()
    {
        player9kills++;
        player1deaths++;
        moraledecrease();

        player9kills++;
        player2deaths++;

        player9kills++;
        player5deaths++;

    }

    void p9killp2n3n4()
    {
        player9kills++;
        player2deaths++;

        player9kills++;
        player3deaths++;

        player9kills++;
        player4deaths++;

    }

    void p9killp3n4n5()
    {
        player9kills++;
        player3deaths++;

        player9kills++;
        player4deaths++;

        player9kills++;
        player5deaths++;

    }

    /// <summary>
    /// As in the other killers' 5-1-4 helpers, the morale call falls between the deaths of players
    /// 1 and 4.
    /// </summary>
    void p9killp5n1n4()
    {
        player9kills++;
        player5deaths++;

        player9kills++;
        player1deaths++;
        moraledecrease();

        player9kills++;
        player4deaths++;

    }

    void p9killp1n2n3n4()
    {
        player9kills++;
        player1deaths++;
        moraledecrease();

        player9kills++;
        player2deaths++;

        player9kills++;
        player3deaths++;

        player9kills++;
        player4deaths++;

    }

    void p9killp2n3n4n5()
    {
        player9kills++;
        player5deaths++;

        player9kills++;
        player2deaths++;

        player9kills++;
        player3deaths++;

        player9kills++;
        player4deaths++;

    }

    /// <summary>
    /// Player 10's set closes the pattern, crediting player10kills.
    /// </summary>
    void p10killp1()
    {
        player10kills++;
        player1deaths++;
        moraledecrease();

    }

    void p10killp2()
    {
        player10kills++;
        player2deaths++;

    }

    void p10killp3()
    {
        player10kills++;
        player3deaths++;

    }

    void p10killp4()
    {
        player10kills++;
        player4deaths++;

    }

    void p10killp5()
    {
        player10kills++;
        player5deaths++;

    }

    /// <summary>
    /// Two kills for player 10, with moraledecrease between the two victims' death counts.
    /// </summary>
    void p10killp1n2()
    {
        player10kills++;
        player1deaths++;
        moraledecrease();

        player10kills++;
        player2deaths++;

    }

    void p10killp1n3()
    {
        player10kills++;
        player1deaths++;
        moraledecrease();

        player10kills++;
        player3deaths++;

    }

    void p10killp1n4()
    {
        player10kills++;
        player1deaths++;
        moraledecrease();

        player10kills++;
        player4deaths++;

    }

    void p10killp1n5()
    {
        player10kills++;
        player1deaths++;
        moraledecrease();

        player10kills++;
        player5deaths++;

    }

    void p10killp2n3()
    {
        player10kills++;
        player2deaths++;

        player10kills++;
        player3deaths++;

    }

    void p10killp2n4()
    {
        player10kills++;
        player2deaths++;

        player10kills++;
        player4deaths++;

    }

    void p10killp2n5()
    {
        player10kills++;
        player2deaths++;

        player10kills++;
        player5deaths++;

    }

    void p10killp3n4()
    {
        player10kills++;
        player3deaths++;

        player10kills++;
        player4deaths++;

    }

    void p10killp3n5()
    {
        player10kills++;
        player3deaths++;

        player10kills++;
        player5deaths++;

    }

    void p10killp4n5()
    {
        player10kills++;
        player4deaths++;

        player10kills++;
        player5deaths++;

    }

    void p10killp1n2n3()
    {
        player10kills++;
        player1deaths++;
        moraledecrease();

        player10kills++;
        player2deaths++;

        player10kills++;
        player3deaths++;

    }

    void p10killp1n2n4()
    {
        player10kills++;
        player1deaths++;
        moraledecrease();

        player10kills++;
        player2deaths++;

        player10kills++;
        player4deaths++;

    }

    void p10killp1n2n5()
    {
        player10kills++;
        player1deaths++;
        moraledecrease();

        player10kills++;
        player2deaths++;

        player10kills++;
        player5deaths++;

    }

    void p10killp2n3n4()
    {
        player10kills++;
        player2deaths++;

        player10kills++;
        player3deaths++;

        player10kills++;
        player4deaths++;

    }

    void p10killp3n4n5()
    {
        player10kills++;
        player3deaths++;

        player10kills++;
        player4deaths++;

        player10kills++;
        player5deaths++;

    }

    void p10killp5n1n4()
    {
        player10kills++;
        player5deaths++;

        player10kills++;
        player1deaths++;
        moraledecrease();

        player10kills++;
        player4deaths++;

    }

    /// <summary>
    /// Four kills for player 10 and one moraledecrease call. From zero, player10kills becomes 4.
    /// </summary>
    void p10killp1n2n3n4()
    {
        player10kills++;
        player1deaths++;
        moraledecrease();

        player10kills++;
        player2deaths++;

        player10kills++;
        player3deaths++;

        player10kills++;
        player4deaths++;

    }

    /// <summary>
    /// Player 5's death again comes first. There is no morale call, so only the five counters
    /// change.
    /// </summary>
    void p10killp2n3n4n5()
    {
        player10kills++;
        player5deaths++;

        player10kills++;
        player2deaths++;

        player10kills++;
        player3deaths++;

        player10kills++;
        player4deaths++;

    }

    /// <summary>
    /// Plays one exchange from 20 fixed scripts. rundan is drawn once, then each if compares it
    /// with one case number. None of the helpers defined alongside this method assigns rundan, so
    /// the draw alone picks which block's kills are recorded. The scripts differ in length and in
    /// which helpers they call, so one call can add anywhere from five to ten helper calls' worth
    /// of kills.
    /// </summary>
    void lag1even1()
    {
        // Random.Range with int arguments excludes the upper bound, so rundan is 1 to 20, each
        // with a 1-in-20 (5%) chance. Raising the upper bound without adding matching blocks would
        // leave some draws running no block.
        rundan = UnityEngine.Random.Range(1, 21);
        // Case 1: p7killp1 raises player7kills and player1deaths and calls moraledecrease.
        // p9killp3 and p9killp4 together give player9kills +2. p5killp8 and p5killp10 give
        // player5kills +2.
        if (rundan == 1)
        {
            p1killp6();
            p7killp1();
            p2killp7();
            p10killp2();
            p3killp10();
            p9killp3();
            p9killp4();
            p5killp8();
            p5killp10();
        }

        // Case 2: p8killp2 and p8killp3 give player8kills +2, and p9killp1 adds a player 1 death
        // followed by moraledecrease.
        if (rundan == 2)
        {
            p1killp6();
            p2killp7();
            p8killp2();
            p8killp3();
            p1killp10();
            p2killp8();
            p9killp1();
            p4killp9();
        }

        if (rundan == 3)
        {
            p3killp6();
            p9killp1();
            p8killp3();
            p2killp10();
            p2killp9();
            p8killp2();
            p8killp4();
            p5killp8();
        }

        if (rundan == 4)
        {
            p3killp6();
            p10killp1();
            p4killp7();
            p5killp10();
            p1killp8();
            p9killp1();
            p9killp2();
            p3killp9();
        }

        if (rundan == 5)
        {
            p3killp6();
            p7killp1();
            p9killp5();
            p7killp2();
            p3killp10();
            p4killp9();
            p3killp7();
            p4killp8();
        }

        // Case 6 mixes single kills with the four-victim p5killp7n8n9n10, which by itself adds 4
        // to player5kills and one death to each of players 7 to 10. p6killp1 calls moraledecrease.
        // p8killp2, p7killp3 and p9killp5 only move counters.
        if (rundan == 6)
        {
            p6killp1();
            p2killp6();
            p8killp2();
            p7killp3();
            p9killp5();
            p5killp7n8n9n10();
        }

        // Case 7 has ten calls, the longest script in this method.
        if (rundan == 7)
        {
            p9killp2();
            p3killp6();
            p9killp3();
            p7killp4();
            p10killp5();
            p3killp10();
            p1killp10();
            p1killp9();
            p3killp8();
            p1killp7();
        }

        // Case 8: p8killp3 and p8killp4 give player8kills +2. p10killp1 brings a moraledecrease
        // call. p5killp8n9n10 adds 3 to player5kills.
        if (rundan == 8)
        {
            p8killp3();
            p4killp6();
            p2killp7();
            p8killp4();
            p10killp1();
            p5killp8n9n10();
        }

        if (rundan == 9)
        {
            p7killp4();
            p5killp6();
            p7killp2();
            p6killp3();
            p5killp10();
            p1killp7();
            p5killp9();
            p1killp8();
        }

        if (rundan == 10)
        {
            p6killp5();
            p7killp1();
            p2killp10();
            p3killp7();
            p3killp6();
            p3killp8();
            p8killp3();
            p8killp4();
            p2killp9();
        }

        // From case 11 on, blocks use multi-victim helpers, so five or six calls cover a similar
        // number of kills. For example, p9killp1n4 adds 2 to player9kills and calls moraledecrease
        // once.
        if (rundan == 11)
        {
            p1killp6();
            p8killp3();
            p9killp1n4();
            p3killp9n10();
            p2killp7n8();
        }

        if (rundan == 12)
        {
            p1killp6();
            p8killp3();
            p9killp1n2();
            p3killp7n8();
            p2killp9n10();
        }

        if (rundan == 13)
        {
            p1killp6();
            p8killp3();
            p9killp1n2();
            p4killp8n9n10();
            p5killp7();
        }

        // Case 14: p9killp4n5 gives player9kills +2 without a morale call, since neither victim is
        // player 1. p4killp8n9n10 adds 3 to player4kills.
        if (rundan == 14)
        {
            p3killp6();
            p8killp3();
            p9killp4n5();
            p4killp8n9n10();
            p1killp7();
        }

        if (rundan == 15)
        {
            p3killp6();
            p8killp5();
            p9killp1n3();
            p4killp7n8n9();
            p2killp10();
        }

        if (rundan == 16)
        {
            p3killp8();
            p6killp3();
            p9killp1n2();
            p4killp6n7n9();
            p5killp10();
        }

        if (rundan == 17)
        {
            p8killp2();
            p6killp3();
            p4killp7n8();
            p9killp1();
            p4killp9n10();
            p5killp6();
        }

        if (rundan == 18)
        {
            p8killp3();
            p6killp1();
            p4killp7n8();
            p9killp4n5();
            p3killp6n9();
            p2killp10();
        }

        if (rundan == 19)
        {
            p8killp3();
            p6killp1();
            p3killp7n8();
            p9killp2();
            p5killp6();
            p4killp9n10();
        }

        // Case 20: p8killp5 adds one kill for player 8. p9killp2n3 adds 2 to player9kills, with
        // deaths for players 2 and 3 and no morale call.
        if (rundan == 20)
        {
            p8killp5();
            p6killp1();
            p3killp7n8();
            p9killp2n3();
            p4killp10n6n9();
        }

    }

    /// <summary>
    /// Same mechanism as lag1even1, but with 70 scripts. rundan is drawn once and selects the
    /// single block whose helpers run. Each script here has three to five calls and mostly chains
    /// two-, three- and four-victim helpers.
    /// </summary>
    void lag1precis1()
    {
        // The int overload excludes 71, so rundan is 1 to 70, each with about a 1.4% (1 in 70)
        // chance.
        rundan = UnityEngine.Random.Range(1, 71);
        // Case 1: p10killp1n2 adds 2 to player10kills and calls moraledecrease once. p5killp10
        // adds one kill for player 5 and one death for player 10.
        if (rundan == 1)
        {
            p1killp6n7();
            p2killp8n9();
            p10killp1n2();
            p5killp10();
        }

        if (rundan == 2)
        {
            p1killp6n8();
            p2killp7();
            p9killp1n2();
            p5killp9();
            p3killp10();
        }

        if (rundan == 3)
        {
            p5killp7();
            p8killp4n5();
            p1killp6n9();
            p2killp10();
            p3killp8();
        }

        if (rundan == 4)
        {
            p1killp7();
            p3killp8();
            p2killp9();
            p1killp6n10();
        }

        if (rundan == 5)
        {
            p1killp10();
            p1killp7n8();
            p2killp6n9();
        }

        if (rundan == 6)
        {
            p2killp10();
            p1killp7n9();
            p2killp6();
            p5killp8();
        }

        if (rundan == 7)
        {
            p3killp6();
            p1killp7n10();
            p2killp8n9();
        }

        if (rundan == 8)
        {
            p4killp7();
            p1killp8n9();
            p3killp10();
            p1killp6();
        }

        if (rundan == 9)
        {
            p5killp9();
            p1killp8n10();
            p2killp7();
            p2killp6();
        }

        // Case 10: p7killp2n3 gives player7kills +2. p5killp6n7n8 gives player5kills +3, with one
        // death each for players 6, 7 and 8.
        if (rundan == 10)
        {
            p1killp9n10();
            p7killp2n3();
            p5killp6n7n8();
        }

        if (rundan == 11)
        {
            p2killp6n7();
            p1killp8n9();
            p10killp1n2();
            p5killp10();
        }

        if (rundan == 12)
        {
            p2killp6n8();
            p3killp7();
            p9killp1n2();
            p5killp9();
            p3killp10();
        }

        if (rundan == 13)
        {
            p1killp7();
            p8killp1n4();
            p2killp6n9();
            p2killp10();
            p5killp8();
        }

        if (rundan == 14)
        {
            p2killp7();
            p3killp8();
            p2killp9();
            p2killp6n10();
        }

        if (rundan == 15)
        {
            p2killp10();
            p2killp7n8();
            p3killp6n9();
        }

        if (rundan == 16)
        {
            p4killp10();
            p2killp7n9();
            p1killp6();
            p1killp8();
        }

        if (rundan == 17)
        {
            p5killp6();
            p2killp7n10();
            p2killp8n9();
        }

        if (rundan == 18)
        {
            p3killp7();
            p2killp8n9();
            p5killp10();
            p3killp6();
        }

        if (rundan == 19)
        {
            p2killp8n10();
            p5killp7();
            p5killp6();
            p2killp9();
        }

        // Case 20: p6killp2n3 gives player6kills +2 with no morale call. p4killp6n7n8 gives
        // player4kills +3.
        if (rundan == 20)
        {
            p2killp9n10();
            p6killp2n3();
            p4killp6n7n8();
        }

        if (rundan == 21)
        {
            p3killp6n7();
            p1killp8n9();
            p10killp1n3();
            p2killp10();
        }

        if (rundan == 22)
        {
            p3killp6n8();
            p3killp7();
            p9killp1n2();
            p5killp9();
            p3killp10();
        }

        if (rundan == 23)
        {
            p5killp7();
            p8killp4n5();
            p3killp6n9();
            p2killp10();
            p1killp8();
        }

        if (rundan == 24)
        {
            p3killp7();
            p3killp8();
            p2killp9();
            p3killp6n10();
        }

        if (rundan == 25)
        {
            p3killp10();
            p3killp7n8();
            p1killp6n9();
        }

        if (rundan == 26)
        {
            p2killp10();
            p3killp7n9();
            p5killp6();
            p5killp8();
        }

        if (rundan == 27)
        {
            p1killp6();
            p3killp7n10();
            p2killp8n9();
            p2killp6();
        }

        if (rundan == 28)
        {
            p2killp7();
            p3killp8n9();
            p1killp10();
            p3killp6();
        }

        if (rundan == 29)
        {
            p3killp8n10();
            p1killp7();
            p3killp6();
            p2killp9();
        }

        if (rundan == 30)
        {
            p3killp9n10();
            p7killp2n3();
            p1killp6n7n8();
        }

        if (rundan == 31)
        {
            p4killp6n7();
            p1killp8n9();
            p10killp1n2();
            p5killp10();
        }

        if (rundan == 32)
        {
            p4killp6n8();
            p3killp7();
            p9killp1n2();
            p5killp9();
            p4killp10();
        }

        // Case 33: p8killp1n2 is the morale trigger here, raising player1deaths and then calling
        // moraledecrease.
        if (rundan == 33)
        {
            p5killp7();
            p8killp1n2();
            p4killp6n9();
            p2killp10();
            p1killp8();
        }

        if (rundan == 34)
        {
            p5killp7();
            p3killp8();
            p2killp9();
            p4killp6n10();
        }

        if (rundan == 35)
        {
            p4killp10();
            p4killp7n8();
            p5killp6n9();
        }

        if (rundan == 36)
        {
            p3killp10();
            p4killp7n9();
            p2killp6();
            p2killp8();
        }

        if (rundan == 37)
        {
            p2killp6();
            p4killp7n10();
            p2killp8n9();
        }

        if (rundan == 38)
        {
            p1killp7();
            p4killp8n9();
            p1killp10();
            p3killp6();
        }

        if (rundan == 39)
        {
            p4killp8n10();
            p1killp7();
            p2killp6();
            p2killp9();
        }

        if (rundan == 40)
        {
            p4killp9n10();
            p7killp1n2();
            p3killp6n7n8();
        }

        if (rundan == 41)
        {
            p5killp6n7();
            p1killp8n9();
            p10killp1n4();
            p2killp10();
        }

        // Case 42 calls p5killp6n8 last. Because these helpers only add to counters, the position
        // of that call in the block does not change the totals it contributes.
        if (rundan == 42)
        {
            p3killp7();
            p5killp9();
            p9killp1n2();
            p4killp10();
            p5killp6n8();
        }

        if (rundan == 43)
        {
            p5killp6n9();
            p8killp4n5();
            p3killp7();
            p2killp10();
            p1killp8();
        }

        if (rundan == 44)
        {
            p1killp7();
            p3killp8();
            p2killp9();
            p5killp6n10();
        }

        if (rundan == 45)
        {
            p5killp10();
            p5killp7n8();
            p4killp6n9();
        }

        if (rundan == 46)
        {
            p3killp10();
            p5killp7n9();
            p3killp6();
            p3killp8();
        }

        if (rundan == 47)
        {
            p1killp6();
            p5killp7n10();
            p2killp8n9();
        }

        if (rundan == 48)
        {
            p4killp7();
            p5killp8n9();
            p4killp10();
            p1killp6();
        }

        if (rundan == 49)
        {
            p5killp8n10();
            p4killp7();
            p2killp6();
            p4killp9();
        }

        if (rundan == 50)
        {
            p5killp9n10();
            p7killp1n3();
            p2killp6n7n8();
        }

        // Cases 51 to 55 rotate the killer of the 6-7-8 triple sweep through players 1 to 5. Each
        // case adds one double kill by player 9 or 10 and a 9-10 sweep by the next player. In
        // cases 51 to 54 the double kill includes player 1, so moraledecrease runs; case 55's
        // p10killp2n3 does not call it.
        if (rundan == 51)
        {
            p1killp6n7n8();
            p9killp1n5();
            p2killp9n10();
        }

        if (rundan == 52)
        {
            p2killp6n7n8();
            p9killp1n5();
            p3killp9n10();
        }

        if (rundan == 53)
        {
            p3killp6n7n8();
            p10killp1n5();
            p4killp9n10();
        }

        if (rundan == 54)
        {
            p4killp6n7n8();
            p9killp1n3();
            p5killp9n10();
        }

        if (rundan == 55)
        {
            p5killp6n7n8();
            p10killp2n3();
            p1killp9n10();
        }

        // Cases 56 to 60 give the 8-9-10 triple sweep to players 1 to 5 in turn. Each adds a
        // double kill by player 6 or 7 and a 6-7 pair for the next player. Cases 56 to 59 include
        // player 1's death, but case 60's p7killp3n4 does not.
        if (rundan == 56)
        {
            p1killp8n9n10();
            p6killp1n3();
            p2killp6n7();
        }

        if (rundan == 57)
        {
            p2killp8n9n10();
            p6killp1n2();
            p3killp6n7();
        }

        if (rundan == 58)
        {
            p3killp8n9n10();
            p7killp1n3();
            p4killp6n7();
        }

        if (rundan == 59)
        {
            p4killp8n9n10();
            p7killp1n3();
            p5killp6n7();
        }

        if (rundan == 60)
        {
            p5killp8n9n10();
            p7killp3n4();
            p1killp6n7();
        }

        // Cases 61 to 65 keep the 8-9-10 sweep and replace the double kill with one single kill
        // each by players 6 and 7. moraledecrease runs only in cases 61, 62 and 64, where p6killp1
        // or p7killp1 is called.
        if (rundan == 61)
        {
            p1killp8n9n10();
            p6killp1();
            p7killp3();
            p2killp6n7();
        }

        if (rundan == 62)
        {
            p2killp8n9n10();
            p6killp1();
            p7killp4();
            p3killp6n7();
        }

        if (rundan == 63)
        {
            p3killp8n9n10();
            p6killp2();
            p7killp5();
            p4killp6n7();
        }

        if (rundan == 64)
        {
            p4killp8n9n10();
            p6killp2();
            p7killp1();
            p5killp6n7();
        }

        if (rundan == 65)
        {
            p5killp8n9n10();
            p6killp4();
            p7killp5();
            p1killp6n7();
        }

        // Cases 66 to 70 each use one four-victim sweep with a few single kills around it. In case
        // 66, p6killp5 adds one to player6kills and one to player5deaths.
        if (rundan == 66)
        {
            p6killp5();
            p1killp7n8n9n10();
            p2killp6();
        }

        if (rundan == 67)
        {
            p6killp3();
            p2killp7n8n9n10();
            p5killp6();
        }

        if (rundan == 68)
        {
            p6killp5();
            p3killp6n7n8n9();
            p4killp10();
        }

        if (rundan == 69)
        {
            p6killp1();
            p4killp7n8n9n10();
            p3killp6();
        }

        // Case 70: p10killp3 adds one to player10kills and player3deaths. p5killp6n7n8n9 adds 4 to
        // player5kills and one death to each of players 6 to 9.
        if (rundan == 70)
        {
            p10killp3();
            p5killp6n7n8n9();
            p1killp10();
        }

    }
}
