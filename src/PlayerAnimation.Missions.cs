/*
 * Tracks progress through a chain of five missions stored in PlayerPrefs and shows matching goal
 * markers on screen. Missions checks only the earliest mission that still has an unset goal flag.
 * It counts how often certain three-character tokens occur in the saved "saveListing" string, and
 * for mission 2 it also reads the "watermission" counter. Each part flag, such as "goal1block1",
 * is set to 1 once its threshold is passed, and a goal flag is set once both of its part flags are
 * set. It then hides all forty-five marker objects, shows the markers for the first unfinished
 * goal, and starts the UpdateMissions coroutine by name.
 */
using UnityEngine;

public partial class PlayerAnimation : MonoBehaviour {
	
	/// <summary>
	/// Evaluation runs first and display second, so flags written in the first half are read again
	/// in the second half of the same call; PlayerPrefs returns a value set earlier in the session
	/// even before it is saved. Missing int keys read as 0 and so count as unfinished. Only one
	/// mission branch runs per call: the if/else-if chain picks the first mission whose goal A or
	/// goal B flag is still below 1, so a later mission is checked only once both goals of every
	/// earlier mission are set. The call ends by starting the UpdateMissions coroutine through the
	/// string overload, which needs a coroutine method of that name on this MonoBehaviour.
	/// </summary>
	void Missions()
	{
		// Mission 1
		if(PlayerPrefs.GetInt("goal1a") < 1 || PlayerPrefs.GetInt("goal1b") < 1)
		{
			// Mission 1 - Goal "A" - Part 1
			int goal1Pipes1 = 0;
			// The three locals hold the length before removal, the length after removal and the
			// resulting match count; their zero initial values are always overwritten.
			int goal1Pipes2 = 0;
			int goal1Pipes3 = 0;
			// GetString returns an empty string when the key is absent, so with no saved listing
			// every count below is 0 and no flag is set.
			string goal1Listing = PlayerPrefs.GetString("saveListing");
			// The count is not parsed from the list; it is derived from how many characters the
			// Replace calls strip out, so the original length is taken first.
			goal1Pipes1 = goal1Listing.Length;
			// Each Replace removes every occurrence of one three-character token. Every match is
			// three characters long, so the total removed length is always a multiple of 3 and the
			// division below is exact.
			goal1Listing = goal1Listing.Replace("32;","");
			goal1Listing = goal1Listing.Replace("85;","");
			goal1Listing = goal1Listing.Replace("26;","");
			goal1Pipes2 = goal1Listing.Length;
			// Example: "32;85;10;32;" has length 12; removing "32;" and "85;" leaves "10;", length
			// 3, so (12 - 3) / 3 = 3 matches across all three tokens combined.
			goal1Pipes3 = (goal1Pipes1 - goal1Pipes2) / 3;
			// More than 17 means at least 18 matches of the three tokens together.
			if(goal1Pipes3 > 17)
			{
				// Flags are only ever set to 1 in this method, never cleared, so a part stays
				// complete even if a later listing has fewer matches.
				PlayerPrefs.SetInt("goal1block1", 1);
			}

			// Mission 1 - Goal "A" - Part 2
			int goal1Pipes1Block2 = 0;
			int goal1Pipes2Block2 = 0;
			int goal1Pipes3Block2 = 0;
			// The listing is read again so this count starts from the saved string and not from
			// the copy already stripped of the part-1 tokens; each part counts independently.
			string goal1ListingBlock2 = PlayerPrefs.GetString("saveListing");
			goal1Pipes1Block2 = goal1ListingBlock2.Length;
			goal1ListingBlock2 = goal1ListingBlock2.Replace("39;","");
			goal1ListingBlock2 = goal1ListingBlock2.Replace("41;","");
			goal1ListingBlock2 = goal1ListingBlock2.Replace("86;","");
			goal1Pipes2Block2 = goal1ListingBlock2.Length;
			goal1Pipes3Block2 = (goal1Pipes1Block2 - goal1Pipes2Block2) / 3;
			// More than 7 means at least 8 matches of these three tokens combined.
			if(goal1Pipes3Block2 > 7)
			{
				PlayerPrefs.SetInt("goal1block2", 1);
			}

			// Mission 1 - Goal "A"
			if(PlayerPrefs.GetInt("goal1block1") >= 1 && PlayerPrefs.GetInt("goal1block2") >= 1)
			{
				// Reads the persisted flags rather than this call's counts, so a part completed in
				// an earlier call still counts toward the goal.
				PlayerPrefs.SetInt("goal1a", 1);
			}

			// Mission 1 - Goal "B" - Part 1
			int goal1Pipes1Block3 = 0;
			int goal1Pipes2Block3 = 0;
			int goal1Pipes3Block3 = 0;
			string goal1ListingBlock3 = PlayerPrefs.GetString("saveListing");
			goal1Pipes1Block3 = goal1ListingBlock3.Length;
			goal1ListingBlock3 = goal1ListingBlock3.Replace("29;","");
			goal1ListingBlock3 = goal1ListingBlock3.Replace("46;","");
			goal1Pipes2Block3 = goal1ListingBlock3.Length;
			goal1Pipes3Block3 = (goal1Pipes1Block3 - goal1Pipes2Block3) / 3;
			// More than 0: one occurrence of either token completes this part.
			if(goal1Pipes3Block3 > 0)
			{
				PlayerPrefs.SetInt("goal1block3", 1);
			}

			// Mission 1 - Goal "B" - Part 2
			int goal1Pipes1Block4 = 0;
			int goal1Pipes2Block4 = 0;
			int goal1Pipes3Block4 = 0;
			string goal1ListingBlock4 = PlayerPrefs.GetString("saveListing");
			goal1Pipes1Block4 = goal1ListingBlock4.Length;
			goal1ListingBlock4 = goal1ListingBlock4.Replace("28;","");
			goal1Pipes2Block4 = goal1ListingBlock4.Length;
			goal1Pipes3Block4 = (goal1Pipes1Block4 - goal1Pipes2Block4) / 3;
			// A single occurrence of this token is enough.
			if(goal1Pipes3Block4 > 0)
			{
				PlayerPrefs.SetInt("goal1block4", 1);
			}

			// Mission 1 - Goal "B"
			if(PlayerPrefs.GetInt("goal1block3") >= 1 && PlayerPrefs.GetInt("goal1block4") >= 1)
			{
				// Goal B is evaluated in the same call as goal A and does not wait for goal A;
				// only the display below shows A before B.
				PlayerPrefs.SetInt("goal1b", 1);
			}
		}
		
		// Mission 2
		else if(PlayerPrefs.GetInt("goal2a") < 1 || PlayerPrefs.GetInt("goal2b") < 1)
		{
			// Mission 2 - Goal "A" - Part 1
			int goal2Pipes1 = 0;
			int goal2Pipes2 = 0;
			int goal2Pipes3 = 0;
			// Same length-difference count as mission 1, here over four tokens, with at least 10
			// matches needed.
			string goal2Listing = PlayerPrefs.GetString("saveListing");
			goal2Pipes1 = goal2Listing.Length;
			goal2Listing = goal2Listing.Replace("74;","");
			goal2Listing = goal2Listing.Replace("75;","");
			goal2Listing = goal2Listing.Replace("76;","");
			goal2Listing = goal2Listing.Replace("77;","");
			goal2Pipes2 = goal2Listing.Length;
			// Example: five "74;" and five "77;" entries remove 30 characters, 30 / 3 = 10, which
			// passes the > 9 test.
			goal2Pipes3 = (goal2Pipes1 - goal2Pipes2) / 3;
			if(goal2Pipes3 > 9)
			{
				PlayerPrefs.SetInt("goal2block1", 1);
			}

			// Mission 2 - Goal "A" - Part 2
			if(PlayerPrefs.GetInt("watermission") > 9)
			{
				// This part reads no listing: the stored "watermission" integer must exceed 9, so
				// at least 10, and a missing key reads as 0.
				PlayerPrefs.SetInt("goal2block2", 1);
			}

			// Mission 2 - Goal "A"
			if(PlayerPrefs.GetInt("goal2block1") >= 1 && PlayerPrefs.GetInt("goal2block2") >= 1)
			{
				// Both parts must be flagged, the listing-based one and the counter-based one.
				PlayerPrefs.SetInt("goal2a", 1);
			}

			// Mission 2 - Goal "B" - Part 1
			int goal2Pipes1Block3 = 0;
			int goal2Pipes2Block3 = 0;
			int goal2Pipes3Block3 = 0;
			string goal2ListingBlock3 = PlayerPrefs.GetString("saveListing");
			goal2Pipes1Block3 = goal2ListingBlock3.Length;
			goal2ListingBlock3 = goal2ListingBlock3.Replace("53;","");
			goal2Pipes2Block3 = goal2ListingBlock3.Length;
			goal2Pipes3Block3 = (goal2Pipes1Block3 - goal2Pipes2Block3) / 3;
			// One occurrence of the token sets this part.
			if(goal2Pipes3Block3 > 0)
			{
				PlayerPrefs.SetInt("goal2block3", 1);
			}

			// Mission 2 - Goal "B" - Part 2
			int goal2Pipes1Block4 = 0;
			int goal2Pipes2Block4 = 0;
			int goal2Pipes3Block4 = 0;
			string goal2ListingBlock4 = PlayerPrefs.GetString("saveListing");
			goal2Pipes1Block4 = goal2ListingBlock4.Length;
			goal2ListingBlock4 = goal2ListingBlock4.Replace("54;","");
			goal2Pipes2Block4 = goal2ListingBlock4.Length;
			goal2Pipes3Block4 = (goal2Pipes1Block4 - goal2Pipes2Block4) / 3;
			if(goal2Pipes3Block4 > 0)
			{
				PlayerPrefs.SetInt("goal2block4", 1);
			}

			// Mission 2 - Goal "B"
			if(PlayerPrefs.GetInt("goal2block3") >= 1 && PlayerPrefs.GetInt("goal2block4") >= 1)
			{
				// Completes mission 2, which lets the chain reach mission 3 on the next call.
				PlayerPrefs.SetInt("goal2b", 1);
			}
		}

		// Mission 3
		else if(PlayerPrefs.GetInt("goal3a") < 1 || PlayerPrefs.GetInt("goal3b") < 1)
		{
			// Mission 3 - Goal "A" - Part 1
			int goal3Pipes1 = 0;
			int goal3Pipes2 = 0;
			int goal3Pipes3 = 0;
			string goal3Listing = PlayerPrefs.GetString("saveListing");
			goal3Pipes1 = goal3Listing.Length;
			// A single token here, with the same at least 18 threshold as mission 1 part 1.
			goal3Listing = goal3Listing.Replace("27;","");
			goal3Pipes2 = goal3Listing.Length;
			goal3Pipes3 = (goal3Pipes1 - goal3Pipes2) / 3;
			if(goal3Pipes3 > 17)
			{
				PlayerPrefs.SetInt("goal3block1", 1);
			}

			// Mission 3 - Goal "A" - Part 2
			int goal3Pipes1Block2 = 0;
			int goal3Pipes2Block2 = 0;
			int goal3Pipes3Block2 = 0;
			string goal3ListingBlock2 = PlayerPrefs.GetString("saveListing");
			goal3Pipes1Block2 = goal3ListingBlock2.Length;
			goal3ListingBlock2 = goal3ListingBlock2.Replace("40;","");
			goal3Pipes2Block2 = goal3ListingBlock2.Length;
			goal3Pipes3Block2 = (goal3Pipes1Block2 - goal3Pipes2Block2) / 3;
			// At least 8 occurrences of this one token.
			if(goal3Pipes3Block2 > 7)
			{
				PlayerPrefs.SetInt("goal3block2", 1);
			}

			// Mission 3 - Goal "A"
			if(PlayerPrefs.GetInt("goal3block1") >= 1 && PlayerPrefs.GetInt("goal3block2") >= 1)
			{
				PlayerPrefs.SetInt("goal3a", 1);
			}

			// Mission 3 - Goal "B" - Part 1
			int goal3Pipes1Block3 = 0;
			int goal3Pipes2Block3 = 0;
			int goal3Pipes3Block3 = 0;
			string goal3ListingBlock3 = PlayerPrefs.GetString("saveListing");
			goal3Pipes1Block3 = goal3ListingBlock3.Length;
			goal3ListingBlock3 = goal3ListingBlock3.Replace("48;","");
			goal3Pipes2Block3 = goal3ListingBlock3.Length;
			goal3Pipes3Block3 = (goal3Pipes1Block3 - goal3Pipes2Block3) / 3;
			// One occurrence is enough for this part.
			if(goal3Pipes3Block3 > 0)
			{
				PlayerPrefs.SetInt("goal3block3", 1);
			}

			// Mission 3 - Goal "B" - Part 2
			int goal3Pipes1Block4 = 0;
			int goal3Pipes2Block4 = 0;
			int goal3Pipes3Block4 = 0;
			string goal3ListingBlock4 = PlayerPrefs.GetString("saveListing");
			goal3Pipes1Block4 = goal3ListingBlock4.Length;
			goal3ListingBlock4 = goal3ListingBlock4.Replace("30;","");
			// Both tokens count toward one total; one occurrence of either sets the flag.
			goal3ListingBlock4 = goal3ListingBlock4.Replace("47;","");
			goal3Pipes2Block4 = goal3ListingBlock4.Length;
			goal3Pipes3Block4 = (goal3Pipes1Block4 - goal3Pipes2Block4) / 3;
			if(goal3Pipes3Block4 > 0)
			{
				PlayerPrefs.SetInt("goal3block4", 1);
			}

			// Mission 3 - Goal "B"
			if(PlayerPrefs.GetInt("goal3block3") >= 1 && PlayerPrefs.GetInt("goal3block4") >= 1)
			{
				PlayerPrefs.SetInt("goal3b", 1);
			}
		}  

		// Mission 4
		else if(PlayerPrefs.GetInt("goal4a") < 1 || PlayerPrefs.GetInt("goal4b") < 1)
		{
			// Mission 4 - Goal "A" - Part 1
			int goal4Pipes1 = 0;
			int goal4Pipes2 = 0;
			int goal4Pipes3 = 0;
			string goal4Listing = PlayerPrefs.GetString("saveListing");
			goal4Pipes1 = goal4Listing.Length;
			// At least 18 occurrences of this single token.
			goal4Listing = goal4Listing.Replace("80;","");
			goal4Pipes2 = goal4Listing.Length;
			goal4Pipes3 = (goal4Pipes1 - goal4Pipes2) / 3;
			if(goal4Pipes3 > 17)
			{
				PlayerPrefs.SetInt("goal4block1", 1);
			}

			// Mission 4 - Goal "A" - Part 2
			int goal4Pipes1Block2 = 0;
			int goal4Pipes2Block2 = 0;
			int goal4Pipes3Block2 = 0;
			string goal4ListingBlock2 = PlayerPrefs.GetString("saveListing");
			goal4Pipes1Block2 = goal4ListingBlock2.Length;
			goal4ListingBlock2 = goal4ListingBlock2.Replace("81;","");
			goal4Pipes2Block2 = goal4ListingBlock2.Length;
			goal4Pipes3Block2 = (goal4Pipes1Block2 - goal4Pipes2Block2) / 3;
			// At least 8 occurrences.
			if(goal4Pipes3Block2 > 7)
			{
				PlayerPrefs.SetInt("goal4block2", 1);
			}

			// Mission 4 - Goal "A"
			if(PlayerPrefs.GetInt("goal4block1") >= 1 && PlayerPrefs.GetInt("goal4block2") >= 1)
			{
				PlayerPrefs.SetInt("goal4a", 1);
			}

			// Mission 4 - Goal "B" - Part 1
			int goal4Pipes1Block3 = 0;
			int goal4Pipes2Block3 = 0;
			int goal4Pipes3Block3 = 0;
			string goal4ListingBlock3 = PlayerPrefs.GetString("saveListing");
			goal4Pipes1Block3 = goal4ListingBlock3.Length;
			goal4ListingBlock3 = goal4ListingBlock3.Replace("82;","");
			goal4Pipes2Block3 = goal4ListingBlock3.Length;
			goal4Pipes3Block3 = (goal4Pipes1Block3 - goal4Pipes2Block3) / 3;
			// Unlike missions 1 to 3, the first part of goal B here needs more than 7 matches (at
			// least 8) rather than one; mission 5 uses the same threshold.
			if(goal4Pipes3Block3 > 7)
			{
				PlayerPrefs.SetInt("goal4block3", 1);
			}

			// Mission 4 - Goal "B" - Part 2
			int goal4Pipes1Block4 = 0;
			int goal4Pipes2Block4 = 0;
			int goal4Pipes3Block4 = 0;
			string goal4ListingBlock4 = PlayerPrefs.GetString("saveListing");
			goal4Pipes1Block4 = goal4ListingBlock4.Length;
			goal4ListingBlock4 = goal4ListingBlock4.Replace("79;","");
			goal4Pipes2Block4 = goal4ListingBlock4.Length;
			goal4Pipes3Block4 = (goal4Pipes1Block4 - goal4Pipes2Block4) / 3;
			// One occurrence of this token completes part 2.
			if(goal4Pipes3Block4 > 0)
			{
				PlayerPrefs.SetInt("goal4block4", 1);
			}

			// Mission 4 - Goal "B"
			if(PlayerPrefs.GetInt("goal4block3") >= 1 && PlayerPrefs.GetInt("goal4block4") >= 1)
			{
				PlayerPrefs.SetInt("goal4b", 1);
			}
		}

		// Mission 5
		else if(PlayerPrefs.GetInt("goal5a") < 1 || PlayerPrefs.GetInt("goal5b") < 1)
		{
			// Mission 5 - Goal "A" - Part 1
			int goal5Pipes1 = 0;
			int goal5Pipes2 = 0;
			int goal5Pipes3 = 0;
			string goal5Listing = PlayerPrefs.GetString("saveListing");
			goal5Pipes1 = goal5Listing.Length;
			// Two tokens counted together, needing at least 18 in total.
			goal5Listing = goal5Listing.Replace("55;","");
			goal5Listing = goal5Listing.Replace("60;","");
			goal5Pipes2 = goal5Listing.Length;
			goal5Pipes3 = (goal5Pipes1 - goal5Pipes2) / 3;
			if(goal5Pipes3 > 17)
			{
				PlayerPrefs.SetInt("goal5block1", 1);
			}

			// Mission 5 - Goal "A" - Part 2
			int goal5Pipes1Block2 = 0;
			int goal5Pipes2Block2 = 0;
			int goal5Pipes3Block2 = 0;
			string goal5ListingBlock2 = PlayerPrefs.GetString("saveListing");
			goal5Pipes1Block2 = goal5ListingBlock2.Length;
			goal5ListingBlock2 = goal5ListingBlock2.Replace("56;","");
			goal5ListingBlock2 = goal5ListingBlock2.Replace("61;","");
			goal5Pipes2Block2 = goal5ListingBlock2.Length;
			goal5Pipes3Block2 = (goal5Pipes1Block2 - goal5Pipes2Block2) / 3;
			// At least 8 matches of the two tokens combined.
			if(goal5Pipes3Block2 > 7)
			{
				PlayerPrefs.SetInt("goal5block2", 1);
			}

			// Mission 5 - Goal "A"
			if(PlayerPrefs.GetInt("goal5block1") >= 1 && PlayerPrefs.GetInt("goal5block2") >= 1)
			{
				PlayerPrefs.SetInt("goal5a", 1);
			}

			// Mission 5 - Goal "B" - Part 1
			int goal5Pipes1Block3 = 0;
			int goal5Pipes2Block3 = 0;
			int goal5Pipes3Block3 = 0;
			string goal5ListingBlock3 = PlayerPrefs.GetString("saveListing");
			goal5Pipes1Block3 = goal5ListingBlock3.Length;
			goal5ListingBlock3 = goal5ListingBlock3.Replace("57;","");
			goal5ListingBlock3 = goal5ListingBlock3.Replace("62;","");
			goal5Pipes2Block3 = goal5ListingBlock3.Length;
			goal5Pipes3Block3 = (goal5Pipes1Block3 - goal5Pipes2Block3) / 3;
			// At least 8 matches across both tokens.
			if(goal5Pipes3Block3 > 7)
			{
				PlayerPrefs.SetInt("goal5block3", 1);
			}

			// Mission 5 - Goal "B" - Part 2
			int goal5Pipes1Block4 = 0;
			int goal5Pipes2Block4 = 0;
			int goal5Pipes3Block4 = 0;
			string goal5ListingBlock4 = PlayerPrefs.GetString("saveListing");
			goal5Pipes1Block4 = goal5ListingBlock4.Length;
			goal5ListingBlock4 = goal5ListingBlock4.Replace("65;","");
			goal5Pipes2Block4 = goal5ListingBlock4.Length;
			goal5Pipes3Block4 = (goal5Pipes1Block4 - goal5Pipes2Block4) / 3;
			// One occurrence is enough.
			if(goal5Pipes3Block4 > 0)
			{
				PlayerPrefs.SetInt("goal5block4", 1);
			}

			// Mission 5 - Goal "B"
			if(PlayerPrefs.GetInt("goal5block3") >= 1 && PlayerPrefs.GetInt("goal5block4") >= 1)
			{
				// Mission 5 is the last branch; once both of its goals are set, the evaluation
				// chain matches nothing and no further flags are written.
				PlayerPrefs.SetInt("goal5b", 1);
			}
		}


		// Turn Off All Goal Textures
		guiGoal1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		// Every marker is first moved to the "Hidden" layer so that only the objects switched back
		// below end up visible; without this pass, markers of a goal finished earlier would stay
		// shown.
		guiGoal1Block1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal1Block2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal1Block3.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal1Block4.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal1Block5.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal1Block6.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal1Block7.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal1Block8.gameObject.layer = LayerMask.NameToLayer("Hidden");

		// Each mission has one header object and eight markers, Block1 to Block4 for goal A and
		// Block5 to Block8 for goal B.
		guiGoal2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal2Block1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal2Block2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal2Block3.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal2Block4.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal2Block5.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal2Block6.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal2Block7.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal2Block8.gameObject.layer = LayerMask.NameToLayer("Hidden");

		guiGoal3.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal3Block1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal3Block2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal3Block3.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal3Block4.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal3Block5.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal3Block6.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal3Block7.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal3Block8.gameObject.layer = LayerMask.NameToLayer("Hidden");

		guiGoal4.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal4Block1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal4Block2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal4Block3.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal4Block4.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal4Block5.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal4Block6.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal4Block7.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal4Block8.gameObject.layer = LayerMask.NameToLayer("Hidden");

		// After this line all forty-five objects are hidden, whatever the flags say.
		guiGoal5.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal5Block1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal5Block2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal5Block3.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal5Block4.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal5Block5.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal5Block6.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal5Block7.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal5Block8.gameObject.layer = LayerMask.NameToLayer("Hidden");

		// Mission 1
		if(PlayerPrefs.GetInt("goal1a") < 1)
		{
			// The display chain follows the same order as the evaluation chain but splits each
			// mission into goal A and then goal B, so at most one header and two markers become
			// visible. The header object guiGoal1 is shared by both goals of mission 1.
			guiGoal1.gameObject.layer = LayerMask.NameToLayer("Default");
			// Exactly one marker of each pair is shown: Block1 while part 1 is open, Block2 once
			// "goal1block1" is set.
			if(PlayerPrefs.GetInt("goal1block1") < 1)
			{
				guiGoal1Block1.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			else
			{
				guiGoal1Block2.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			// The second pair works the same way: Block3 while part 2 is open, Block4 once it is
			// done.
			if(PlayerPrefs.GetInt("goal1block2") < 1)
			{
				guiGoal1Block3.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			else
			{
				guiGoal1Block4.gameObject.layer = LayerMask.NameToLayer("Default");
			}
		}

		else if(PlayerPrefs.GetInt("goal1b") < 1)
		{
			// Reached only when "goal1a" is set; goal B uses Block5 and Block6 for its first part
			// and Block7 and Block8 for its second.
			guiGoal1.gameObject.layer = LayerMask.NameToLayer("Default");
			if(PlayerPrefs.GetInt("goal1block3") < 1)
			{
				guiGoal1Block5.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			else
			{
				guiGoal1Block6.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			if(PlayerPrefs.GetInt("goal1block4") < 1)
			{
				guiGoal1Block7.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			else
			{
				guiGoal1Block8.gameObject.layer = LayerMask.NameToLayer("Default");
			}
		}


		// Mission 2
		else if(PlayerPrefs.GetInt("goal2a") < 1)
		{
			// Reached only after both mission 1 goals are set; the second pair here reflects the
			// "watermission" counter flag, not a listing count.
			guiGoal2.gameObject.layer = LayerMask.NameToLayer("Default");
			if(PlayerPrefs.GetInt("goal2block1") < 1)
			{
				guiGoal2Block1.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			else
			{
				guiGoal2Block2.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			if(PlayerPrefs.GetInt("goal2block2") < 1)
			{
				guiGoal2Block3.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			else
			{
				guiGoal2Block4.gameObject.layer = LayerMask.NameToLayer("Default");
			}
		}

		else if(PlayerPrefs.GetInt("goal2b") < 1)
		{
			// Goal B of mission 2 shows once goal A is done, with the same pairing on Block5 to
			// Block8.
			guiGoal2.gameObject.layer = LayerMask.NameToLayer("Default");
			if(PlayerPrefs.GetInt("goal2block3") < 1)
			{
				guiGoal2Block5.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			else
			{
				guiGoal2Block6.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			if(PlayerPrefs.GetInt("goal2block4") < 1)
			{
				guiGoal2Block7.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			else
			{
				guiGoal2Block8.gameObject.layer = LayerMask.NameToLayer("Default");
			}
		}

		// Mission 3
		else if(PlayerPrefs.GetInt("goal3a") < 1)
		{
			// Same open-or-done pairing for mission 3 goal A.
			guiGoal3.gameObject.layer = LayerMask.NameToLayer("Default");
			if(PlayerPrefs.GetInt("goal3block1") < 1)
			{
				guiGoal3Block1.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			else
			{
				guiGoal3Block2.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			if(PlayerPrefs.GetInt("goal3block2") < 1)
			{
				guiGoal3Block3.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			else
			{
				guiGoal3Block4.gameObject.layer = LayerMask.NameToLayer("Default");
			}
		}

		else if(PlayerPrefs.GetInt("goal3b") < 1)
		{
			// Mission 3 goal B reuses the shared guiGoal3 header.
			guiGoal3.gameObject.layer = LayerMask.NameToLayer("Default");
			if(PlayerPrefs.GetInt("goal3block3") < 1)
			{
				guiGoal3Block5.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			else
			{
				guiGoal3Block6.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			if(PlayerPrefs.GetInt("goal3block4") < 1)
			{
				guiGoal3Block7.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			else
			{
				guiGoal3Block8.gameObject.layer = LayerMask.NameToLayer("Default");
			}
		}

		// Mission 4
		else if(PlayerPrefs.GetInt("goal4a") < 1)
		{
			// Mission 4 goal A; shown only when every goal of missions 1 to 3 is set.
			guiGoal4.gameObject.layer = LayerMask.NameToLayer("Default");
			if(PlayerPrefs.GetInt("goal4block1") < 1)
			{
				guiGoal4Block1.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			else
			{
				guiGoal4Block2.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			if(PlayerPrefs.GetInt("goal4block2") < 1)
			{
				guiGoal4Block3.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			else
			{
				guiGoal4Block4.gameObject.layer = LayerMask.NameToLayer("Default");
			}
		}

		else if(PlayerPrefs.GetInt("goal4b") < 1)
		{
			// Mission 4 goal B, with Block5 and Block6 reflecting the at-least-8 part.
			guiGoal4.gameObject.layer = LayerMask.NameToLayer("Default");
			if(PlayerPrefs.GetInt("goal4block3") < 1)
			{
				guiGoal4Block5.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			else
			{
				guiGoal4Block6.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			if(PlayerPrefs.GetInt("goal4block4") < 1)
			{
				guiGoal4Block7.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			else
			{
				guiGoal4Block8.gameObject.layer = LayerMask.NameToLayer("Default");
			}
		}

		// Mission 5
		else if(PlayerPrefs.GetInt("goal5a") < 1)
		{
			// Mission 5 goal A, the last goal A in the chain.
			guiGoal5.gameObject.layer = LayerMask.NameToLayer("Default");
			if(PlayerPrefs.GetInt("goal5block1") < 1)
			{
				guiGoal5Block1.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			else
			{
				guiGoal5Block2.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			if(PlayerPrefs.GetInt("goal5block2") < 1)
			{
				guiGoal5Block3.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			else
			{
				guiGoal5Block4.gameObject.layer = LayerMask.NameToLayer("Default");
			}
		}

		else if(PlayerPrefs.GetInt("goal5b") < 1)
		{
			// When all ten goal flags are set, no branch here matches and every marker stays on
			// the "Hidden" layer.
			guiGoal5.gameObject.layer = LayerMask.NameToLayer("Default");
			if(PlayerPrefs.GetInt("goal5block3") < 1)
			{
				guiGoal5Block5.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			else
			{
				guiGoal5Block6.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			// The second part of mission 5 goal B picks between the last two markers; after this,
			// the method only starts the coroutine.
			if(PlayerPrefs.GetInt("goal5block4") < 1)
			{
				guiGoal5Block7.gameObject.layer = LayerMask.NameToLayer("Default");
			}
			else
			{
				guiGoal5Block8.gameObject.layer = LayerMask.NameToLayer("Default");
			}
		}

		
		//Restart timer
		StartCoroutine("UpdateMissions");
	}
}
