/*
 * Serializable directions an attack comes from, with explicit values, so reordering entries keeps
 * their numbers; None is 0.
 */
using UnityEngine;
using BattleTech.Serialization;

namespace BattleTech
{
    [SerializableEnum("AttackDirection")]
    public enum AttackDirection
    {
        None = 0,
        FromFront = 1,
        FromLeft = 2,
        FromRight = 3,
        FromBack = 4,
        FromTop = 5,
        ToProne = 6,
        FromArtillery = 7,
    }
}
