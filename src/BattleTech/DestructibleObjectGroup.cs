using System;
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// A building made of destructible pieces with one shared health pool. Damage lowers the pool,
    /// breaks the pieces nearest the hit and shows the damage state on every piece; at zero health
    /// every piece collapses away from the hit.
    /// </summary>
    public class DestructibleObjectGroup : MonoBehaviour
    {
        /// <summary>
        /// Base push of a collapse; set from the destruction constants.
        /// </summary>
        private static float setFlimsyExplodeBaseForce = 1000f;

        public string ArrayIdentifiableGuid;

        public float health;

        public float startingHealth;

        private DestructibleObject[] pieces;

        public bool IsDestroyed
        {
            get { return this.startingHealth > 0f && this.health <= 0f; }
        }

        public DestructibleObject[] Pieces
        {
            get
            {
                if (this.pieces == null)
                {
                    this.pieces = base.GetComponentsInChildren<DestructibleObject>(true);
                }
                return this.pieces;
            }
        }

        private void Awake()
        {
            if (string.IsNullOrEmpty(this.ArrayIdentifiableGuid))
            {
                this.ArrayIdentifiableGuid = Guid.NewGuid().ToString();
            }
        }

        public static void UpdateDestructionConstants(DestructionConstants.DestructionConstantValues constants)
        {
            setFlimsyExplodeBaseForce = constants.destObjGrpSetFlimsyExplodeBaseForce;
        }

        public void InitHealth(float structure)
        {
            this.startingHealth = structure;
            this.health = structure;
            DestructibleObject[] all = this.Pieces;
            for (int i = 0; i < all.Length; i++)
            {
                all[i].destructibleGroup = this;
            }
        }

        /// <summary>
        /// The piece at the hit takes the force; the pool loses damage. Pieces show the health
        /// fraction that is left; at zero they all collapse.
        /// </summary>
        public void TakeDamage(Vector3 damageLocation, Vector3 damageForce, float forceMultiplier, float damage)
        {
            if (this.IsDestroyed)
            {
                return;
            }
            this.health = Mathf.Max(0f, this.health - damage);
            float forceMagnitude = damage * forceMultiplier;
            DestructibleObject[] all = this.Pieces;
            DestructibleObject nearest = null;
            float nearestDistance = float.MaxValue;
            for (int i = 0; i < all.Length; i++)
            {
                float distance = Vector3.Distance(all[i].transform.position, damageLocation);
                if (distance < nearestDistance)
                {
                    nearestDistance = distance;
                    nearest = all[i];
                }
            }
            if (nearest != null)
            {
                nearest.TakeDamage(damageLocation, damageForce, forceMagnitude);
            }
            float healthPercent = this.startingHealth > 0f ? this.health / this.startingHealth : 0f;
            for (int i = 0; i < all.Length; i++)
            {
                all[i].SpawnDamageFX(healthPercent);
            }
            if (this.health <= 0f)
            {
                Vector3 direction = damageForce.sqrMagnitude > 0f ? damageForce.normalized : Vector3.down;
                for (int i = 0; i < all.Length; i++)
                {
                    if (!all[i].isCollapsed)
                    {
                        all[i].Collapse(direction, setFlimsyExplodeBaseForce + forceMagnitude);
                    }
                }
            }
        }

        /// <summary>
        /// Pieces that are still moving are frozen where they are.
        /// </summary>
        public void StopDynamicChildren()
        {
            StopRigidbodies(base.gameObject);
        }

        public static void StopRigidbodies(GameObject root)
        {
            Rigidbody[] bodies = root.GetComponentsInChildren<Rigidbody>(true);
            for (int i = 0; i < bodies.Length; i++)
            {
                bodies[i].velocity = Vector3.zero;
                bodies[i].angularVelocity = Vector3.zero;
                bodies[i].isKinematic = true;
            }
        }
    }
}
