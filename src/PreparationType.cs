/// <summary>
///    The preparation type.
/// </summary>
public enum PreparationType { Preparation_Load, Preparation_Unload, Preparation_LoadAndDecode } ;
