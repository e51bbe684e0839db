/*
 * Holds fixed per-animal tuning numbers as static lookups: a cooldown time per NPC type, and an
 * AnimalPower bundle per type and upgrade level. Every NPC class shown here calls GetPower from
 * its Init, passing its type and the level stored in GameRunningData, then copies the fields it
 * needs into its own or static fields. Nothing here changes at run time, since both lookups build
 * their answers from switch tables. The Unity lifecycle methods are empty, so the class needs no
 * scene object to work.
 */
using UnityEngine;
using LitJson;

public class AnimalStaticData : MonoBehaviour {
	/// <summary>
	/// There are three cooldown tiers in seconds: 0.5 for dog, hedgehog and turtle, 2.0 for rhino
	/// and cow, and 4.0 for skunk.
	/// </summary>
	private static float cdTimePri = 0.5f;
	private static float cdTimeMid = 2.0f;
	private static float cdTimeHig = 4.0f;

	/// <summary>
	/// Maps an NPC type to one of the three tiers. Types with no case here, such as bird, wolf,
	/// lion, bear and elephant, fall through to the 0 below.
	/// </summary>
	public static float GetCDTime(NPC_TYPE type) {
		switch (type) {
		case NPC_TYPE.NPC_DOG:
			return cdTimePri;
		case NPC_TYPE.NPC_HEDGEHOG:
			return cdTimePri;
		case NPC_TYPE.NPC_TURULE:
			return cdTimePri;
		case NPC_TYPE.NPC_RHINO:
			return cdTimeMid;
		case NPC_TYPE.NPC_COW:
			return cdTimeMid;
		case NPC_TYPE.NPC_SKUNK:
			return cdTimeHig;
		}
		return 0;
	}

