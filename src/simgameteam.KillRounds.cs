using UnityEngine;

public partial class simgameteam : MonoBehaviour
{
    /// <summary>
    /// Rolls one of 70 fixed rounds and runs that round's calls from top to bottom. In every call
    /// made here, the number after the first p is 1 to 5 and the numbers after kill are 6 to 10;
    /// lag2smek1 below uses the mirrored layout. The roll is stored in the field rundan rather than
    /// in a local, so its last value stays on the object after the method returns.
    /// </summary>
    void lag1smek1()
    {
        // UnityEngine.Random.Range with int arguments excludes the upper bound, so this yields 1
        // to 70 inclusive, each with chance 1/70. Adding a round means raising the 71 as well; a
        // block numbered 71 would never be reached with the current bound.
        rundan = Random.Range(1, 71);

        // The blocks are separate if statements, not an else-if chain. Exactly one runs per call
        // only as long as none of the called methods assigns rundan; if one did, a later block
        // whose number matched the new value would also run in the same pass.
        if (rundan == 1)
        {
            // Blocks 1 to 50 follow a grid. For block b, (b - 1) / 10 picks the first player p1 to
            // p5, and (b - 1) % 10 picks one of the ten pairs 6n7, 6n8, 6n9, 6n10, 7n8, 7n9, 7n10,
            // 8n9, 8n10, 9n10, in that order. Block 1 gives p1 with 6n7, the call below. Block 23
            // gives 22 / 10 = 2, so p3, and pair index 2, so 6n9, which matches p3killp6n9 there.
            // The other calls in each block don't follow this pattern.
            p1killp6n7();
            p2killp8n9();
            p5killp10();
        }
        if (rundan == 2)
        {
            p1killp6n8();
            p2killp7();
            p5killp9();
            p3killp10();
        }
        if (rundan == 3)
        {
            p5killp7();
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
        if (rundan == 10)
        {
            // The pair 9n10 ends each group of ten. Blocks 10, 20, 30, 40 and 50 hold only two
            // calls each: that pair and a three-target 6n7n8 call, so together they name all of 6
            // to 10.
            p1killp9n10();
            p5killp6n7n8();
        }
        if (rundan == 11)
        {
            // Block 11 starts the second group of ten, where the grid call moves to p2. The groups
            // continue with p3 from 21, p4 from 31 and p5 from 41.
            p2killp6n7();
            p1killp8n9();
            p5killp10();
        }
        if (rundan == 12)
        {
            p2killp6n8();
            p3killp7();
            p5killp9();
            p3killp10();
        }
        if (rundan == 13)
        {
            p1killp7();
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
        if (rundan == 20)
        {
            p2killp9n10();
            p4killp6n7n8();
        }
        if (rundan == 21)
        {
            p3killp6n7();
            p1killp8n9();
            p2killp10();
        }
        if (rundan == 22)
        {
            p3killp6n8();
            p3killp7();
            p5killp9();
            p3killp10();
        }
        if (rundan == 23)
        {
            p5killp7();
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
            p1killp6n7n8();
        }
        if (rundan == 31)
        {
            p4killp6n7();
            p1killp8n9();
            p5killp10();
        }
        if (rundan == 32)
        {
            p4killp6n8();
            p3killp7();
            p5killp9();
            p4killp10();
        }
        if (rundan == 33)
        {
            p5killp7();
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
            p3killp6n7n8();
        }
        if (rundan == 41)
        {
            p5killp6n7();
            p1killp8n9();
            p2killp10();
        }
        if (rundan == 42)
        {
            p3killp7();
            p5killp9();
            p4killp10();
            p5killp6n8();
        }
        if (rundan == 43)
        {
            p5killp6n9();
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
            p2killp6n7n8();
        }
        // Blocks 51 to 55 each hold a 6n7n8 call and a 9n10 call. The leader of the 6n7n8 call
        // steps from p1 to p5, and the 9n10 call goes to the next player, wrapping from p5 back to
        // p1 at block 55.
        if (rundan == 51)
        {
            p1killp6n7n8();
            p2killp9n10();
        }
        if (rundan == 52)
        {
            p2killp6n7n8();
            p3killp9n10();
        }
        if (rundan == 53)
        {
            p3killp6n7n8();
            p4killp9n10();
        }
        if (rundan == 54)
        {
            p4killp6n7n8();
            p5killp9n10();
        }
        if (rundan == 55)
        {
            p5killp6n7n8();
            p1killp9n10();
        }
        // Blocks 56 to 60 use the same stepping with an 8n9n10 call and a 6n7 call: p1 with p2 at
        // 56, up to p5 with p1 at 60.
        if (rundan == 56)
        {
            p1killp8n9n10();
            p2killp6n7();
        }
        if (rundan == 57)
        {
            p2killp8n9n10();
            p3killp6n7();
        }
        if (rundan == 58)
        {
            p3killp8n9n10();
            p4killp6n7();
        }
        if (rundan == 59)
        {
            p4killp8n9n10();
            p5killp6n7();
        }
        if (rundan == 60)
        {
            p5killp8n9n10();
            p1killp6n7();
        }
        // Blocks 61 to 65 repeat blocks 56 to 60 call for call. Each of those five rounds
        // therefore comes up with chance 2/70 instead of 1/70, and editing one copy without the
        // other changes those odds.
        if (rundan == 61)
        {
            p1killp8n9n10();
            p2killp6n7();
        }
        if (rundan == 62)
        {
            p2killp8n9n10();
            p3killp6n7();
        }
        if (rundan == 63)
        {
            p3killp8n9n10();
            p4killp6n7();
        }
        if (rundan == 64)
        {
            p4killp8n9n10();
            p5killp6n7();
        }
        if (rundan == 65)
        {
            p5killp8n9n10();
            p1killp6n7();
        }
        // Blocks 66 to 70 each pair a four-target call with a single call, so the two calls
        // together name all of 6 to 10 once. For example, block 68 has 6n7n8n9 led by p3 plus 10
        // led by p4.
        if (rundan == 66)
        {
            p1killp7n8n9n10();
            p2killp6();
        }
        if (rundan == 67)
        {
            p2killp7n8n9n10();
            p5killp6();
        }
        if (rundan == 68)
        {
            p3killp6n7n8n9();
            p4killp10();
        }
        if (rundan == 69)
        {
            p4killp7n8n9n10();
            p3killp6();
        }
        if (rundan == 70)
        {
            p5killp6n7n8n9();
            p1killp10();
        }
    }



    /// <summary>
    /// Forwards straight to lag1even1 with no setup of its own. This mode therefore runs the same
    /// routine as lag1even1, and any change made there applies here too.
    /// </summary>
    void lag2even1()
    {
        lag1even1();
    }


    /// <summary>
    /// Uses the same 70-round layout and the same roll into rundan as lag2smek1. In each round
    /// except 40, the calls led by p6 to p10 match lag2smek1's round of the same number, in content
    /// and order. Many rounds also mix in one or two calls led by p1 to p5, which lag2smek1 never
    /// makes.
    /// </summary>
    void lag2precis1()
    {
        // Same 1 to 70 range as in the other rollers. rundan is overwritten, so any roll left
        // there by an earlier method is replaced once this runs.
        rundan = Random.Range(1, 71);


        // Blocks 1 to 39 and 41 to 50 follow lag2smek1's grid. (b - 1) / 10 picks p6 to p10, and
        // (b - 1) % 10 picks one of the ten pairs from 1 to 5, running from 1n2 to 4n5. Block 1
        // gives p6 with 1n2.
        if (rundan == 1)
        {
            // Round 1 opens with p6killp1n2 and p7killp3n4, as lag2smek1's round 1 does. The third
            // call, p5killp6n7, is the one this method adds; without it the round equals
            // lag2smek1's round 1 exactly.
            p6killp1n2();
            p7killp3n4();
            p5killp6n7();
            p10killp5();
        }
        if (rundan == 2)
        {
            p6killp1n3();
            p7killp2();
            p4killp6n7();
            p10killp4();
            p8killp5();
        }
        if (rundan == 3)
        {
            p10killp2();
            p3killp9n10();
            p6killp1n4();
            p7killp5();
            p8killp3();
        }
        if (rundan == 4)
        {
            p6killp2();
            p8killp3();
            p4killp8n9();
            p7killp4();
            p6killp1n5();
        }
        if (rundan == 5)
        {
            p6killp5();
            p6killp2n3();
            p1killp8n10();
            p7killp1n4();
        }
        if (rundan == 6)
        {
            p7killp5();
            p6killp2n4();
            p3killp8();
            p7killp1();
            p10killp3();
        }
        if (rundan == 7)
        {
            p8killp1();
            p4killp8();
            p6killp2n5();
            p7killp3n4();
        }
        if (rundan == 8)
        {
            p9killp2();
            p6killp3n4();
            p5killp9n10();
            p8killp5();
            p6killp1();
        }
        if (rundan == 9)
        {
            p10killp4();
            p6killp3n5();
            p1killp9n10();
            p7killp2();
            p7killp1();
        }
        if (rundan == 10)
        {
            p6killp4n5();
            p2killp7n8();
            p10killp1n2n3();
        }
        if (rundan == 11)
        {
            p7killp1n2();
            p6killp3n4();
            p5killp6n7();
            p10killp5();
        }
        if (rundan == 12)
        {
            p7killp1n3();
            p8killp2();
            p4killp6n7();
            p10killp4();
            p8killp5();
        }
        if (rundan == 13)
        {
            p6killp2();
            p3killp6n9();
            p7killp1n4();
            p7killp5();
            p10killp3();
        }
        if (rundan == 14)
        {
            p7killp2();
            p8killp3();
            p7killp4();
            p7killp1n5();
        }
        if (rundan == 15)
        {
            p7killp5();
            p7killp2n3();
            p4killp9();
            p4killp7();
            p8killp1n4();
        }
        if (rundan == 16)
        {
            p9killp5();
            p7killp2n4();
            p6killp1();
            p6killp3();
        }
        if (rundan == 17)
        {
            p10killp1();
            p7killp2n5();
            p4killp9();
            p4killp10();
            p7killp3n4();
        }
        if (rundan == 18)
        {
            p8killp2();
            p7killp3n4();
            p10killp5();
            p8killp1();
        }
        if (rundan == 19)
        {
            p7killp3n5();
            p10killp2();
            p4killp9();
            p10killp1();
            p7killp4();
        }
        if (rundan == 20)
        {
            p7killp4n5();
            p1killp7n8();
            p9killp1n2n3();
        }
        if (rundan == 21)
        {
            p8killp1n2();
            p6killp3n4();
            p5killp6n8();
            p7killp5();
        }
        if (rundan == 22)
        {
            p8killp1n3();
            p8killp2();
            p4killp6n9();
            p10killp4();
            p8killp5();
        }
        if (rundan == 23)
        {
            p10killp2();
            p3killp9n10();
            p8killp1n4();
            p7killp5();
            p6killp3();
        }
        if (rundan == 24)
        {
            p8killp2();
            p8killp3();
            p7killp4();
            p8killp1n5();
        }
        if (rundan == 25)
        {
            p8killp5();
            p8killp2n3();
            p6killp1n4();
        }
        if (rundan == 26)
        {
            p7killp5();
            p8killp2n4();
            p10killp1();
            p10killp3();
        }
        if (rundan == 27)
        {
            p6killp1();
            p8killp2n5();
            p7killp3n4();
            p7killp1();
        }
        if (rundan == 28)
        {
            p7killp2();
            p8killp3n4();
            p6killp5();
            p8killp1();
        }
        if (rundan == 29)
        {
            p8killp3n5();
            p6killp2();
            p8killp1();
            p7killp4();
        }
        if (rundan == 30)
        {
            p8killp4n5();
            p2killp7n8();
            p6killp1n2n3();
        }
        if (rundan == 31)
        {
            p9killp1n2();
            p6killp3n4();
            p5killp6n9();
            p10killp5();
        }
        if (rundan == 32)
        {
            p9killp1n3();
            p8killp2();
            p4killp6n7();
            p10killp4();
            p9killp5();
        }
        if (rundan == 33)
        {
            p10killp2();
            p3killp6n7();
            p9killp1n4();
            p7killp5();
            p6killp3();
        }
        if (rundan == 34)
        {
            p10killp2();
            p8killp3();
            p7killp4();
            p9killp1n5();
        }
        if (rundan == 35)
        {
            p9killp5();
            p9killp2n3();
            p10killp1n4();
        }
        if (rundan == 36)
        {
            p8killp5();
            p9killp2n4();
            p7killp1();
            p7killp3();
        }
        if (rundan == 37)
        {
            p7killp1();
            p9killp2n5();
            p7killp3n4();
        }
        if (rundan == 38)
        {
            p6killp2();
            p9killp3n4();
            p6killp5();
            p8killp1();
        }
        if (rundan == 39)
        {
            p9killp3n5();
            p6killp2();
            p7killp1();
            p7killp4();
        }
        // Round 40 sits outside the grid. It holds p9killp1n2 and p8killp3n4n5, while lag2smek1's
        // round 40 holds p9killp4n5 and p8killp1n2n3, so the same roll of 40 makes different calls
        // in the two methods.
        if (rundan == 40)
        {
            p9killp1n2();
            p4killp6n7();
            p8killp3n4n5();
        }
        if (rundan == 41)
        {
            p10killp1n2();
            p6killp3n4();
            p5killp6n9();
            p7killp5();
        }
        if (rundan == 42)
        {
            p8killp2();
            p10killp4();
            p4killp6n7();
            p9killp5();
            p10killp1n3();
        }
        if (rundan == 43)
        {
            p10killp1n4();
            p3killp9n10();
            p8killp2();
            p7killp5();
            p6killp3();
        }
        if (rundan == 44)
        {
            p6killp2();
            p8killp3();
            p7killp4();
            p10killp1n5();
        }
        if (rundan == 45)
        {
            p10killp5();
            p10killp2n3();
            p9killp1n4();
        }
        if (rundan == 46)
        {
            p8killp5();
            p10killp2n4();
            p8killp1();
            p8killp3();
        }
        if (rundan == 47)
        {
            p6killp1();
            p10killp2n5();
            p7killp3n4();
        }
        if (rundan == 48)
        {
            p9killp2();
            p10killp3n4();
            p9killp5();
            p6killp1();
        }
        if (rundan == 49)
        {
            p10killp3n5();
            p9killp2();
            p7killp1();
            p9killp4();
        }
        if (rundan == 50)
        {
            p10killp4n5();
            p2killp6n8();
            p7killp1n2n3();
        }
        // Rounds 51 to 55 keep lag2smek1's stepping of a 1n2n3 call and a 4n5 call across p6 to
        // p10. Between those two calls each round places one call led by p4 or p5.
        if (rundan == 51)
        {
            p6killp1n2n3();
            p4killp6n10();
            p7killp4n5();
        }
        if (rundan == 52)
        {
            p7killp1n2n3();
            p4killp6n10();
            p8killp4n5();
        }
        if (rundan == 53)
        {
            p8killp1n2n3();
            p5killp6n10();
            p9killp4n5();
        }
        if (rundan == 54)
        {
            p9killp1n2n3();
            p4killp6n8();
            p10killp4n5();
        }
        if (rundan == 55)
        {
            p10killp1n2n3();
            p5killp7n8();
            p6killp4n5();
        }
        // Rounds 56 to 65 keep the stepping of a 3n4n5 call and a 1n2 call, with 61 to 65
        // repeating the p6-to-p10 calls of 56 to 60. Unlike the other two rollers, the calls led
        // by p1 and p2 differ between the two copies, so no two of rounds 56 to 65 are identical
        // here. Round 56 has p1killp6n8, while round 61 has p1killp6 and p2killp8.
        if (rundan == 56)
        {
            p6killp3n4n5();
            p1killp6n8();
            p7killp1n2();
        }
        if (rundan == 57)
        {
            p7killp3n4n5();
            p1killp6n7();
            p8killp1n2();
        }
        if (rundan == 58)
        {
            p8killp3n4n5();
            p1killp6n8();
            p9killp1n2();
        }
        if (rundan == 59)
        {
            p9killp3n4n5();
            p1killp6n8();
            p10killp1n2();
        }
        if (rundan == 60)
        {
            p10killp3n4n5();
            p2killp8n9();
            p6killp1n2();
        }
        if (rundan == 61)
        {
            p6killp3n4n5();
            p1killp6();
            p2killp8();
            p7killp1n2();
        }
        if (rundan == 62)
        {
            p7killp3n4n5();
            p1killp6();
            p2killp9();
            p8killp1n2();
        }
        if (rundan == 63)
        {
            p8killp3n4n5();
            p1killp7();
            p2killp10();
            p9killp1n2();
        }
        if (rundan == 64)
        {
            p9killp3n4n5();
            p1killp7();
            p2killp6();
            p10killp1n2();
        }
        if (rundan == 65)
        {
            p10killp3n4n5();
            p1killp9();
            p2killp10();
            p6killp1n2();
        }
        // Rounds 66 to 70 match lag2smek1's four-target rounds, each with one extra call led by p1
        // or p5 placed first.
        if (rundan == 66)
        {
            p1killp10();
            p6killp2n3n4n5();
            p7killp1();
        }
        if (rundan == 67)
        {
            p1killp8();
            p7killp2n3n4n5();
            p10killp1();
        }
        if (rundan == 68)
        {
            p1killp10();
            p8killp1n2n3n4();
            p9killp5();
        }
        if (rundan == 69)
        {
            p1killp6();
            p9killp2n3n4n5();
            p8killp1();
        }
        if (rundan == 70)
        {
            p5killp8();
            p10killp1n2n3n4();
            p6killp5();
        }

    }



    /// <summary>
    /// Mirrors lag1smek1 for the other side. The roll picks one of 70 rounds, and every call made
    /// is led by p6 to p10 with targets among 1 to 5. The grid rounds 1 to 50, the stepping rounds
    /// 51 to 65 and the four-target rounds 66 to 70 sit at the same positions as in lag1smek1.
    /// </summary>
    void lag2smek1()
    {
        // Range 1 to 70, as above. Adding a round here also means raising the 71, or the new block
        // never matches.
        rundan = Random.Range(1, 71);


        // Grid for blocks 1 to 50: the leader is p(6 + (b - 1) / 10), and the pair index (b - 1) %
        // 10 runs over 1n2, 1n3, 1n4, 1n5, 2n3, 2n4, 2n5, 3n4, 3n5, 4n5. For block 37, 36 / 10 = 3
        // gives p9 and 36 % 10 = 6 gives 2n5, hence p9killp2n5 in that block.
        if (rundan == 1)
        {
            p6killp1n2();
            p7killp3n4();
            p10killp5();
        }
        if (rundan == 2)
        {
            p6killp1n3();
            p7killp2();
            p10killp4();
            p8killp5();
        }
        if (rundan == 3)
        {
            p10killp2();
            p6killp1n4();
            p7killp5();
            p8killp3();
        }
        if (rundan == 4)
        {
            p6killp2();
            p8killp3();
            p7killp4();
            p6killp1n5();
        }
        if (rundan == 5)
        {
            p6killp5();
            p6killp2n3();
            p7killp1n4();
        }
        if (rundan == 6)
        {
            p7killp5();
            p6killp2n4();
            p7killp1();
            p10killp3();
        }
        if (rundan == 7)
        {
            p8killp1();
            p6killp2n5();
            p7killp3n4();
        }
        if (rundan == 8)
        {
            p9killp2();
            p6killp3n4();
            p8killp5();
            p6killp1();
        }
        if (rundan == 9)
        {
            p10killp4();
            p6killp3n5();
            p7killp2();
            p7killp1();
        }
        // The 4n5 pair ends each group of ten and is joined by a three-target 1n2n3 call. Rounds
        // 20, 30, 40 and 50 have the same two-call shape, with different leaders.
        if (rundan == 10)
        {
            p6killp4n5();
            p10killp1n2n3();
        }
        if (rundan == 11)
        {
            // Round 11 begins p7's group of ten; each round's grid call is led by p7 through round
            // 20, by p8 from 21, by p9 from 31 and by p10 from 41.
            p7killp1n2();
            p6killp3n4();
            p10killp5();
        }
        if (rundan == 12)
        {
            p7killp1n3();
            p8killp2();
            p10killp4();
            p8killp5();
        }
        if (rundan == 13)
        {
            p6killp2();
            p7killp1n4();
            p7killp5();
            p10killp3();
        }
        if (rundan == 14)
        {
            p7killp2();
            p8killp3();
            p7killp4();
            p7killp1n5();
        }
        if (rundan == 15)
        {
            p7killp5();
            p7killp2n3();
            p8killp1n4();
        }
        if (rundan == 16)
        {
            p9killp5();
            p7killp2n4();
            p6killp1();
            p6killp3();
        }
        if (rundan == 17)
        {
            p10killp1();
            p7killp2n5();
            p7killp3n4();
        }
        if (rundan == 18)
        {
            p8killp2();
            p7killp3n4();
            p10killp5();
            p8killp1();
        }
        if (rundan == 19)
        {
            p7killp3n5();
            p10killp2();
            p10killp1();
            p7killp4();
        }
        if (rundan == 20)
        {
            p7killp4n5();
            p9killp1n2n3();
        }
        if (rundan == 21)
        {
            p8killp1n2();
            p6killp3n4();
            p7killp5();
        }
        if (rundan == 22)
        {
            p8killp1n3();
            p8killp2();
            p10killp4();
            p8killp5();
        }
        if (rundan == 23)
        {
            p10killp2();
            p8killp1n4();
            p7killp5();
            p6killp3();
        }
        if (rundan == 24)
        {
            p8killp2();
            p8killp3();
            p7killp4();
            p8killp1n5();
        }
        if (rundan == 25)
        {
            p8killp5();
            p8killp2n3();
            p6killp1n4();
        }
        if (rundan == 26)
        {
            p7killp5();
            p8killp2n4();
            p10killp1();
            p10killp3();
        }
        if (rundan == 27)
        {
            p6killp1();
            p8killp2n5();
            p7killp3n4();
            p7killp1();
        }
        if (rundan == 28)
        {
            p7killp2();
            p8killp3n4();
            p6killp5();
            p8killp1();
        }
        if (rundan == 29)
        {
            p8killp3n5();
            p6killp2();
            p8killp1();
            p7killp4();
        }
        if (rundan == 30)
        {
            p8killp4n5();
            p6killp1n2n3();
        }
        if (rundan == 31)
        {
            p9killp1n2();
            p6killp3n4();
            p10killp5();
        }
        if (rundan == 32)
        {
            p9killp1n3();
            p8killp2();
            p10killp4();
            p9killp5();
        }
        if (rundan == 33)
        {
            p10killp2();
            p9killp1n4();
            p7killp5();
            p6killp3();
        }
        if (rundan == 34)
        {
            p10killp2();
            p8killp3();
            p7killp4();
            p9killp1n5();
        }
        if (rundan == 35)
        {
            p9killp5();
            p9killp2n3();
            p10killp1n4();
        }
        if (rundan == 36)
        {
            p8killp5();
            p9killp2n4();
            p7killp1();
            p7killp3();
        }
        if (rundan == 37)
        {
            p7killp1();
            p9killp2n5();
            p7killp3n4();
        }
        if (rundan == 38)
        {
            p6killp2();
            p9killp3n4();
            p6killp5();
            p8killp1();
        }
        if (rundan == 39)
        {
            p9killp3n5();
            p6killp2();
            p7killp1();
            p7killp4();
        }
        // Here round 40 holds the grid's own 4n5 pair for p9, together with a 1n2n3 call led by
        // p8.
        if (rundan == 40)
        {
            p9killp4n5();
            p8killp1n2n3();
        }
        if (rundan == 41)
        {
            p10killp1n2();
            p6killp3n4();
            p7killp5();
        }
        if (rundan == 42)
        {
            p8killp2();
            p10killp4();
            p9killp5();
            p10killp1n3();
        }
        if (rundan == 43)
        {
            p10killp1n4();
            p8killp2();
            p7killp5();
            p6killp3();
        }
        if (rundan == 44)
        {
            p6killp2();
            p8killp3();
            p7killp4();
            p10killp1n5();
        }
        if (rundan == 45)
        {
            p10killp5();
            p10killp2n3();
            p9killp1n4();
        }
        if (rundan == 46)
        {
            p8killp5();
            p10killp2n4();
            p8killp1();
            p8killp3();
        }
        if (rundan == 47)
        {
            p6killp1();
            p10killp2n5();
            p7killp3n4();
        }
        if (rundan == 48)
        {
            p9killp2();
            p10killp3n4();
            p9killp5();
            p6killp1();
        }
        if (rundan == 49)
        {
            p10killp3n5();
            p9killp2();
            p7killp1();
            p9killp4();
        }
        if (rundan == 50)
        {
            p10killp4n5();
            p7killp1n2n3();
        }
        // Rounds 51 to 55 hold a 1n2n3 call stepping from p6 to p10 and a 4n5 call led by the next
        // player, wrapping from p10 to p6 at round 55.
        if (rundan == 51)
        {
            p6killp1n2n3();
            p7killp4n5();
        }
        if (rundan == 52)
        {
            p7killp1n2n3();
            p8killp4n5();
        }
        if (rundan == 53)
        {
            p8killp1n2n3();
            p9killp4n5();
        }
        if (rundan == 54)
        {
            p9killp1n2n3();
            p10killp4n5();
        }
        if (rundan == 55)
        {
            p10killp1n2n3();
            p6killp4n5();
        }
        // Rounds 56 to 60 step the same way with a 3n4n5 call and a 1n2 call, from p6 with p7 up
        // to p10 with p6.
        if (rundan == 56)
        {
            p6killp3n4n5();
            p7killp1n2();
        }
        if (rundan == 57)
        {
            p7killp3n4n5();
            p8killp1n2();
        }
        if (rundan == 58)
        {
            p8killp3n4n5();
            p9killp1n2();
        }
        if (rundan == 59)
        {
            p9killp3n4n5();
            p10killp1n2();
        }
        if (rundan == 60)
        {
            p10killp3n4n5();
            p6killp1n2();
        }
        // Rounds 61 to 65 copy 56 to 60 exactly, so each of those five outcomes comes up 2 times
        // in 70; keep both copies in step when editing one of them.
        if (rundan == 61)
        {
            p6killp3n4n5();
            p7killp1n2();
        }
        if (rundan == 62)
        {
            p7killp3n4n5();
            p8killp1n2();
        }
        if (rundan == 63)
        {
            p8killp3n4n5();
            p9killp1n2();
        }
        if (rundan == 64)
        {
            p9killp3n4n5();
            p10killp1n2();
        }
        if (rundan == 65)
        {
            p10killp3n4n5();
            p6killp1n2();
        }
        // Rounds 66 to 70 cover all of 1 to 5 with a four-target call and a single call. Round 70,
        // for instance, has p10 on 1n2n3n4 and p6 on 5.
        if (rundan == 66)
        {
            p6killp2n3n4n5();
            p7killp1();
        }
        if (rundan == 67)
        {
            p7killp2n3n4n5();
            p10killp1();
        }
        if (rundan == 68)
        {
            p8killp1n2n3n4();
            p9killp5();
        }
        if (rundan == 69)
        {
            p9killp2n3n4n5();
            p8killp1();
        }
        if (rundan == 70)
        {
            p10killp1n2n3n4();
            p6killp5();
        }

    }




    /// <summary>
    /// Writes the tracked counters into their UI text fields. Kills and deaths are written on every
    /// call. The team texts are written only when teamgametype is 1, 2 or 6, and any other value
    /// leaves them showing whatever they held before.
    /// </summary>
    void visaallanummer()
    {
        // Concatenating with an empty string turns the number into its text form, so a count of 12
        // shows as 12.
        playerkills1.text = "" + player1kills;
        playerdeaths1.text = "" + player1deaths;
        // Type 2 shows the two round counts as they are, with no scaling.
        if (teamgametype == 2)
        {
            team1rundorx.text = "" + team1rundor;
            team2rundorx.text = "" + team2rundor;
        }
        // Multiplication binds tighter than +, so the count is doubled before it becomes text: 3
        // rounds shows as 6. The same text fields are used as in type 2.
        if (teamgametype == 6)
        {
            team1rundorx.text = "" + team1rundor * 2;
            team2rundorx.text = "" + team2rundor * 2;
        }
        // Type 1 reuses the round text fields for team1fobasum and team2fobasum, so these two
        // fields act as the team score display in all three handled modes.
        if (teamgametype == 1)
        {
            team1rundorx.text = "" + team1fobasum;
            team2rundorx.text = "" + team2fobasum;
        }
    }


}
