/*
 * Fills the talent screen's stat panels for each animal. The numbers come from
 * AnimalStaticData.GetPower, looked up at the animal's level stored on GameRunningData.m_pIns.
 * Each display method maps an animal name to a fixed group index and calls HideOthers so only that
 * animal's panel in infoNPC is active. It then copies the needed AnimalPower fields into shared
 * two-slot arrays, with slot 0 for the current level and slot 1 for the next, and writes them into
 * that animal's SpriteText labels. DisplayAttackInfo shows the current level beside level + 1,
 * while DisplayMaxInfo shows only the current level and puts "--" in every next-level label.
 */
using UnityEngine;

public class TalentNPCInfo : MonoBehaviour
{
	/// <summary>
	/// Root object that NeedLevel switches on together with all its children; no other method here
	/// reads it.
	/// </summary>
	public GameObject maxLevel;
	
	/// <summary>
	/// Index of the group most recently shown, from 0 for Dog up to 10 for Elephant; it is set just
	/// before each HideOthers call and not read anywhere else in this class.
	/// </summary>
	public int numbAttack;
	/// <summary>
	/// One panel per animal in the order Dog, Bird, Hedgehog, Turtle, Wolf, Rhino, Cow, Lion, Bear,
	/// Skunk, Elephant; a panel's position must match the number each switch case passes to
	/// HideOthers.
	/// </summary>
	public GameObject[] infoNPC;
	
	/// <summary>
	/// Each label array holds current-level values in its first half and next-level values in its
	/// second half, so a card with n stats uses slots 0..n-1 and n..2n-1. Dog and Bird need 2
	/// labels; Hedgehog, Turtle, Rhino, Lion and Bear need 4; Wolf and Elephant need 6; Cow and
	/// Skunk need 8.
	/// </summary>
	public SpriteText[] dogInfo;
	public SpriteText[] birdInfo;
	public SpriteText[] hedgehogInfo;
	public SpriteText[] turtleInfo;
	public SpriteText[] wolfInfo;
	public SpriteText[] rhinoInfo;
	public SpriteText[] cowInfo;
	public SpriteText[] lionInfo;
	public SpriteText[] bearInfo;
	public SpriteText[] skunkInfo;
	public SpriteText[] elephantInfo;
	
	/// <summary>
	/// Scratch arrays shared by every animal; each needs at least two entries, index 0 for the
	/// current level and index 1 for the next. Arrays that an animal does not use keep whatever the
	/// previous animal wrote into them.
	/// </summary>
	public int[] iAttack;
	public float[] fRange;
	/// <summary>
	/// Filled from AnimalPower.swimTime, for Turtle and Elephant only.
	/// </summary>
	public float[] fDizzyTime;
	/// <summary>
	/// lastingTime is used by Wolf, Cow and Skunk; hurtLasting by Wolf and Skunk; attackNumb only
	/// by Rhino, slowEffect only by Cow and attackRepel only by Lion.
	/// </summary>
	public float[] lastingTime;
	public int[] hurtLasting;
	public int[] attackNumb;
	public int[] slowEffect;
	public int[] attackRepel;
	/// <summary>
	/// Filled from AnimalPower.increaseBody, for Elephant only.
	/// </summary>
	public float[] fModifyBody;
	
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
	
	public void NeedLevel(string animalName)
	{
		// Turns on maxLevel and every child under it, whatever animalName is passed in.
		maxLevel.SetActiveRecursively(true);
		
		switch (animalName)
		{
		case ("Bird"):
			break;
		}
	}
	
