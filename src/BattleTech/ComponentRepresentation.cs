/*
 * Base class for a part shown on a combatant, extended by JumpjetRepresentation. It may hold a
 * MechComponent and shows or hides its renderers based on the player's visibility level.
 */
namespace BattleTech
{
    using UnityEngine;

    public class ComponentRepresentation : GameRepresentation
    {
        /// <summary>
        /// True only once a subclass or this class has set mechComponent, since its setter is
        /// protected.
        /// </summary>
        public bool HasMechComponent
        {
            get
            {
                return (mechComponent != null);
            }
        }

        public MechComponent mechComponent { get; protected set; }

        public override void Init(ICombatant actor, Transform parentTransform, bool isParented, bool leaveMyParentTransformOutOfThis, string parentDisplayName)
        {
            base.Init(actor, parentTransform, isParented, leaveMyParentTransformOutOfThis, parentDisplayName);
        }

        protected override void Update()
        {
            base.Update();
        }

        protected override void LateUpdate()
        {
            base.LateUpdate();
        }

        /// <summary>
        /// Renderers are enabled only at LOSFull; every other level turns them all off. A null
        /// renderers list is skipped.
        /// </summary>
        public override void OnPlayerVisibilityChanged(VisibilityLevel newLevel)
        {
            if (renderers!=null) {
                if (newLevel == VisibilityLevel.LOSFull) {
                    for(int t = 0; t < this.renderers.Count; ++t) { this.renderers[t].enabled = true; }
                } else {
                    for (int t = 0; t < this.renderers.Count; ++t) { this.renderers[t].enabled = false; }
                }
            }
        }
    }
}
