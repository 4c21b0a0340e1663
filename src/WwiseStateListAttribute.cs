using System;

/// <summary>
/// Marks an enum that lists the states of one Wwise state group.
/// </summary>
[AttributeUsage(AttributeTargets.Enum, AllowMultiple = false, Inherited = false)]
public class WwiseStateListAttribute : Attribute
{
}
