/// <summary>
/// Keeps money and gems encoded in memory. IntEncry multiplies by an odd key (mod 2^32) and
/// rotates the bits; IntDecry undoes both with the key's inverse. Every int maps back to itself,
/// and 0 stays 0, so a backing field that was never written still reads as 0.
/// </summary>
public class DataEncry
{
	private const uint ENCRY_KEY = 0x2F6B3C25;
	private const uint DECRY_KEY = 0x334A7FAD;	// ENCRY_KEY * DECRY_KEY == 1 (mod 2^32)
	private const int ROTATE_BITS = 13;

	public static int IntEncry(int value)
	{
		uint v = unchecked((uint)value * ENCRY_KEY);
		return unchecked((int)((v << ROTATE_BITS) | (v >> (32 - ROTATE_BITS))));
	}

	public static int IntDecry(int value)
	{
		uint v = unchecked((uint)value);
		v = (v >> ROTATE_BITS) | (v << (32 - ROTATE_BITS));
		return unchecked((int)(v * DECRY_KEY));
	}
}
