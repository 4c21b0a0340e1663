/*
 * Holds tuning numbers for the combat camera as plain public float fields, with no logic of its
 * own. As a struct it is copied on assignment, so changing a copy leaves the source untouched, and
 * any field not filled in stays 0.
 */
namespace BattleTech
{
    public struct CombatCameraConstantsDef
    {
        public float MoveSpeed;
        public float MaxSpeed;
        public float MoveFalloff;
        public float ZoomSpeed;
        public float RotationSpeed;
        public float RotationSpeedKeyboard;
        public float TargetRotLerpFactor;
        public float EdgePushSize;
        public float EdgeAutoZoomSize;
        public float MinDistToFocalPoint;
        public float MinHeightAboveTerrain;
        public float MaxHeightAboveTerrain;
        /// <summary>
        /// MinAngle, MaxAngle and DefaultAngle are separate fields; nothing here keeps DefaultAngle
        /// between the other two.
        /// </summary>
        public float MinAngle;
        public float MaxAngle;
        public float DefaultAngle;
        public float DefaultFOV;
        /// <summary>
        /// Tutorial timings; the code sets no unit or range, so check the readers before changing
        /// scale.
        /// </summary>
        public float TutorialMoveTime;
        public float TimeBetweenTutorials;
        public float TutorialRotateTime;
        public float TargetCamPosMultiplierSide;
        public float TargetCamPosMultiplierBack;
        public float TargetCamPosMultiplierHeight;
        public float TargetCamTime;
        public float RestorePlayerCamTime;
        public float MovementCamTime;
        public float ShowAttackCamTime;
        public float ShakyCamTime;
        public float ShakyCamOffset;
        public float ShakyMoveCamHeightMultiplier;
        /// <summary>
        /// Follow camera group: ground minimum, ideal height, a min/max distance multiplier pair
        /// and two timings, none range-checked here.
        /// </summary>
        public float FollowCamGroundMin;
        public float FollowCamIdealHeight;
        public float FollowCamMinDistMult;
        public float FollowCamMaxDistMult;
        public float FollowCamTime;
        public float FollowCamDelayTime;
        public float CutAngleTolerance;
        public float FramingSafeMultiplier;
        public float FramingZoomMultiplier;
        public float FrameRightMultiplier;
        public float FrameUpMultiplier;
        public float TimeToShowNewBlips;
        public float MeleeAttackCamMinHeight;
        /// <summary>
        /// One delay per event kind, from unit death through miscellaneous info, so each kind can
        /// be tuned alone.
        /// </summary>
        public float CamDelayDeath;
        public float CamDelayBuildingDeath;
        public float CamDelayFall;
        public float CamDelayLocationDestroyed;
        public float CamDelayCriticalHit;
        public float CamDelayComponentDestroyed;
        public float CamDelayPilotInjured;
        public float CamDelayPilotInspired;
        public float CamDelayMiscInfo;
        public float CamMultiplierSlowMove;
    }
}
