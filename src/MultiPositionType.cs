/// <summary>
///    The Multi position type.
/// </summary>
public enum MultiPositionType
    {
        /// <summary>
        /// Values run 0, 1, 2 in declared order; SingleSource is the default.
        /// </summary>
        MultiPositionType_SingleSource,
		MultiPositionType_MultiSources,
        MultiPositionType_MultiDirections
    }
/// <summary>
///    The Multi position type Label.
/// </summary>
public enum MultiPositionTypeLabel
{
        /// <summary>
        /// Simple_Mode is 0, the default.
        /// </summary>
        Simple_Mode,
        Large_Mode,
        MultiPosition_Mode,
}
