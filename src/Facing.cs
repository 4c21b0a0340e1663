/// <summary>
/// Eight facings in circular order over X and Z, then Error and Auto.
/// </summary>
public enum Facing
{
	posZ,
	posZ_posX,
	posX,
	negZ_posX,
	negZ,
	negZ_negX,
	negX,
	negX_posZ,
	Error,
	Auto
}
