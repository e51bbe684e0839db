/// <summary>
/// Holds animal tuning values. The constructor sets powerNPC to 10, increaseBody to 1, rangeCow and
/// rangeSkunk to 1 and fSlowEffectCow to 0.3, and leaves every other field at zero.
/// </summary>
public class AnimalPower
{
	public int powerNPC;
	public float rangeNPC;
	public float swimTime;
	public float rangeCow;
	public float rangeSkunk;
	public float lastingTime;
	public int hurtLasting;
	public int attackNumb;
	public int slowEffect;
	public float fSlowEffectCow;
	public int attackRepel;
	public float increaseBody;
	public AnimalPower() {
		powerNPC = 10;
		rangeNPC = 0;
		swimTime = 0;
		lastingTime = 0;
		hurtLasting = 0;
		attackNumb = 0;
		slowEffect = 0;
		attackRepel = 0;
		increaseBody = 1.0f;

		rangeCow = 1;
		rangeSkunk = 1;
		fSlowEffectCow = 0.3f;
	}
}