	/// <summary>
	/// Builds an AnimalPower for a type and an upgrade level from 0 to 5. Only the fields that type
	/// uses are set, so callers should read only their own type's fields. A type or level with no
	/// case returns the object as its constructor left it. Most tables grow in even steps; dog
	/// power, for example, is 0 at level 0, then 12 at level 1, rising by 2 per level to 20 at
	/// level 5.
	/// </summary>
	public	static	AnimalPower		GetPower(NPC_TYPE type, int level) 
	{
		// A new object is made on every call, so a caller may keep or change the result without
		// affecting later lookups.
		AnimalPower power = new AnimalPower();
		switch(type)
		{
		case NPC_TYPE.NPC_DOG:
			switch(level)
			{
			case 0:
				power.powerNPC = 0;
				break;
			case 1:
				power.powerNPC = 12;
				break;
			case 2:
				power.powerNPC = 14;
				break;
			case 3:
				power.powerNPC = 16;
				break;
			case 4:
				power.powerNPC = 18;
				break;
			case 5:
				power.powerNPC = 20;
				break;
			}
			break;
		// Bird sets power only: 20 at level 1, plus 5 per level, up to 40.
		case NPC_TYPE.NPC_BIRD:
			switch(level)
			{
			case 0:
				power.powerNPC = 0;
				break;
			case 1:
				power.powerNPC = 20;
				break;
			case 2:
				power.powerNPC = 25;
				break;
			case 3:
				power.powerNPC = 30;
				break;
			case 4:
				power.powerNPC = 35;
				break;
			case 5:
				power.powerNPC = 40;
				break;
			}
			break;
		// Hedgehog range starts at 180 even at level 0 and adds 15 per level, so level 3 gives 180
		// + 3 × 15 = 225. NPCHedgehog uses this as the side of its splash square.
		case NPC_TYPE.NPC_HEDGEHOG:
			switch(level)
			{
			case 0:
				power.powerNPC = 0;
				power.rangeNPC = 180.0f;
				break;
			case 1:
				power.powerNPC = 13;
				power.rangeNPC = 195.0f;
				break;
			case 2:
				power.powerNPC = 16;
				power.rangeNPC = 210.0f;
				break;
			case 3:
				power.powerNPC = 19;
				power.rangeNPC = 225.0f;
				break;
			case 4:
				power.powerNPC = 22;
				power.rangeNPC = 240.0f;
				break;
			case 5:
				power.powerNPC = 25;
				power.rangeNPC = 255.0f;
				break;
			}
			break;
		// NPCTurtle uses the turtle's swimTime as its stun duration, rising from 2.0 to 4.0
		// seconds in steps of 0.5.
		case NPC_TYPE.NPC_TURULE:
			switch(level)
			{
			case 0:
				power.powerNPC = 0;
				power.swimTime = 0.0f;
				break;
			case 1:
				power.powerNPC = 13;
				power.swimTime = 2.0f;
				break;
			case 2:
				power.powerNPC = 16;
				power.swimTime = 2.5f;
				break;
			case 3:
				power.powerNPC = 19;
				power.swimTime = 3.0f;
				break;
			case 4:
				power.powerNPC = 22;
				power.swimTime = 3.5f;
				break;
			case 5:
				power.powerNPC = 25;
				power.swimTime = 4.0f;
				break;
			}
			break;
		// Wolf lastingTime and hurtLasting feed the poison message NPCWolf sends. Level 1 gives
		// 2.0 seconds and 7, and each level adds 0.5 seconds and 2.
		case NPC_TYPE.NPC_WOLF:
			switch(level)
			{
				case 0:
				power.powerNPC = 0;
				power.lastingTime = 0.0f;
				power.hurtLasting = 0;
				break;
				case 1:
				power.powerNPC = 40;
				power.lastingTime = 2.0f;
				power.hurtLasting = 7;
				break;
				case 2:
				power.powerNPC = 45;
				power.lastingTime = 2.5f;
				power.hurtLasting = 9;
				break;
				case 3:
				power.powerNPC = 50;
				power.lastingTime = 3.0f;
				power.hurtLasting = 11;
				break;
				case 4:
				power.powerNPC = 55;
				power.lastingTime = 3.5f;
				power.hurtLasting = 13;
				break;
				case 5:
				power.powerNPC = 60;
				power.lastingTime = 4.0f;
				power.hurtLasting = 15;
				break;
			}
			break;
		// Rhino attackNumb is the number of damaging hits NPCRhino lands before it dies: 3 at
		// level 1, up to 7.
		case NPC_TYPE.NPC_RHINO:
			switch(level)
			{
				case 0:
				power.powerNPC = 0;
				power.attackNumb = 0;
				break;
				case 1:
				power.powerNPC = 20;
				power.attackNumb = 3;
				break;
				case 2:
				power.powerNPC = 23;
				power.attackNumb = 4;
				break;
				case 3:
				power.powerNPC = 26;
				power.attackNumb = 5;
				break;
				case 4:
				power.powerNPC = 29;
				power.attackNumb = 6;
				break;
				case 5:
				power.powerNPC = 32;
				power.attackNumb = 7;
				break;
			}
			break;
		// NPCCow copies rangeCow and fSlowEffectCow. They start at 1.2 and 0.3 at level 1 and rise
		// by 0.2 and 0.1 per level.
		case NPC_TYPE.NPC_COW:
			switch(level)
			{
				// Level 0 leaves rangeCow and fSlowEffectCow unset, so NPCCow gets whatever the
				// constructor gave them.
				case 0:
				power.powerNPC = 0;
				power.rangeNPC = 150.0f;
				power.lastingTime = 0.0f;
				power.slowEffect = 0;
				break;
				case 1:
				power.powerNPC = 23;
				power.rangeNPC = 150.0f;
				power.lastingTime = 6.0f;
				power.slowEffect = 48;
				power.rangeCow = 1.2f;
				power.fSlowEffectCow = 0.3f;
				break;
				case 2:
				power.powerNPC = 26;
				power.rangeNPC = 200.0f;
				power.lastingTime = 7.0f;
				power.slowEffect = 56;
				power.rangeCow = 1.4f;
				power.fSlowEffectCow = 0.4f;
				break;
				case 3:
				power.powerNPC = 29;
				power.rangeNPC = 250.0f;
				power.lastingTime = 8.0f;
				power.slowEffect = 64;
				power.rangeCow = 1.6f;
				power.fSlowEffectCow = 0.5f;
				break;
				case 4:
				power.powerNPC = 32;
				power.rangeNPC = 300.0f;
				power.lastingTime = 9.0f;
				power.slowEffect = 72;
				power.rangeCow = 1.8f;
				power.fSlowEffectCow = 0.6f;
				break;
				case 5:
				power.powerNPC = 35;
				power.rangeNPC = 350.0f;
				power.lastingTime = 10.0f;
				power.slowEffect = 80;
				power.rangeCow = 2.0f;
				power.fSlowEffectCow = 0.7f;
				break;
			}
			break;
		// Lion attackRepel becomes NPCLion.repelDistance: 150 at level 1, plus 50 per level.
		case NPC_TYPE.NPC_LION:
			switch(level)
			{
				case 0:
				power.powerNPC = 0;
				power.attackRepel = 0;
				break;
				case 1:
				power.powerNPC = 100;
				power.attackRepel = 150;
				break;
				case 2:
				power.powerNPC = 115;
				power.attackRepel = 200;
				break;
				case 3:
				power.powerNPC = 130;
				power.attackRepel = 250;
				break;
				case 4:
				power.powerNPC = 145;
				power.attackRepel = 300;
				break;
				case 5:
				power.powerNPC = 160;
				power.attackRepel = 350;
				break;
			}
			break;
		// Bear rangeNPC is the side of NPCBear's splash square: 200 at level 1, plus 40 per level.
		case NPC_TYPE.NPC_BEAR:
			switch (level)
			{
				case 0:
				power.powerNPC = 0;
				power.rangeNPC = 160.0f;
				break;
				case 1:
				power.powerNPC = 30;
				power.rangeNPC = 200.0f;
				break;
				case 2:
				power.powerNPC = 40;
				power.rangeNPC = 240.0f;
				break;
				case 3:
				power.powerNPC = 50;
				power.rangeNPC = 280.0f;
				break;
				case 4:
				power.powerNPC = 60;
				power.rangeNPC = 320.0f;
				break;
				case 5:
				power.powerNPC = 70;
				power.rangeNPC = 360.0f;
				break;
			}
			break;
		// Skunk level 0 zeroes every field. From level 1, rangeNPC is 120 plus 20 per level, and
		// rangeSkunk starts at 1.1.
		case NPC_TYPE.NPC_SKUNK:
			switch (level)
			{
				case 0:
				power.powerNPC = 0;
				power.rangeNPC = 0.0f;
				power.lastingTime = 0.0f;
				power.hurtLasting = 0;
				power.rangeSkunk = 0.0f;
				break;
				case 1:
				power.powerNPC = 12;
				power.rangeNPC = 120.0f;
				power.lastingTime = 3.0f;
				power.hurtLasting = 5;
				power.rangeSkunk = 1.1f;
				break;
				case 2:
				power.powerNPC = 14;
				power.rangeNPC = 140.0f;
				power.lastingTime = 3.5f;
				power.hurtLasting = 7;
				power.rangeSkunk = 1.3f;
				break;
				case 3:
				power.powerNPC = 16;
				power.rangeNPC = 160.0f;
				power.lastingTime = 4.0f;
				power.hurtLasting = 9;
				power.rangeSkunk = 1.5f;
				break;
				case 4:
				power.powerNPC = 18;
				power.rangeNPC = 180.0f;
				power.lastingTime = 4.5f;
				power.hurtLasting = 11;
				power.rangeSkunk = 1.7f;
				break;
				// Level 5 keeps power 18 and rangeSkunk 1.7 from level 4; only range, duration and
				// lasting hurt still increase.
				case 5:
				power.powerNPC = 18;
				power.rangeNPC = 200.0f;
				power.lastingTime = 5.0f;
				power.hurtLasting = 13;
				power.rangeSkunk = 1.7f;
				break;
			}
			break;
			// For the elephant, swimTime becomes the stun length and increaseBody becomes the
			// static NPCElephant.modifyBody.
			case NPC_TYPE.NPC_Elephant:
			switch (level)
			{
				// Level 0 first writes zeros and then overwrites them, so it ends with power 120,
				// swimTime 2.0 and increaseBody 0.6, the same as level 1.
				case 0:
				power.powerNPC = 0;
				power.swimTime = 0.0f;
				power.increaseBody = 0.0f;
				power.powerNPC = 120;
				power.swimTime = 2.0f;
				power.increaseBody = 0.6f;
				break;
				case 1:
				power.powerNPC = 120;
				power.swimTime = 2.0f;
				power.increaseBody = 0.6f;
				break;
				case 2:
				power.powerNPC = 140;
				power.swimTime = 2.5f;
				power.increaseBody = 0.7f;
				break;
				case 3:
				power.powerNPC = 160;
				power.swimTime = 3.0f;
				power.increaseBody = 0.8f;
				break;
				case 4:
				power.powerNPC = 180;
				power.swimTime = 3.0f;
				power.increaseBody = 0.9f;
				break;
				case 5:
				power.powerNPC = 200;
				power.swimTime = 3.5f;
				power.increaseBody = 1.0f;
				break;
			}
			break;			
		}	
		return power;	
	}

	// Use this for initialization
	void Start () 
	{

	}
	
	// Update is called once per frame
	void Update () 
	{

	}
	
}
