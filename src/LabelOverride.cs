/*
 * Unity PropertyAttribute that stores one label string, set by its constructor.
 */
using UnityEngine;

public class LabelOverride : PropertyAttribute
{
    public string label;

    public LabelOverride(string label)
    {
        this.label = label;
    }
}
