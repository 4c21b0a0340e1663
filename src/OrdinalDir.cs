/// <summary>
/// Eight compass directions listed clockwise from NW, which is 0.
/// </summary>
public enum OrdinalDir
{
	NW,
	N,
	NE,
	E,
	SE,
	S,
	SW,
	W,
}
