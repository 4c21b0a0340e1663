using System;

/// <summary>
/// Marks an enum that lists the values of one Wwise switch group.
/// </summary>
[AttributeUsage(AttributeTargets.Enum, AllowMultiple = false, Inherited = false)]
public class WwiseSwitchListAttribute : Attribute
{
}
