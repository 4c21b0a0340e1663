using System;

/// <summary>
/// Marks an enum whose member names are Wwise object names (events, switches, states, RTPCs, banks); WwiseManager posts them by name.
/// </summary>
[AttributeUsage(AttributeTargets.Enum, AllowMultiple = false, Inherited = false)]
public class WwiseManagedEnumAttribute : Attribute
{
}