	/// <summary>
	/// Both slots receive the same current-level values, and every next-level label shows "--"
	/// instead of a number. A name that matches no case hides nothing and changes no label.
	/// </summary>
	public void DisplayMaxInfo(string animalName)
	{
		switch (animalName)
		{
		case ("Dog"):
			numbAttack = 0;
			HideOthers(numbAttack);
			
			// Only one lookup is made here, at the stored level; level + 1 is never requested in
			// this method.
			AnimalPower dogPower = AnimalStaticData.GetPower(NPC_TYPE.NPC_DOG, GameRunningData.m_pIns.levelDog);
			iAttack[0] = dogPower.powerNPC;
			iAttack[1] = dogPower.powerNPC;
			
			dogInfo[0].Text = iAttack[0] + "";
			dogInfo[1].Text = "--";
			break;
		case ("Bird"):
			numbAttack = 1;
			HideOthers(numbAttack);

			AnimalPower birdPower = AnimalStaticData.GetPower(NPC_TYPE.NPC_BIRD, GameRunningData.m_pIns.levelBird);
			iAttack[0] = birdPower.powerNPC;
			iAttack[1] = birdPower.powerNPC;
			
			birdInfo[0].Text = iAttack[0] + "";
			birdInfo[1].Text = "--";
			break;
		case ("Hedgehog"):
			numbAttack = 2;
			HideOthers(numbAttack);

			AnimalPower hedgehogPower = AnimalStaticData.GetPower(NPC_TYPE.NPC_HEDGEHOG, GameRunningData.m_pIns.levelHedgehog);
			iAttack[0] = hedgehogPower.powerNPC;fRange[0] = hedgehogPower.rangeNPC;
			iAttack[1] = hedgehogPower.powerNPC;fRange[1] =	hedgehogPower.rangeNPC;
			
			hedgehogInfo[0].Text = iAttack[0] + "";
			// Hedgehog has two stats, so label 2 is the next-level attack and label 3 the
			// next-level range, the same layout DisplayAttackInfo fills with real values.
			hedgehogInfo[2].Text = "--";
			// Concatenating a float with "" formats it using the current culture, so a range of
			// 1.5 may appear as "1,5" on some devices.
			hedgehogInfo[1].Text = fRange[0] + "";
			hedgehogInfo[3].Text = "--";
			break;
		case ("Turtle"):
			numbAttack = 3;
			HideOthers(numbAttack);

			AnimalPower turtlePower = AnimalStaticData.GetPower(NPC_TYPE.NPC_TURULE, GameRunningData.m_pIns.levelTurtle);
			iAttack[0] = turtlePower.powerNPC;fDizzyTime[0] = turtlePower.swimTime;
			iAttack[1] = turtlePower.powerNPC;fDizzyTime[1] = turtlePower.swimTime;
			
			turtleInfo[0].Text = iAttack[0] + "";
			turtleInfo[2].Text = "--";
			turtleInfo[1].Text = fDizzyTime[0] + "";
			turtleInfo[3].Text = "--";
			break;
		case ("Wolf"):
			numbAttack = 4;
			HideOthers(numbAttack);

			AnimalPower wolfPower = AnimalStaticData.GetPower(NPC_TYPE.NPC_WOLF, GameRunningData.m_pIns.levelWolf);
			iAttack[0] = wolfPower.powerNPC;lastingTime[0] = wolfPower.lastingTime;hurtLasting[0] = wolfPower.hurtLasting;
			iAttack[1] = wolfPower.powerNPC;lastingTime[1] = wolfPower.lastingTime;hurtLasting[1] = wolfPower.hurtLasting;
			
			wolfInfo[0].Text = iAttack[0] + "";
			wolfInfo[3].Text = "--";
			wolfInfo[1].Text = lastingTime[0] + "";
			wolfInfo[4].Text = "--";
			wolfInfo[2].Text = hurtLasting[0] + "";
			wolfInfo[5].Text = "--";
			break;
		case ("Rhino"):
			numbAttack = 5;
			HideOthers(numbAttack);

			AnimalPower rhinoPower = AnimalStaticData.GetPower(NPC_TYPE.NPC_RHINO, GameRunningData.m_pIns.levelRhino);
			iAttack[0] = rhinoPower.powerNPC;attackNumb[0] = rhinoPower.attackNumb;
			iAttack[1] = rhinoPower.powerNPC;attackNumb[1] = rhinoPower.attackNumb;
			
			rhinoInfo[0].Text = iAttack[0] + "";
			rhinoInfo[2].Text = "--";
			rhinoInfo[1].Text = attackNumb[0] + "";
			rhinoInfo[3].Text = "--";
			break;
		case ("Cow"):
			numbAttack = 6;
			HideOthers(numbAttack);

			AnimalPower cowPower = AnimalStaticData.GetPower(NPC_TYPE.NPC_COW, GameRunningData.m_pIns.levelCow);
			iAttack[0] = cowPower.powerNPC;lastingTime[0] = cowPower.lastingTime;slowEffect[0] = cowPower.slowEffect;fRange[0] = cowPower.rangeNPC;
			iAttack[1] = cowPower.powerNPC;lastingTime[1] = cowPower.lastingTime;slowEffect[1] = cowPower.slowEffect;fRange[1] = cowPower.rangeNPC;
						
			// Cow's label order differs from the field order on the line above: label 0 is attack,
			// 1 range, 2 lastingTime and 3 slowEffect, and each next-level value sits 4 slots
			// later, at 4 to 7.
			cowInfo[0].Text = iAttack[0] + "";
			cowInfo[4].Text = "--";
			cowInfo[2].Text = lastingTime[0] + "";
			cowInfo[6].Text = "--";
			cowInfo[3].Text = slowEffect[0] + "";
			cowInfo[7].Text = "--";
			cowInfo[1].Text = fRange[0] + "";
			cowInfo[5].Text = "--";
			break;
		case ("Lion"):
			numbAttack = 7;
			HideOthers(numbAttack);
			
			AnimalPower lionPower = AnimalStaticData.GetPower(NPC_TYPE.NPC_LION, GameRunningData.m_pIns.levelLion);
			iAttack[0] = lionPower.powerNPC;attackRepel[0] = lionPower.attackRepel;
			iAttack[1] = lionPower.powerNPC;attackRepel[1] = lionPower.attackRepel;
			
			lionInfo[0].Text = iAttack[0] + "";
			lionInfo[2].Text = "--";
			lionInfo[1].Text = attackRepel[0] + "";
			lionInfo[3].Text = "--";
			break;
		case ("Bear"):
			numbAttack = 8;
			HideOthers(numbAttack);

			AnimalPower bearPower = AnimalStaticData.GetPower(NPC_TYPE.NPC_BEAR, GameRunningData.m_pIns.levelBear);
			iAttack[0] = bearPower.powerNPC;fRange[0] = bearPower.rangeNPC;
			iAttack[1] = bearPower.powerNPC;fRange[1] = bearPower.rangeNPC;
						
			bearInfo[0].Text = iAttack[0] + "";
			bearInfo[2].Text = "--";
			bearInfo[1].Text = fRange[0] + "";
			bearInfo[3].Text = "--";
			break;
		case ("Skunk"):
			numbAttack = 9;
			HideOthers(numbAttack);

			AnimalPower skunkPower = AnimalStaticData.GetPower(NPC_TYPE.NPC_SKUNK, GameRunningData.m_pIns.levelSkunk);
			iAttack[0] = skunkPower.powerNPC;lastingTime[0] = skunkPower.lastingTime;hurtLasting[0] = skunkPower.hurtLasting;fRange[0] = skunkPower.rangeNPC;
			iAttack[1] = skunkPower.powerNPC;lastingTime[1] = skunkPower.lastingTime;hurtLasting[1] = skunkPower.hurtLasting;fRange[1] = skunkPower.rangeNPC;
						
			// Skunk uses the same eight-label layout as Cow: label 1 is range, 2 lastingTime and 3
			// hurtLasting, with the next-level "--" placeholders at 4 to 7.
			skunkInfo[0].Text = iAttack[0] + "";
			skunkInfo[4].Text = "--";
			skunkInfo[2].Text = lastingTime[0] + "";
			skunkInfo[6].Text = "--";
			skunkInfo[3].Text = hurtLasting[0] + "";
			skunkInfo[7].Text = "--";
			skunkInfo[1].Text = fRange[0] + "";
			skunkInfo[5].Text = "--";
			break;
		case ("Elephant"):
			numbAttack = 10;
			HideOthers(numbAttack);
			
			AnimalPower elephantPower = AnimalStaticData.GetPower(NPC_TYPE.NPC_Elephant, GameRunningData.m_pIns.levelElephant);
			iAttack[0] = elephantPower.powerNPC;fDizzyTime[0] = elephantPower.swimTime;fModifyBody[0] = elephantPower.increaseBody;
			iAttack[1] = elephantPower.powerNPC;fDizzyTime[1] = elephantPower.swimTime;fModifyBody[1] = elephantPower.increaseBody;
						
			// Elephant's labels 1 and 2 hold the swimTime and increaseBody values, and the
			// next-level placeholders for all three stats are labels 3 to 5.
			elephantInfo[0].Text = iAttack[0] + "";
			elephantInfo[3].Text = "--";
			elephantInfo[1].Text = fDizzyTime[0] + "";
			elephantInfo[4].Text = "--";
			elephantInfo[2].Text = fModifyBody[0] + "";
			elephantInfo[5].Text = "--";
			break;
		}
	}
	
