/*
 * Puts the whole goal display out of view by moving five goal objects, and the eight block objects
 * that belong to each, onto the layer named "Hidden", forty-five objects in all. The fields are
 * shared with the rest of the partial PlayerAnimation class and must all be assigned, since any
 * missing one throws and stops the method partway.
 */
using UnityEngine;

public partial class PlayerAnimation : MonoBehaviour {
    /// <summary>
    /// Calling it again is harmless because it only repeats the same assignments. Only each
    /// object's own layer changes; Unity does not pass a layer down to child objects.
    /// LayerMask.NameToLayer returns -1 if no layer has that name.
    /// </summary>
    void ClearMissions()
    {
		// Goal 1: the goal object first, then its blocks 1 to 8. Each group below follows the same
		// pattern.
		guiGoal1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal1Block1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal1Block2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal1Block3.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal1Block4.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal1Block5.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal1Block6.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal1Block7.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal1Block8.gameObject.layer = LayerMask.NameToLayer("Hidden");

		// Goal 2, same order as goal 1.
		guiGoal2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal2Block1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal2Block2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal2Block3.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal2Block4.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal2Block5.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal2Block6.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal2Block7.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal2Block8.gameObject.layer = LayerMask.NameToLayer("Hidden");

		// Goal 3, same order.
		guiGoal3.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal3Block1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal3Block2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal3Block3.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal3Block4.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal3Block5.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal3Block6.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal3Block7.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal3Block8.gameObject.layer = LayerMask.NameToLayer("Hidden");

		// Goal 4, same order.
		guiGoal4.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal4Block1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal4Block2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal4Block3.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal4Block4.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal4Block5.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal4Block6.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal4Block7.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal4Block8.gameObject.layer = LayerMask.NameToLayer("Hidden");

		// Goal 5, the last group. The earlier layers are not saved anywhere, so showing a goal
		// again means assigning its layer anew.
		guiGoal5.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal5Block1.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal5Block2.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal5Block3.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal5Block4.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal5Block5.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal5Block6.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal5Block7.gameObject.layer = LayerMask.NameToLayer("Hidden");
		guiGoal5Block8.gameObject.layer = LayerMask.NameToLayer("Hidden");
    }
}
