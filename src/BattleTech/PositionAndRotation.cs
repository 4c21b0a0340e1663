/*
 * Holds a camera pose: position, rotation and field of view. One constructor takes the FOV from
 * the combat camera constants' default; the other takes an explicit value.
 */
using UnityEngine;
using ZENVORIA.Util;

namespace BattleTech
{
    public class PositionAndRotation
    {
        public Vector3 Position;
        public Quaternion Rotation;
        public float FOV;

        public PositionAndRotation(Vector3 Position, Quaternion Rotation, CombatGameConstants constants)
        {
            this.Position = Position;
            this.Rotation = Rotation;
            // The FOV is copied from the constants, so constants must not be null.
            FOV = constants.CameraConstants.DefaultFOV;
        } //PositionAndRotation()

        public PositionAndRotation(Vector3 Position, Quaternion Rotation, float FOV)
        {
            this.Position = Position;
            this.Rotation = Rotation;
            this.FOV = FOV;
        } //PositionAndRotation()

    }
}
