/*
 * Resets the build-selection UI for one material group at a time. Each of the five public methods
 * handles one group (mud, rock, wood, metal or rare), sets SelectionCan to true, and shows either
 * a normal pick icon or its D-variant depending on whether that group's counter is above zero.
 * Each method then hides guiChain2, shows one top mini bar and one bottom mini bar, clears the
 * WeaponScript booleans for that group's build pieces, and moves every GUI object of the group to
 * the layer named Hidden. Visibility here is driven only by moving GameObjects between the Default
 * and Hidden layers, so both layer names must exist in the project's layer settings. The methods
 * share the flag fields of PlayerAnimation, the material counter objects and the WeaponScript on
 * the same GameObject, and none of them calls another.
 */
using UnityEngine;

public partial class PlayerAnimation : MonoBehaviour
{
    /// <summary>
    /// Closes the mud group. Afterwards all five Level2 flags are false, every other group's
    /// has...yes flag is false, and one of hasmudyes or hasmudno has just been set true. Neither of
    /// the pair is cleared first, so a value from an earlier call stays: a call with accMud 0
    /// followed by one with accMud 2 leaves both true.
    /// </summary>
    public void noMud()
    {
        SelectionCan = true;
        // Clears the yes flags of the four other groups. Their matching no flags are left
        // untouched.
        hasrockyes = false;
        haswoodyes = false;
        hasmetalyes = false;
        hasrareyes = false;
        Level2Rock = false;
        Level2Wood = false;
        Level2Metal = false;
        Level2Rare = false;
        // The test is strictly greater than zero, so a count of 0 or any negative count takes the
        // else branch. With accMud 3 the normal mud pick icon moves to Default; with accMud 0 the
        // D-variant icon moves there instead. The icon that is not chosen keeps whatever layer it
        // already had.
        if (mud.accMud > 0)
        {
            hasmudyes = true;
            guiPickMud.gameObject.layer = LayerMask.NameToLayer("Default");
        }
        else
        {
            hasmudno = true;
            guiPickDMud.gameObject.layer = LayerMask.NameToLayer("Default");
        }
        // Cleared after the branch. Together with the four lines above, this leaves every Level2
        // flag false.
        Level2Mud = false;
        // All five methods hide this object, so it ends on the Hidden layer whichever group is
        // closed.
        guiChain2.gameObject.layer = LayerMask.NameToLayer("Hidden");
        // The bars shown follow a fixed ring of groups: mud, rock, wood, metal, rare, with the bar
        // named Jewel in the rare slot. The top bar is the group after the one being closed, and
        // the bottom bar is the group before it. Closing mud gives Rock on top and Jewel below;
        // noRare wraps round and shows Mud on top.
        guiTMiniRockBar.gameObject.layer = LayerMask.NameToLayer("Default");
        guiBMiniJewelBar.gameObject.layer = LayerMask.NameToLayer("Default");
        // GetComponent returns null when this GameObject has no WeaponScript. The first assignment
        // would then throw a NullReferenceException, and none of the layer changes below would
        // run.
        WeaponScript weapon = GetComponent<WeaponScript>();
        // Turns off every WeaponScript toggle in the mud group, covering the brick, pottery, mud,
        // grass and sand pieces. The lines below hide the matching main icons.
        weapon.BrickBlock = false;
        weapon.BrickBack = false;
        weapon.BrickWindow = false;
        weapon.BrickLeft = false;
        weapon.BrickRight = false;
        weapon.Pottery = false;
        weapon.Mud = false;
        weapon.Grass = false;
        weapon.Sand = false;
        weapon.SandBlock = false;
        weapon.SandBack = false;
        weapon.SandWindow = false;
        weapon.SandLeft = false;
        weapon.SandRight = false;
        // NameToLayer returns -1 for a layer name that is not defined, so every line like this
        // depends on a layer called Hidden existing in the project.
        guiBrickBlock.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBrickWall.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBrickWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBrickLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBrickRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiPottery.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiMud.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiGrass.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiSand.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiSandBlock.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiSandBackground.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiSandWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiSandLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiSandRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
        // The TMini and BMini lists are the top and bottom mini-bar entries for the mud-group
        // pieces. They are hidden together with the main icons so that neither bar keeps an entry
        // for this group.
        guiTMiniSand.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniSandDirt.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniSandGrass.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniSandPottery.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniSandBlock.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniSandBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniSandWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniSandLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniSandRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniBrickBlock.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniBrickBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniBrickWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniSandBrickLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniSandBrickRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniSand.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniSandDirt.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniSandGrass.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniSandPottery.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniSandBlock.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniSandBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniSandWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniSandLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniSandRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniSandBrickBlock.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniSandBrickBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniSandBrickWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniSandBrickLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniSandBrickRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
    }
    /// <summary>
    /// Follows the same steps as noMud for the rock group, keyed on rock.accRock. It clears the
    /// other groups' yes flags and all Level2 flags in the same way, so every Level2 flag ends
    /// false.
    /// </summary>
    public void noRock()
    {
        SelectionCan = true;
        hasmudyes = false;
        haswoodyes = false;
        hasmetalyes = false;
        hasrareyes = false;
        Level2Mud = false;
        Level2Wood = false;
        Level2Metal = false;
        Level2Rare = false;
        // Uses the same rule as the mud check: accRock of 1 or more shows guiPickRock and sets
        // hasrockyes, while 0 or below shows guiPickDRock and sets hasrockno.
        if (rock.accRock > 0)
        {
            hasrockyes = true;
            guiPickRock.gameObject.layer = LayerMask.NameToLayer("Default");
        }
        else
        {
            hasrockno = true;
            guiPickDRock.gameObject.layer = LayerMask.NameToLayer("Default");
        }
        Level2Rock = false;
        guiChain2.gameObject.layer = LayerMask.NameToLayer("Hidden");
        // Rock is second in the ring, so the top bar is wood (the next group) and the bottom bar
        // is mud (the previous one).
        guiTMiniWoodBar.gameObject.layer = LayerMask.NameToLayer("Default");
        guiBMiniMudBar.gameObject.layer = LayerMask.NameToLayer("Default");
        WeaponScript weapon = GetComponent<WeaponScript>();
        // Covers the rock, stone and stone-ladder toggles. Each has a matching main icon hidden in
        // the lines that follow.
        weapon.Rock = false;
        weapon.StoneBrick = false;
        weapon.StoneBack = false;
        weapon.StoneLeft = false;
        weapon.StoneRight = false;
        weapon.StoneWindow1 = false;
        weapon.StoneWindow2 = false;
        weapon.LadderStone = false;
        guiRock.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiStone.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiStoneLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiStoneRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiStoneBackground.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiStoneWindow1.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiStoneWindow2.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiLadderStone.gameObject.layer = LayerMask.NameToLayer("Hidden");
        // These are the top and bottom mini-bar entries for the same eight pieces. They are hidden
        // so that neither bar shows a rock-group piece once the group is closed.
        guiTMiniRock.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniRockStone.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniRockBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniRockWindow1.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniRockWindow2.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniRockLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniRockRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniRockLadder.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniRock.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniRockStone.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniRockBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniRockWindow1.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniRockWindow2.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniRockLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniRockRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniRockLadder.gameObject.layer = LayerMask.NameToLayer("Hidden");
    }
    /// <summary>
    /// Wood counterpart of noMud and noRock, keyed on wood.accWood. It also clears all the other
    /// groups' yes flags and every Level2 flag.
    /// </summary>
    public void noWood()
    {
        SelectionCan = true;
        hasmudyes = false;
        hasrockyes = false;
        hasmetalyes = false;
        hasrareyes = false;
        Level2Mud = false;
        Level2Rock = false;
        Level2Metal = false;
        Level2Rare = false;
        // accWood above zero shows guiPickWood and sets haswoodyes. Zero or less shows
        // guiPickDWood and sets haswoodno.
        if (wood.accWood > 0)
        {
            haswoodyes = true;
            guiPickWood.gameObject.layer = LayerMask.NameToLayer("Default");
        }
        else
        {
            haswoodno = true;
            guiPickDWood.gameObject.layer = LayerMask.NameToLayer("Default");
        }
        Level2Wood = false;
        guiChain2.gameObject.layer = LayerMask.NameToLayer("Hidden");
        // Wood is third in the ring, so metal is shown as the top bar and rock as the bottom bar.
        guiTMiniMetalBar.gameObject.layer = LayerMask.NameToLayer("Default");
        guiBMiniRockBar.gameObject.layer = LayerMask.NameToLayer("Default");
        WeaponScript weapon = GetComponent<WeaponScript>();
        // Clears eighteen toggles, including furniture such as bed, chair, sign, table and crate.
        // This is the only method here that clears weapon.Crate.
        weapon.Wood1 = false;
        weapon.Wood2 = false;
        weapon.Cactus = false;
        weapon.Door = false;
        weapon.Chest = false;
        weapon.LadderWood = false;
        weapon.WoodBack = false;
        weapon.WoodWindow = false;
        weapon.WoodLeft = false;
        weapon.WoodRight = false;
        weapon.Bed = false;
        weapon.BedRight = false;
        weapon.Chair = false;
        weapon.ChairRight = false;
        weapon.SignLeft = false;
        weapon.SignRight = false;
        weapon.Table = false;
        weapon.Crate = false;
        guiWood1.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiWood2.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiCactus.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiDoor.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiChest.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiLadderWood.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiWoodBackground.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiWoodWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiWoodLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiWoodRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBed.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBedRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiChair.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiChairRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiSignLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiSignRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTable.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiCrate.gameObject.layer = LayerMask.NameToLayer("Hidden");
        // The mini-bar entries use names of their own, such as ArrowLeft, ChairLeft and BedLeft,
        // instead of the toggle names. Adding a wood piece therefore means keeping the toggle
        // list, the main icon list and both mini lists in step by hand.
        guiTMiniWood1.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniCactus.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniWood2.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniWoodBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniWoodWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniWoodLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniWoodRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniWoodTable.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniWoodChairLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniWoodChairRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniWoodBedLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniWoodBedRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniWoodArrowLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniWoodArrowRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniWoodDoor.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniWoodChest.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniWoodLadder.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniWood1.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniCactus.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniWood2.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniWoodBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniWoodWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniWoodLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniWoodRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniWoodTable.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniWoodChairLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniWoodChairRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniWoodBedLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniWoodBedRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniWoodArrowLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniWoodArrowRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniWoodDoor.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniWoodChest.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniWoodLadder.gameObject.layer = LayerMask.NameToLayer("Hidden");
        // The crate's mini entries are hidden after the other lists. noRare also hides these same
        // crate objects.
        guiTMiniCrate.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniCrate.gameObject.layer = LayerMask.NameToLayer("Hidden");
    }
    /// <summary>
    /// Closes the metal group. Unlike noMud, noRock and noWood, it leaves the other groups' yes
    /// flags and Level2 flags as they are, changing only Level2Metal and the metal yes/no pair.
    /// </summary>
    public void noMetal()
    {
        SelectionCan = true;
        // accMetal above zero shows guiPickMetal and sets hasmetalyes. Zero or less shows
        // guiPickDMetal and sets hasmetalno, without clearing the other flag of the pair.
        if (metal.accMetal > 0)
        {
            hasmetalyes = true;
            guiPickMetal.gameObject.layer = LayerMask.NameToLayer("Default");
        }
        else
        {
            hasmetalno = true;
            guiPickDMetal.gameObject.layer = LayerMask.NameToLayer("Default");
        }
        Level2Metal = false;
        guiChain2.gameObject.layer = LayerMask.NameToLayer("Hidden");
        // Metal is fourth in the ring, so the Jewel bar (the rare slot) goes on top and the wood
        // bar goes below.
        guiTMiniJewelBar.gameObject.layer = LayerMask.NameToLayer("Default");
        guiBMiniWoodBar.gameObject.layer = LayerMask.NameToLayer("Default");
        // Clears six metal toggles, each paired with a main icon, a top mini entry and a bottom
        // mini entry hidden below.
        WeaponScript weapon = GetComponent<WeaponScript>();
        weapon.MetalBlock = false;
        weapon.MetalBack = false;
        weapon.MetalWindow = false;
        weapon.MetalLeft = false;
        weapon.MetalRight = false;
        weapon.MetalDoor = false;
        guiMetalBlock.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiMetalWall.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiMetalWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiMetalLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiMetalRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiMetalDoor.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniMetal.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniMetalBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniMetalWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniMetalLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniMetalRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniMetalDoor.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniMetal.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniMetalBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniMetalWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniMetalLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniMetalRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniMetalDoor.gameObject.layer = LayerMask.NameToLayer("Hidden");
    }
    /// <summary>
    /// Closes the rare group, which here covers the diamond and ruby pieces. Like noMetal, it
    /// changes only its own Level2 flag and its own yes/no pair.
    /// </summary>
    public void noRare()
    {
        SelectionCan = true;
        // The rare counter is read from accScore. A value above zero shows guiPickRare and sets
        // hasrareyes; zero or less shows guiPickDRare and sets hasrareno.
        if (rare.accScore > 0)
        {
            hasrareyes = true;
            guiPickRare.gameObject.layer = LayerMask.NameToLayer("Default");
        }
        else
        {
            hasrareno = true;
            guiPickDRare.gameObject.layer = LayerMask.NameToLayer("Default");
        }
        Level2Rare = false;
        guiChain2.gameObject.layer = LayerMask.NameToLayer("Hidden");
        // Rare is last in the ring, so the order wraps: mud goes on top and metal, the group
        // before, goes below.
        guiTMiniMudBar.gameObject.layer = LayerMask.NameToLayer("Default");
        guiBMiniMetalBar.gameObject.layer = LayerMask.NameToLayer("Default");
        WeaponScript weapon = GetComponent<WeaponScript>();
        // Clears five diamond and six ruby toggles. weapon.Crate is not among them, even though
        // the crate icons are hidden at the end.
        weapon.DiamondBlock = false;
        weapon.DiamondBack = false;
        weapon.DiamondWindow = false;
        weapon.DiamondLeft = false;
        weapon.DiamondRight = false;
        weapon.RubyBlock = false;
        weapon.RubyBack = false;
        weapon.RubyWindow = false;
        weapon.RubyLeft = false;
        weapon.RubyRight = false;
        weapon.RubyBed = false;
        // The mini lists use the short prefix Di for diamond. Each of the eleven pieces has a main
        // icon, a top mini entry and a bottom mini entry.
        guiDiamondBlock.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiDiamondWall.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiDiamondWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiDiamondLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiDiamondRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiRubyBlock.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiRubyWall.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiRubyWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiRubyLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiRubyRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiRubyBed.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniDi.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniDiBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniDiWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniDiLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniDiRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniRuby.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniRubyBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniRubyWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniRubyLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniRubyRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniRubyBed.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniDi.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniDiBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniDiWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniDiLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniDiRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniRuby.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniRubyBack.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniRubyWindow.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniRubyLeft.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniRubyRight.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniRubyBed.gameObject.layer = LayerMask.NameToLayer("Hidden");
        // These are the same three crate objects that noWood hides, so calling either method
        // leaves them on the Hidden layer.
        guiCrate.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiTMiniCrate.gameObject.layer = LayerMask.NameToLayer("Hidden");
        guiBMiniCrate.gameObject.layer = LayerMask.NameToLayer("Hidden");
    }

}
