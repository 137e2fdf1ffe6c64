/*
 * Restores a saved game by copying one numbered save slot's PlayerPrefs entries onto the
 * unsuffixed working keys. Resumefiles checks slots 1 to 5 in order. For each slot whose "saveN"
 * flag is at least 1, it first sets the mode keys easy, mission and craft from that slot's game
 * flags. It then copies the spawn position, five hearts, two strings, seven resource counts, four
 * more counters and thirty goal keys from the slot-suffixed names. All state passes through
 * PlayerPrefs: the method takes no arguments, returns nothing and touches no fields, and because
 * every slot writes the same working keys, the highest-numbered flagged slot decides the result.
 */
using UnityEngine;

public partial class OuyaShowProducts : MonoBehaviour 
{
	
	/// <summary>
	/// Each read uses the plain PlayerPrefs getters, so a slot key that was never written reads as
	/// 0 for ints or 0.0 for floats, and that default is copied over the working key. Only the
	/// slot's save flag is tested; its individual keys are not. The method itself does not call
	/// PlayerPrefs.Save.
	/// </summary>
	void Resumefiles()
	{
		// save 1
		if (PlayerPrefs.GetInt("save1") >= 1) 
		{
			// The three mode tests are separate ifs, not else-ifs, so when more than one flag is
			// set the last match wins, in the order easy, then survive, then craft. For example,
			// game1easy=1 with game1craft=1 ends as easy=1, mission=0, craft=1, the same as craft
			// alone.
			if (PlayerPrefs.GetInt("game1easy") >= 1)
			{
				// All three mode keys are written, which overwrites any mode left by an earlier
				// slot or an earlier session.
				PlayerPrefs.SetInt("easy",1);
				PlayerPrefs.SetInt("mission",0);
				PlayerPrefs.SetInt("craft",0);
			}
			if (PlayerPrefs.GetInt("game1survive") >= 1)
			{
				// Survive is the only mode branch that sets easy to 0, and the only one that sets
				// mission to 1.
				PlayerPrefs.SetInt("easy",0);
				PlayerPrefs.SetInt("mission",1);
				PlayerPrefs.SetInt("craft",0);
			}
			if (PlayerPrefs.GetInt("game1craft") >= 1)
			{
				// Craft sets easy to 1 as well as craft, so the easy key alone does not separate
				// an easy game from a craft game; craft has to be read too.
				PlayerPrefs.SetInt("easy",1);
				PlayerPrefs.SetInt("mission",0);
				PlayerPrefs.SetInt("craft",1);
			}
			// If none of game1easy, game1survive or game1craft is at least 1, the mode keys keep
			// whatever they held before. From here on, each working key gets the value stored
			// under its own name with the slot digit appended, so spawnx is read from spawnx1.
			PlayerPrefs.SetFloat("spawnx",PlayerPrefs.GetFloat("spawnx1"));
			PlayerPrefs.SetFloat("spawny",PlayerPrefs.GetFloat("spawny1"));
			// spawn is copied as an int while the two coordinates above are floats, so each pair
			// of source and working keys keeps one type.
			PlayerPrefs.SetInt("spawn",PlayerPrefs.GetInt("spawn1"));
			
			
			// For hearts the heart index comes first and the slot digit last. So heart1 for slot 1
			// is read from heart11, and heart5 from heart51.
			PlayerPrefs.SetInt("heart1",PlayerPrefs.GetInt("heart11"));
			PlayerPrefs.SetInt("heart2",PlayerPrefs.GetInt("heart21"));
			PlayerPrefs.SetInt("heart3",PlayerPrefs.GetInt("heart31"));
			PlayerPrefs.SetInt("heart4",PlayerPrefs.GetInt("heart41"));
			PlayerPrefs.SetInt("heart5",PlayerPrefs.GetInt("heart51"));
			
			
			// saveListing and cubes are copied as whole strings. Nothing here parses, splits or
			// checks their contents.
			PlayerPrefs.SetString("saveListing",PlayerPrefs.GetString("saveListing1"));
			PlayerPrefs.SetString("cubes",PlayerPrefs.GetString("cubes1"));
			
			// The seven resource counts are copied without clamping, so a negative or very large
			// stored count is resumed exactly as saved.
			PlayerPrefs.SetInt("wood",PlayerPrefs.GetInt("wood1"));
			PlayerPrefs.SetInt("mud",PlayerPrefs.GetInt("mud1"));
			PlayerPrefs.SetInt("rock",PlayerPrefs.GetInt("rock1"));
			PlayerPrefs.SetInt("metal",PlayerPrefs.GetInt("metal1"));
			PlayerPrefs.SetInt("rare",PlayerPrefs.GetInt("rare1"));
			PlayerPrefs.SetInt("water",PlayerPrefs.GetInt("water1"));
			PlayerPrefs.SetInt("food",PlayerPrefs.GetInt("food1"));
			
			PlayerPrefs.SetInt("lifePrefZ",PlayerPrefs.GetInt("lifePrefZ1"));
			PlayerPrefs.SetInt("ammoPrefZ",PlayerPrefs.GetInt("ammoPrefZ1"));
			// Here return is just a PlayerPrefs key string, copied like the other counters from
			// return1.
			PlayerPrefs.SetInt("return",PlayerPrefs.GetInt("return1"));
			PlayerPrefs.SetInt("watermission",PlayerPrefs.GetInt("watermission1"));
			
			// There are five goals, each with an a key, a b key and four block keys, which makes
			// 30 goal keys copied per slot.
			PlayerPrefs.SetInt("goal1a",PlayerPrefs.GetInt("goal1a1"));
			PlayerPrefs.SetInt("goal1b",PlayerPrefs.GetInt("goal1b1"));
			
			// The slot digit is again appended last: goal1block1 in slot 1 is goal1block11, and
			// goal1block4 is goal1block41.
			PlayerPrefs.SetInt("goal1block1",PlayerPrefs.GetInt("goal1block11"));
			PlayerPrefs.SetInt("goal1block2",PlayerPrefs.GetInt("goal1block21"));
			PlayerPrefs.SetInt("goal1block3",PlayerPrefs.GetInt("goal1block31"));
			PlayerPrefs.SetInt("goal1block4",PlayerPrefs.GetInt("goal1block41"));
			
			PlayerPrefs.SetInt("goal2a",PlayerPrefs.GetInt("goal2a1"));
			PlayerPrefs.SetInt("goal2b",PlayerPrefs.GetInt("goal2b1"));
			
			PlayerPrefs.SetInt("goal2block1",PlayerPrefs.GetInt("goal2block11"));
			PlayerPrefs.SetInt("goal2block2",PlayerPrefs.GetInt("goal2block21"));
			PlayerPrefs.SetInt("goal2block3",PlayerPrefs.GetInt("goal2block31"));
			PlayerPrefs.SetInt("goal2block4",PlayerPrefs.GetInt("goal2block41"));
			
			PlayerPrefs.SetInt("goal3a",PlayerPrefs.GetInt("goal3a1"));
			PlayerPrefs.SetInt("goal3b",PlayerPrefs.GetInt("goal3b1"));
			
			PlayerPrefs.SetInt("goal3block1",PlayerPrefs.GetInt("goal3block11"));
			PlayerPrefs.SetInt("goal3block2",PlayerPrefs.GetInt("goal3block21"));
			PlayerPrefs.SetInt("goal3block3",PlayerPrefs.GetInt("goal3block31"));
			PlayerPrefs.SetInt("goal3block4",PlayerPrefs.GetInt("goal3block41"));
			
			PlayerPrefs.SetInt("goal4a",PlayerPrefs.GetInt("goal4a1"));
			PlayerPrefs.SetInt("goal4b",PlayerPrefs.GetInt("goal4b1"));
			
			PlayerPrefs.SetInt("goal4block1",PlayerPrefs.GetInt("goal4block11"));
			PlayerPrefs.SetInt("goal4block2",PlayerPrefs.GetInt("goal4block21"));
			PlayerPrefs.SetInt("goal4block3",PlayerPrefs.GetInt("goal4block31"));
			PlayerPrefs.SetInt("goal4block4",PlayerPrefs.GetInt("goal4block41"));
			
			PlayerPrefs.SetInt("goal5a",PlayerPrefs.GetInt("goal5a1"));
			PlayerPrefs.SetInt("goal5b",PlayerPrefs.GetInt("goal5b1"));
			
			// goal5block4 is read from goal5block41; it is the last key copied for slot 1.
			PlayerPrefs.SetInt("goal5block1",PlayerPrefs.GetInt("goal5block11"));
			PlayerPrefs.SetInt("goal5block2",PlayerPrefs.GetInt("goal5block21"));
			PlayerPrefs.SetInt("goal5block3",PlayerPrefs.GetInt("goal5block31"));
			PlayerPrefs.SetInt("goal5block4",PlayerPrefs.GetInt("goal5block41"));
		}
		
		// save 2
		if (PlayerPrefs.GetInt("save2") >= 1) 
		{
			// If save2 is set but none of game2easy, game2survive or game2craft is, the mode keys
			// keep slot 1's mode when slot 1 also ran, or else whatever was stored before the
			// call.
			if (PlayerPrefs.GetInt("game2easy") >= 1) 
			{
				PlayerPrefs.SetInt("easy",1);
				PlayerPrefs.SetInt("mission",0);
				PlayerPrefs.SetInt("craft",0);
			}
			if (PlayerPrefs.GetInt("game2survive") >= 1) 
			{
				PlayerPrefs.SetInt("easy",0);
				PlayerPrefs.SetInt("mission",1);
				PlayerPrefs.SetInt("craft",0);
			}
			if (PlayerPrefs.GetInt("game2craft") >= 1) 
			{
				PlayerPrefs.SetInt("easy",1);
				PlayerPrefs.SetInt("mission",0);
				PlayerPrefs.SetInt("craft",1);
			}
			// The layout matches slot 1 with suffix 2: spawnx2, spawn2, then heart12 through
			// heart52.
			PlayerPrefs.SetFloat("spawnx",PlayerPrefs.GetFloat("spawnx2"));
			PlayerPrefs.SetFloat("spawny",PlayerPrefs.GetFloat("spawny2"));
			PlayerPrefs.SetInt("spawn",PlayerPrefs.GetInt("spawn2"));
			
			PlayerPrefs.SetInt("heart1",PlayerPrefs.GetInt("heart12"));
			PlayerPrefs.SetInt("heart2",PlayerPrefs.GetInt("heart22"));
			PlayerPrefs.SetInt("heart3",PlayerPrefs.GetInt("heart32"));
			PlayerPrefs.SetInt("heart4",PlayerPrefs.GetInt("heart42"));
			PlayerPrefs.SetInt("heart5",PlayerPrefs.GetInt("heart52"));

			// The two strings come from saveListing2 and cubes2, each replacing the working string
			// in full.
			PlayerPrefs.SetString("saveListing",PlayerPrefs.GetString("saveListing2"));
			PlayerPrefs.SetString("cubes",PlayerPrefs.GetString("cubes2"));
			
			PlayerPrefs.SetInt("wood",PlayerPrefs.GetInt("wood2"));
			PlayerPrefs.SetInt("mud",PlayerPrefs.GetInt("mud2"));
			PlayerPrefs.SetInt("rock",PlayerPrefs.GetInt("rock2"));
			PlayerPrefs.SetInt("metal",PlayerPrefs.GetInt("metal2"));
			PlayerPrefs.SetInt("rare",PlayerPrefs.GetInt("rare2"));
			PlayerPrefs.SetInt("water",PlayerPrefs.GetInt("water2"));
			PlayerPrefs.SetInt("food",PlayerPrefs.GetInt("food2"));
			
			PlayerPrefs.SetInt("lifePrefZ",PlayerPrefs.GetInt("lifePrefZ2"));
			PlayerPrefs.SetInt("ammoPrefZ",PlayerPrefs.GetInt("ammoPrefZ2"));
			PlayerPrefs.SetInt("return",PlayerPrefs.GetInt("return2"));
			PlayerPrefs.SetInt("watermission",PlayerPrefs.GetInt("watermission2"));
			
			// In goal1a2 the goal number stays in the middle and the trailing 2 is the slot.
			PlayerPrefs.SetInt("goal1a",PlayerPrefs.GetInt("goal1a2"));
			PlayerPrefs.SetInt("goal1b",PlayerPrefs.GetInt("goal1b2"));
			
			// goal1block12 means block 1 of goal 1 in slot 2, not block 12. In every copied key
			// the final digit is the slot.
			PlayerPrefs.SetInt("goal1block1",PlayerPrefs.GetInt("goal1block12"));
			PlayerPrefs.SetInt("goal1block2",PlayerPrefs.GetInt("goal1block22"));
			PlayerPrefs.SetInt("goal1block3",PlayerPrefs.GetInt("goal1block32"));
			PlayerPrefs.SetInt("goal1block4",PlayerPrefs.GetInt("goal1block42"));
			
			PlayerPrefs.SetInt("goal2a",PlayerPrefs.GetInt("goal2a2"));
			PlayerPrefs.SetInt("goal2b",PlayerPrefs.GetInt("goal2b2"));
			
			PlayerPrefs.SetInt("goal2block1",PlayerPrefs.GetInt("goal2block12"));
			PlayerPrefs.SetInt("goal2block2",PlayerPrefs.GetInt("goal2block22"));
			PlayerPrefs.SetInt("goal2block3",PlayerPrefs.GetInt("goal2block32"));
			PlayerPrefs.SetInt("goal2block4",PlayerPrefs.GetInt("goal2block42"));
			
			PlayerPrefs.SetInt("goal3a",PlayerPrefs.GetInt("goal3a2"));
			PlayerPrefs.SetInt("goal3b",PlayerPrefs.GetInt("goal3b2"));
			
			PlayerPrefs.SetInt("goal3block1",PlayerPrefs.GetInt("goal3block12"));
			PlayerPrefs.SetInt("goal3block2",PlayerPrefs.GetInt("goal3block22"));
			PlayerPrefs.SetInt("goal3block3",PlayerPrefs.GetInt("goal3block32"));
			PlayerPrefs.SetInt("goal3block4",PlayerPrefs.GetInt("goal3block42"));
			
			PlayerPrefs.SetInt("goal4a",PlayerPrefs.GetInt("goal4a2"));
			PlayerPrefs.SetInt("goal4b",PlayerPrefs.GetInt("goal4b2"));
			
			PlayerPrefs.SetInt("goal4block1",PlayerPrefs.GetInt("goal4block12"));
			PlayerPrefs.SetInt("goal4block2",PlayerPrefs.GetInt("goal4block22"));
			PlayerPrefs.SetInt("goal4block3",PlayerPrefs.GetInt("goal4block32"));
			PlayerPrefs.SetInt("goal4block4",PlayerPrefs.GetInt("goal4block42"));
			
			PlayerPrefs.SetInt("goal5a",PlayerPrefs.GetInt("goal5a2"));
			PlayerPrefs.SetInt("goal5b",PlayerPrefs.GetInt("goal5b2"));
			
			// The four goal 5 block keys close slot 2, running from goal5block12 to goal5block42.
			PlayerPrefs.SetInt("goal5block1",PlayerPrefs.GetInt("goal5block12"));
			PlayerPrefs.SetInt("goal5block2",PlayerPrefs.GetInt("goal5block22"));
			PlayerPrefs.SetInt("goal5block3",PlayerPrefs.GetInt("goal5block32"));
			PlayerPrefs.SetInt("goal5block4",PlayerPrefs.GetInt("goal5block42"));
		}
		
		// save 3
		if (PlayerPrefs.GetInt("save3") >= 1) 
		{
			// The same craft-over-survive-over-easy precedence applies to game3easy, game3survive
			// and game3craft.
			if (PlayerPrefs.GetInt("game3easy") >= 1) 
			{
				PlayerPrefs.SetInt("easy",1);
				PlayerPrefs.SetInt("mission",0);
				PlayerPrefs.SetInt("craft",0);
			}
			if (PlayerPrefs.GetInt("game3survive") >= 1) 
			{
				PlayerPrefs.SetInt("easy",0);
				PlayerPrefs.SetInt("mission",1);
				PlayerPrefs.SetInt("craft",0);
			}
			if (PlayerPrefs.GetInt("game3craft") >= 1) 
			{
				PlayerPrefs.SetInt("easy",1);
				PlayerPrefs.SetInt("mission",0);
				PlayerPrefs.SetInt("craft",1);
			}
			// This block copies the same keys in the same order as slots 1 and 2, without the
			// blank separators, using suffix 3.
			PlayerPrefs.SetFloat("spawnx",PlayerPrefs.GetFloat("spawnx3"));
			PlayerPrefs.SetFloat("spawny",PlayerPrefs.GetFloat("spawny3"));
			PlayerPrefs.SetInt("spawn",PlayerPrefs.GetInt("spawn3"));
			PlayerPrefs.SetInt("heart1",PlayerPrefs.GetInt("heart13"));
			PlayerPrefs.SetInt("heart2",PlayerPrefs.GetInt("heart23"));
			PlayerPrefs.SetInt("heart3",PlayerPrefs.GetInt("heart33"));
			PlayerPrefs.SetInt("heart4",PlayerPrefs.GetInt("heart43"));
			PlayerPrefs.SetInt("heart5",PlayerPrefs.GetInt("heart53"));
			// The strings are read from saveListing3 and cubes3.
			PlayerPrefs.SetString("saveListing",PlayerPrefs.GetString("saveListing3"));
			PlayerPrefs.SetString("cubes",PlayerPrefs.GetString("cubes3"));
			PlayerPrefs.SetInt("wood",PlayerPrefs.GetInt("wood3"));
			PlayerPrefs.SetInt("mud",PlayerPrefs.GetInt("mud3"));
			PlayerPrefs.SetInt("rock",PlayerPrefs.GetInt("rock3"));
			PlayerPrefs.SetInt("metal",PlayerPrefs.GetInt("metal3"));
			PlayerPrefs.SetInt("rare",PlayerPrefs.GetInt("rare3"));
			PlayerPrefs.SetInt("water",PlayerPrefs.GetInt("water3"));
			PlayerPrefs.SetInt("food",PlayerPrefs.GetInt("food3"));
			PlayerPrefs.SetInt("lifePrefZ",PlayerPrefs.GetInt("lifePrefZ3"));
			PlayerPrefs.SetInt("ammoPrefZ",PlayerPrefs.GetInt("ammoPrefZ3"));
			PlayerPrefs.SetInt("return",PlayerPrefs.GetInt("return3"));
			PlayerPrefs.SetInt("watermission",PlayerPrefs.GetInt("watermission3"));

			// The goal keys for slot 3 follow the same pattern, for example goal1a3, goal1b3 and
			// goal1block13.
			PlayerPrefs.SetInt("goal1a",PlayerPrefs.GetInt("goal1a3"));
			PlayerPrefs.SetInt("goal1b",PlayerPrefs.GetInt("goal1b3"));
			
			PlayerPrefs.SetInt("goal1block1",PlayerPrefs.GetInt("goal1block13"));
			PlayerPrefs.SetInt("goal1block2",PlayerPrefs.GetInt("goal1block23"));
			PlayerPrefs.SetInt("goal1block3",PlayerPrefs.GetInt("goal1block33"));
			PlayerPrefs.SetInt("goal1block4",PlayerPrefs.GetInt("goal1block43"));
			
			PlayerPrefs.SetInt("goal2a",PlayerPrefs.GetInt("goal2a3"));
			PlayerPrefs.SetInt("goal2b",PlayerPrefs.GetInt("goal2b3"));
			
			PlayerPrefs.SetInt("goal2block1",PlayerPrefs.GetInt("goal2block13"));
			PlayerPrefs.SetInt("goal2block2",PlayerPrefs.GetInt("goal2block23"));
			PlayerPrefs.SetInt("goal2block3",PlayerPrefs.GetInt("goal2block33"));
			PlayerPrefs.SetInt("goal2block4",PlayerPrefs.GetInt("goal2block43"));
			
			PlayerPrefs.SetInt("goal3a",PlayerPrefs.GetInt("goal3a3"));
			PlayerPrefs.SetInt("goal3b",PlayerPrefs.GetInt("goal3b3"));
			
			PlayerPrefs.SetInt("goal3block1",PlayerPrefs.GetInt("goal3block13"));
			PlayerPrefs.SetInt("goal3block2",PlayerPrefs.GetInt("goal3block23"));
			PlayerPrefs.SetInt("goal3block3",PlayerPrefs.GetInt("goal3block33"));
			PlayerPrefs.SetInt("goal3block4",PlayerPrefs.GetInt("goal3block43"));
			
			PlayerPrefs.SetInt("goal4a",PlayerPrefs.GetInt("goal4a3"));
			PlayerPrefs.SetInt("goal4b",PlayerPrefs.GetInt("goal4b3"));
			
			PlayerPrefs.SetInt("goal4block1",PlayerPrefs.GetInt("goal4block13"));
			PlayerPrefs.SetInt("goal4block2",PlayerPrefs.GetInt("goal4block23"));
			PlayerPrefs.SetInt("goal4block3",PlayerPrefs.GetInt("goal4block33"));
			PlayerPrefs.SetInt("goal4block4",PlayerPrefs.GetInt("goal4block43"));
			
			PlayerPrefs.SetInt("goal5a",PlayerPrefs.GetInt("goal5a3"));
			PlayerPrefs.SetInt("goal5b",PlayerPrefs.GetInt("goal5b3"));
			
			// goal5block13 through goal5block43 are the last reads for slot 3.
			PlayerPrefs.SetInt("goal5block1",PlayerPrefs.GetInt("goal5block13"));
			PlayerPrefs.SetInt("goal5block2",PlayerPrefs.GetInt("goal5block23"));
			PlayerPrefs.SetInt("goal5block3",PlayerPrefs.GetInt("goal5block33"));
			PlayerPrefs.SetInt("goal5block4",PlayerPrefs.GetInt("goal5block43"));
		}
		
		// save 4
		if (PlayerPrefs.GetInt("save4") >= 1) 
		{
			// Without a set game4 flag, the mode keys stay as any earlier slot in this call left
			// them.
			if (PlayerPrefs.GetInt("game4easy") >= 1) 
			{
				PlayerPrefs.SetInt("easy",1);
				PlayerPrefs.SetInt("mission",0);
				PlayerPrefs.SetInt("craft",0);
			}
			if (PlayerPrefs.GetInt("game4survive") >= 1) 
			{
				PlayerPrefs.SetInt("easy",0);
				PlayerPrefs.SetInt("mission",1);
				PlayerPrefs.SetInt("craft",0);
			}
			if (PlayerPrefs.GetInt("game4craft") >= 1) 
			{
				PlayerPrefs.SetInt("easy",1);
				PlayerPrefs.SetInt("mission",0);
				PlayerPrefs.SetInt("craft",1);
			}
			// The spawn, heart, string, resource and counter copies use suffix 4, for example
			// heart14 and wood4.
			PlayerPrefs.SetFloat("spawnx",PlayerPrefs.GetFloat("spawnx4"));
			PlayerPrefs.SetFloat("spawny",PlayerPrefs.GetFloat("spawny4"));
			PlayerPrefs.SetInt("spawn",PlayerPrefs.GetInt("spawn4"));
			PlayerPrefs.SetInt("heart1",PlayerPrefs.GetInt("heart14"));
			PlayerPrefs.SetInt("heart2",PlayerPrefs.GetInt("heart24"));
			PlayerPrefs.SetInt("heart3",PlayerPrefs.GetInt("heart34"));
			PlayerPrefs.SetInt("heart4",PlayerPrefs.GetInt("heart44"));
			PlayerPrefs.SetInt("heart5",PlayerPrefs.GetInt("heart54"));
			PlayerPrefs.SetString("saveListing",PlayerPrefs.GetString("saveListing4"));
			PlayerPrefs.SetString("cubes",PlayerPrefs.GetString("cubes4"));
			PlayerPrefs.SetInt("wood",PlayerPrefs.GetInt("wood4"));
			PlayerPrefs.SetInt("mud",PlayerPrefs.GetInt("mud4"));
			PlayerPrefs.SetInt("rock",PlayerPrefs.GetInt("rock4"));
			PlayerPrefs.SetInt("metal",PlayerPrefs.GetInt("metal4"));
			PlayerPrefs.SetInt("rare",PlayerPrefs.GetInt("rare4"));
			PlayerPrefs.SetInt("water",PlayerPrefs.GetInt("water4"));
			PlayerPrefs.SetInt("food",PlayerPrefs.GetInt("food4"));
			PlayerPrefs.SetInt("lifePrefZ",PlayerPrefs.GetInt("lifePrefZ4"));
			PlayerPrefs.SetInt("ammoPrefZ",PlayerPrefs.GetInt("ammoPrefZ4"));
			PlayerPrefs.SetInt("return",PlayerPrefs.GetInt("return4"));
			PlayerPrefs.SetInt("watermission",PlayerPrefs.GetInt("watermission4"));
			
			// The goal keys read goal1a4 and goal1b4, then the block keys goal1block14 to
			// goal1block44.
			PlayerPrefs.SetInt("goal1a",PlayerPrefs.GetInt("goal1a4"));
			PlayerPrefs.SetInt("goal1b",PlayerPrefs.GetInt("goal1b4"));
			
			PlayerPrefs.SetInt("goal1block1",PlayerPrefs.GetInt("goal1block14"));
			PlayerPrefs.SetInt("goal1block2",PlayerPrefs.GetInt("goal1block24"));
			PlayerPrefs.SetInt("goal1block3",PlayerPrefs.GetInt("goal1block34"));
			PlayerPrefs.SetInt("goal1block4",PlayerPrefs.GetInt("goal1block44"));
			
			PlayerPrefs.SetInt("goal2a",PlayerPrefs.GetInt("goal2a4"));
			PlayerPrefs.SetInt("goal2b",PlayerPrefs.GetInt("goal2b4"));
			
			PlayerPrefs.SetInt("goal2block1",PlayerPrefs.GetInt("goal2block14"));
			PlayerPrefs.SetInt("goal2block2",PlayerPrefs.GetInt("goal2block24"));
			PlayerPrefs.SetInt("goal2block3",PlayerPrefs.GetInt("goal2block34"));
			PlayerPrefs.SetInt("goal2block4",PlayerPrefs.GetInt("goal2block44"));
			
			PlayerPrefs.SetInt("goal3a",PlayerPrefs.GetInt("goal3a4"));
			PlayerPrefs.SetInt("goal3b",PlayerPrefs.GetInt("goal3b4"));
			
			PlayerPrefs.SetInt("goal3block1",PlayerPrefs.GetInt("goal3block14"));
			PlayerPrefs.SetInt("goal3block2",PlayerPrefs.GetInt("goal3block24"));
			PlayerPrefs.SetInt("goal3block3",PlayerPrefs.GetInt("goal3block34"));
			PlayerPrefs.SetInt("goal3block4",PlayerPrefs.GetInt("goal3block44"));
			
			PlayerPrefs.SetInt("goal4a",PlayerPrefs.GetInt("goal4a4"));
			PlayerPrefs.SetInt("goal4b",PlayerPrefs.GetInt("goal4b4"));
			
			PlayerPrefs.SetInt("goal4block1",PlayerPrefs.GetInt("goal4block14"));
			PlayerPrefs.SetInt("goal4block2",PlayerPrefs.GetInt("goal4block24"));
			PlayerPrefs.SetInt("goal4block3",PlayerPrefs.GetInt("goal4block34"));
			PlayerPrefs.SetInt("goal4block4",PlayerPrefs.GetInt("goal4block44"));
			
			PlayerPrefs.SetInt("goal5a",PlayerPrefs.GetInt("goal5a4"));
			PlayerPrefs.SetInt("goal5b",PlayerPrefs.GetInt("goal5b4"));
			
			// goal5block14 through goal5block44 end slot 4.
			PlayerPrefs.SetInt("goal5block1",PlayerPrefs.GetInt("goal5block14"));
			PlayerPrefs.SetInt("goal5block2",PlayerPrefs.GetInt("goal5block24"));
			PlayerPrefs.SetInt("goal5block3",PlayerPrefs.GetInt("goal5block34"));
			PlayerPrefs.SetInt("goal5block4",PlayerPrefs.GetInt("goal5block44"));
		}
		
		// save 5
		if (PlayerPrefs.GetInt("save5") >= 1) 
		{
			// Mode selection repeats the earlier pattern, so game5craft overrides game5survive,
			// which in turn overrides game5easy.
			if (PlayerPrefs.GetInt("game5easy") >= 1) 
			{
				PlayerPrefs.SetInt("easy",1);
				PlayerPrefs.SetInt("mission",0);
				PlayerPrefs.SetInt("craft",0);
			}
			if (PlayerPrefs.GetInt("game5survive") >= 1)
			{
				PlayerPrefs.SetInt("easy",0);
				PlayerPrefs.SetInt("mission",1);
				PlayerPrefs.SetInt("craft",0);
			}
			if (PlayerPrefs.GetInt("game5craft") >= 1) 
			{
				PlayerPrefs.SetInt("easy",1);
				PlayerPrefs.SetInt("mission",0);
				PlayerPrefs.SetInt("craft",1);
			}
			
			// The spawn coordinates come from spawnx5 and spawny5 as floats; an unwritten key
			// resumes at 0.
			PlayerPrefs.SetFloat("spawnx",PlayerPrefs.GetFloat("spawnx5"));
			PlayerPrefs.SetFloat("spawny",PlayerPrefs.GetFloat("spawny5"));
			PlayerPrefs.SetInt("spawn",PlayerPrefs.GetInt("spawn5"));
			PlayerPrefs.SetInt("heart1",PlayerPrefs.GetInt("heart15"));
			PlayerPrefs.SetInt("heart2",PlayerPrefs.GetInt("heart25"));
			PlayerPrefs.SetInt("heart3",PlayerPrefs.GetInt("heart35"));
			PlayerPrefs.SetInt("heart4",PlayerPrefs.GetInt("heart45"));
			PlayerPrefs.SetInt("heart5",PlayerPrefs.GetInt("heart55"));
			// saveListing5 and cubes5 replace the working strings even if earlier slots already
			// set them.
			PlayerPrefs.SetString("saveListing",PlayerPrefs.GetString("saveListing5"));
			PlayerPrefs.SetString("cubes",PlayerPrefs.GetString("cubes5"));
			PlayerPrefs.SetInt("wood",PlayerPrefs.GetInt("wood5"));
			PlayerPrefs.SetInt("mud",PlayerPrefs.GetInt("mud5"));
			PlayerPrefs.SetInt("rock",PlayerPrefs.GetInt("rock5"));
			PlayerPrefs.SetInt("metal",PlayerPrefs.GetInt("metal5"));
			PlayerPrefs.SetInt("rare",PlayerPrefs.GetInt("rare5"));
			PlayerPrefs.SetInt("water",PlayerPrefs.GetInt("water5"));
			PlayerPrefs.SetInt("food",PlayerPrefs.GetInt("food5"));
			PlayerPrefs.SetInt("lifePrefZ",PlayerPrefs.GetInt("lifePrefZ5"));
			PlayerPrefs.SetInt("ammoPrefZ",PlayerPrefs.GetInt("ammoPrefZ5"));
			PlayerPrefs.SetInt("return",PlayerPrefs.GetInt("return5"));
			PlayerPrefs.SetInt("watermission",PlayerPrefs.GetInt("watermission5"));
			
			// goal1a5 and goal1b5 start slot 5's goal keys.
			PlayerPrefs.SetInt("goal1a",PlayerPrefs.GetInt("goal1a5"));
			PlayerPrefs.SetInt("goal1b",PlayerPrefs.GetInt("goal1b5"));
			
			PlayerPrefs.SetInt("goal1block1",PlayerPrefs.GetInt("goal1block15"));
			PlayerPrefs.SetInt("goal1block2",PlayerPrefs.GetInt("goal1block25"));
			PlayerPrefs.SetInt("goal1block3",PlayerPrefs.GetInt("goal1block35"));
			PlayerPrefs.SetInt("goal1block4",PlayerPrefs.GetInt("goal1block45"));
			
			PlayerPrefs.SetInt("goal2a",PlayerPrefs.GetInt("goal2a5"));
			PlayerPrefs.SetInt("goal2b",PlayerPrefs.GetInt("goal2b5"));
			
			PlayerPrefs.SetInt("goal2block1",PlayerPrefs.GetInt("goal2block15"));
			PlayerPrefs.SetInt("goal2block2",PlayerPrefs.GetInt("goal2block25"));
			PlayerPrefs.SetInt("goal2block3",PlayerPrefs.GetInt("goal2block35"));
			PlayerPrefs.SetInt("goal2block4",PlayerPrefs.GetInt("goal2block45"));
			
			PlayerPrefs.SetInt("goal3a",PlayerPrefs.GetInt("goal3a5"));
			PlayerPrefs.SetInt("goal3b",PlayerPrefs.GetInt("goal3b5"));
			
			PlayerPrefs.SetInt("goal3block1",PlayerPrefs.GetInt("goal3block15"));
			PlayerPrefs.SetInt("goal3block2",PlayerPrefs.GetInt("goal3block25"));
			PlayerPrefs.SetInt("goal3block3",PlayerPrefs.GetInt("goal3block35"));
			PlayerPrefs.SetInt("goal3block4",PlayerPrefs.GetInt("goal3block45"));
			
			PlayerPrefs.SetInt("goal4a",PlayerPrefs.GetInt("goal4a5"));
			PlayerPrefs.SetInt("goal4b",PlayerPrefs.GetInt("goal4b5"));
			
			PlayerPrefs.SetInt("goal4block1",PlayerPrefs.GetInt("goal4block15"));
			PlayerPrefs.SetInt("goal4block2",PlayerPrefs.GetInt("goal4block25"));
			PlayerPrefs.SetInt("goal4block3",PlayerPrefs.GetInt("goal4block35"));
			PlayerPrefs.SetInt("goal4block4",PlayerPrefs.GetInt("goal4block45"));
			
			PlayerPrefs.SetInt("goal5a",PlayerPrefs.GetInt("goal5a5"));
			PlayerPrefs.SetInt("goal5b",PlayerPrefs.GetInt("goal5b5"));
			
			// goal5block45 is the final read. After it, the working keys hold the state of the
			// last flagged slot, and the method returns.
			PlayerPrefs.SetInt("goal5block1",PlayerPrefs.GetInt("goal5block15"));
			PlayerPrefs.SetInt("goal5block2",PlayerPrefs.GetInt("goal5block25"));
			PlayerPrefs.SetInt("goal5block3",PlayerPrefs.GetInt("goal5block35"));
			PlayerPrefs.SetInt("goal5block4",PlayerPrefs.GetInt("goal5block45"));
		}
	}
}
