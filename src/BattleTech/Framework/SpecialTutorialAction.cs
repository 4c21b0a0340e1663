/*
 * Tutorial toggle: None is 0, Activate 1 and Deactivate 2.
 */
using BattleTech.Serialization;

namespace BattleTech.Framework
{
    [SerializableEnum("SpecialTutorialAction")]
    public enum SpecialTutorialAction
    {
        None,
        Activate = 1,
        Deactivate
    }
}