	/// <summary>
	/// Shows each stat at the current level beside its value at the next level. For example, with
	/// levelWolf at 4, GetPower is called with 4 and then 5; the three level-4 values go to
	/// wolfInfo 0..2 and the three level-5 values go to wolfInfo 3..5. A name that matches no case
	/// leaves the screen as it is.
	/// </summary>
	public void DisplayAttackInfo(string animalName)
	{
		switch (animalName)
		{
		case ("Dog"):
			numbAttack = 0;
			HideOthers(numbAttack);

			AnimalPower dogPower = AnimalStaticData.GetPower(NPC_TYPE.NPC_DOG, GameRunningData.m_pIns.levelDog);
			iAttack[0] = dogPower.powerNPC;
			// The second lookup asks for the stored level plus one; the level kept on
			// GameRunningData.m_pIns itself is not changed.
			AnimalPower dogPower2 = AnimalStaticData.GetPower(NPC_TYPE.NPC_DOG, GameRunningData.m_pIns.levelDog + 1);
			iAttack[1] = dogPower2.powerNPC;
			
			dogInfo[0].Text = iAttack[0] + "";
			dogInfo[1].Text = iAttack[1] + "";
			break;
		case ("Bird"):
			numbAttack = 1;
			HideOthers(numbAttack);

			AnimalPower birdPower = AnimalStaticData.GetPower(NPC_TYPE.NPC_BIRD, GameRunningData.m_pIns.levelBird);
			iAttack[0] = birdPower.powerNPC;
			AnimalPower birdPower2 = AnimalStaticData.GetPower(NPC_TYPE.NPC_BIRD, GameRunningData.m_pIns.levelBird+1);
			iAttack[1] = birdPower2.powerNPC;
			
			birdInfo[0].Text = iAttack[0] + "";
			// Writing "" + value instead of value + "" produces the same text; the order of the
			// operands makes no difference.
			birdInfo[1].Text = "" + iAttack[1];
			break;
		case ("Hedgehog"):
			numbAttack = 2;
			HideOthers(numbAttack);

			AnimalPower hedgehogPower = AnimalStaticData.GetPower(NPC_TYPE.NPC_HEDGEHOG, GameRunningData.m_pIns.levelHedgehog);
			iAttack[0] = hedgehogPower.powerNPC;fRange[0] = hedgehogPower.rangeNPC;
			AnimalPower hedgehogPower2 = AnimalStaticData.GetPower(NPC_TYPE.NPC_HEDGEHOG, GameRunningData.m_pIns.levelHedgehog + 1);
			iAttack[1] = hedgehogPower2.powerNPC;fRange[1] = hedgehogPower2.rangeNPC;
			
			hedgehogInfo[0].Text = iAttack[0] + "";
			hedgehogInfo[2].Text = "" + iAttack[1];
			hedgehogInfo[1].Text = fRange[0] + "";
			hedgehogInfo[3].Text = "" + fRange[1];
			break;
		case ("Turtle"):
			numbAttack = 3;
			HideOthers(numbAttack);

			AnimalPower turtlePower = AnimalStaticData.GetPower(NPC_TYPE.NPC_TURULE, GameRunningData.m_pIns.levelTurtle);
			iAttack[0] = turtlePower.powerNPC;fDizzyTime[0] = turtlePower.swimTime;
			AnimalPower turtlePower2 = AnimalStaticData.GetPower(NPC_TYPE.NPC_TURULE, GameRunningData.m_pIns.levelTurtle + 1);
			iAttack[1] = turtlePower2.powerNPC;fDizzyTime[1] = turtlePower2.swimTime;
			
			turtleInfo[0].Text = iAttack[0] + "";
			turtleInfo[2].Text = "" + iAttack[1];
			turtleInfo[1].Text = fDizzyTime[0] + "";
			turtleInfo[3].Text = "" + fDizzyTime[1];
			break;
		case ("Wolf"):
			numbAttack = 4;
			HideOthers(numbAttack);

			AnimalPower wolfPower = AnimalStaticData.GetPower(NPC_TYPE.NPC_WOLF, GameRunningData.m_pIns.levelWolf);
			iAttack[0] = wolfPower.powerNPC;lastingTime[0] = wolfPower.lastingTime;hurtLasting[0] = wolfPower.hurtLasting;
			AnimalPower wolfPower2 = AnimalStaticData.GetPower(NPC_TYPE.NPC_WOLF, GameRunningData.m_pIns.levelWolf + 1);
			iAttack[1] = wolfPower2.powerNPC;lastingTime[1] = wolfPower2.lastingTime;hurtLasting[1] = wolfPower2.hurtLasting;
			
			wolfInfo[0].Text = iAttack[0] + "";
			wolfInfo[3].Text = "" + iAttack[1];
			wolfInfo[1].Text = lastingTime[0] + "";
			wolfInfo[4].Text = "" + lastingTime[1];
			wolfInfo[2].Text = hurtLasting[0] + "";
			wolfInfo[5].Text = "" + hurtLasting[1];
			break;
		case ("Rhino"):
			numbAttack = 5;
			HideOthers(numbAttack);

			AnimalPower rhinoPower = AnimalStaticData.GetPower(NPC_TYPE.NPC_RHINO, GameRunningData.m_pIns.levelRhino);
			iAttack[0] = rhinoPower.powerNPC;attackNumb[0] = rhinoPower.attackNumb;
			AnimalPower rhinoPower2 = AnimalStaticData.GetPower(NPC_TYPE.NPC_RHINO, GameRunningData.m_pIns.levelRhino + 1);
			iAttack[1] = rhinoPower2.powerNPC;attackNumb[1] = rhinoPower2.attackNumb;
			
			rhinoInfo[0].Text = iAttack[0] + "";
			rhinoInfo[2].Text = "" + iAttack[1];
			rhinoInfo[1].Text = attackNumb[0] + "";
			rhinoInfo[3].Text = "" + attackNumb[1];
			break;
		case ("Cow"):
			numbAttack = 6;
			HideOthers(numbAttack);

			AnimalPower cowPower = AnimalStaticData.GetPower(NPC_TYPE.NPC_COW, GameRunningData.m_pIns.levelCow);
			iAttack[0] = cowPower.powerNPC;lastingTime[0] = cowPower.lastingTime;slowEffect[0] = cowPower.slowEffect;fRange[0] = cowPower.rangeNPC;
			AnimalPower cowPower2 = AnimalStaticData.GetPower(NPC_TYPE.NPC_COW, GameRunningData.m_pIns.levelCow + 1);
			iAttack[1] = cowPower2.powerNPC;lastingTime[1] = cowPower2.lastingTime;slowEffect[1] = cowPower2.slowEffect;fRange[1] = cowPower2.rangeNPC;
						
			cowInfo[0].Text = iAttack[0] + "";
			// Uses the same offset of four as DisplayMaxInfo: next-level attack at 4, range at 5,
			// lastingTime at 6 and slowEffect at 7.
			cowInfo[4].Text = "" + iAttack[1];
			cowInfo[2].Text = lastingTime[0] + "";
			cowInfo[6].Text = "" + lastingTime[1];
			cowInfo[3].Text = slowEffect[0] + "";
			cowInfo[7].Text = "" + slowEffect[1];
			cowInfo[1].Text = fRange[0] + "";
			cowInfo[5].Text = "" + fRange[1];
			break;
		case ("Lion"):
			numbAttack = 7;
			HideOthers(numbAttack);

			AnimalPower lionPower = AnimalStaticData.GetPower(NPC_TYPE.NPC_LION, GameRunningData.m_pIns.levelLion);
			iAttack[0] = lionPower.powerNPC;attackRepel[0] = lionPower.attackRepel;
			AnimalPower lionPower2 = AnimalStaticData.GetPower(NPC_TYPE.NPC_LION, GameRunningData.m_pIns.levelLion + 1);
			iAttack[1] = lionPower2.powerNPC;attackRepel[1] = lionPower2.attackRepel;
			
			lionInfo[0].Text = iAttack[0] + "";
			lionInfo[2].Text = "" + iAttack[1];
			lionInfo[1].Text = attackRepel[0] + "";
			lionInfo[3].Text = "" + attackRepel[1];
			break;
		case ("Bear"):
			numbAttack = 8;
			HideOthers(numbAttack);

			AnimalPower bearPower = AnimalStaticData.GetPower(NPC_TYPE.NPC_BEAR, GameRunningData.m_pIns.levelBear);
			iAttack[0] = bearPower.powerNPC;fRange[0] = bearPower.rangeNPC;
			AnimalPower bearPower2 = AnimalStaticData.GetPower(NPC_TYPE.NPC_BEAR, GameRunningData.m_pIns.levelBear + 1);
			iAttack[1] = bearPower2.powerNPC;fRange[1] = bearPower2.rangeNPC;
						
			bearInfo[0].Text = iAttack[0] + "";
			bearInfo[2].Text = "" + iAttack[1];
			bearInfo[1].Text = fRange[0] + "";
			bearInfo[3].Text = "" + fRange[1];
			break;
		case ("Skunk"):
			numbAttack = 9;
			HideOthers(numbAttack);

			AnimalPower skunkPower = AnimalStaticData.GetPower(NPC_TYPE.NPC_SKUNK, GameRunningData.m_pIns.levelSkunk);
			iAttack[0] = skunkPower.powerNPC;lastingTime[0] = skunkPower.lastingTime;hurtLasting[0] = skunkPower.hurtLasting;fRange[0] = skunkPower.rangeNPC;
			AnimalPower skunkPower2 = AnimalStaticData.GetPower(NPC_TYPE.NPC_SKUNK, GameRunningData.m_pIns.levelSkunk + 1);
			iAttack[1] = skunkPower2.powerNPC;lastingTime[1] = skunkPower2.lastingTime;hurtLasting[1] = skunkPower2.hurtLasting;fRange[1] = skunkPower2.rangeNPC;
						
			skunkInfo[0].Text = iAttack[0] + "";
			// Labels 4 to 7 take the level + 1 values in the order attack, range, lastingTime,
			// hurtLasting, which is the same order as labels 0 to 3.
			skunkInfo[4].Text = "" + iAttack[1];
			skunkInfo[2].Text = lastingTime[0] + "";
			skunkInfo[6].Text = "" + lastingTime[1];
			skunkInfo[3].Text = hurtLasting[0] + "";
			skunkInfo[7].Text = "" + hurtLasting[1];
			skunkInfo[1].Text = fRange[0] + "";
			skunkInfo[5].Text = "" + fRange[1];
			break;
		case ("Elephant"):
			numbAttack = 10;
			HideOthers(numbAttack);

			AnimalPower elephantPower = AnimalStaticData.GetPower(NPC_TYPE.NPC_Elephant, GameRunningData.m_pIns.levelElephant);
			iAttack[0] = elephantPower.powerNPC;fDizzyTime[0] = elephantPower.swimTime;fModifyBody[0] = elephantPower.increaseBody;
			AnimalPower elephantPower2 = AnimalStaticData.GetPower(NPC_TYPE.NPC_Elephant, GameRunningData.m_pIns.levelElephant + 1);
			iAttack[1] = elephantPower2.powerNPC;fDizzyTime[1] = elephantPower2.swimTime;fModifyBody[1] = elephantPower2.increaseBody;
						
			elephantInfo[0].Text = iAttack[0] + "";
			elephantInfo[3].Text = "" + iAttack[1];
			elephantInfo[1].Text = fDizzyTime[0] + "";
			elephantInfo[4].Text = "" + fDizzyTime[1];
			elephantInfo[2].Text = fModifyBody[0] + "";
			elephantInfo[5].Text = "" + fModifyBody[1];
			break;
		}
	}
	
	/// <summary>
	/// Shows exactly one stat group and hides the other ten. infoNPC needs at least 11 entries, and
	/// showIndex is expected to be in 0..10. Any other value hides every group.
	/// </summary>
	public void HideOthers(int showIndex)
	{
		// The bound is the literal 11 and not infoNPC.Length, so any entries past index 10 are
		// never touched by this method.
		for(int i=0;i<11;i++)
		{
			if (i != showIndex)
			{
				// SetActiveRecursively changes the object and all of its children, so activating a
				// group also turns back on any of its children that were switched off.
				infoNPC[i].SetActiveRecursively(false);
			}
			else if (i == showIndex)
			{
				infoNPC[i].SetActiveRecursively(true);
			}
		}
	}
}
