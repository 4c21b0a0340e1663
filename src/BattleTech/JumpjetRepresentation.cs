/*
 * Drives a mech's jumpjet effects. Init gathers the child particle systems and the light and stops
 * every particle system. SetState then switches the jets on at Launching and off at Landed. During
 * the in-air states, visibility changes turn the jets on or off to match what the player can see.
 * ActivateJets disables the parent's VFX collider, and DeactivateJets turns it back on.
 */
namespace BattleTech
{
    using BattleTech.Rendering;
    using System.Collections.Generic;
    using UnityEngine;

    public class JumpjetRepresentation : ComponentRepresentation
    {
        private JumpjetState state;
        public List<ParticleSystem> jumpjetParticles = new List<ParticleSystem>();
        private BTLight light;

        public override void Init(ICombatant actor, Transform parentTransform, bool isParented, bool leaveMyParentTransformOutOfThis, string parentDisplayName)
        {
            base.Init(actor, parentTransform, isParented, leaveMyParentTransformOutOfThis, parentDisplayName);
            // Replaces the list with the particle systems found under this transform. The light
            // search passes true, so it also finds a light on an inactive child.
            this.jumpjetParticles = new List<ParticleSystem>(base.transform.GetComponentsInChildren<ParticleSystem>());
            this.light = base.GetComponentInChildren<BTLight>(true);
            for (int i = 0; i < this.jumpjetParticles.Count; i++)
            {
                 var ps=this.jumpjetParticles[i];
                // A null entry is logged with the mech id and index and then skipped.
                if (ps == null)
                {
                    Debug.LogError("Mech " + actor.Description.Id + " had invalid jumpjet particle " + i);
                    continue;
                }
                // Turning off playOnAwake and stopping each system keeps the jets idle until
                // ActivateJets plays them.
                var main= ps.main;
                main.playOnAwake = false;
                ps.Stop(true);
            }
        }

        public override void OnPlayerVisibilityChanged(VisibilityLevel newLevel)
        {
            // Off and Landed are ignored, so the jets respond to visibility only while in the air.
            if (((this.state == JumpjetState.Launching) || (this.state == JumpjetState.Flight)) || (this.state == JumpjetState.Landing))
            {
                if (newLevel == VisibilityLevel.LOSFull)
                {
                    this.ActivateJets();
                }
                else
                {
                    this.DeactivateJets();
                }
            }
        }

        public void SetState(JumpjetState newState)
        {
            // Setting the current state again does nothing. For the path Off, Launching, Flight,
            // Landing, Landed, the jets start at Launching and stop at Landed. Flight and Landing
            // leave them unchanged.
            if (newState != this.state)
            {
                this.state = newState;
                switch (this.state)
                {
                    case JumpjetState.Off:
                        return;

                    case JumpjetState.Launching:
                        this.ActivateJets();
                        return;

                    case JumpjetState.Flight:
                        return;

                    case JumpjetState.Landing:
                        return;

                    case JumpjetState.Landed:
                        this.DeactivateJets();
                        return;
                }
            }
        }

        private void ActivateJets()
        {
            this.parentCombatant.GameRep.SetVFXColliderEnabled(false);
            // Particles are cleared even when the jets are hidden. They play and the light turns
            // on only if the player can see this representation.
            bool flag = this.VisibleToPlayer;
            for (int i = 0; i < this.jumpjetParticles.Count; i++)
            {
                this.jumpjetParticles[i].Clear(true);
                if (flag)
                {
                    BTCustomRenderer.SetVFXMultiplier(this.jumpjetParticles[i]);
                    this.jumpjetParticles[i].Play(true);
                }
            }
            if (flag && (this.light != null))
            {
                this.light.enabled = true;
            }
        }

        private void DeactivateJets()
        {
            for (int i = 0; i < this.jumpjetParticles.Count; i++)
            {
                this.jumpjetParticles[i].Stop(true);
            }
            if (this.light != null)
            {
                this.light.enabled = false;
            }
            this.parentCombatant.GameRep.SetVFXColliderEnabled(true);
        }

        public enum JumpjetState
        {
            Off,
            Launching,
            Flight,
            Landing,
            Landed
        }
    }
}
