using System.Collections.Generic;
using UnityEngine;
using ZENVORIA.Extensions;

/// <summary>
/// The broken version of a destructible: a set of rigid pieces kept still at their snapshot
/// poses until an impact or a collapse throws them. Impact breaks the pieces within radius of the
/// hit, pushing each away from it with a force that falls off with distance; FullCollapse throws
/// every piece (or, for a fake collapse, lets them sink without physics).
/// </summary>
public class PhysicsExplodeChildren : MonoBehaviour
{
    private static float baseForce = 1000f;

    private static float childLifetime = 15f;

    private static float maxForceMagnitude = 7500f;

    private static float explodeOutBaseForce = 100f;

    public PhysicsExplodeChild[] children = new PhysicsExplodeChild[0];

    public DestructibleObject destructible;

    /// <summary>
    /// Pieces further than this from a hit are not touched by it.
    /// </summary>
    public float radius = 10f;

    /// <summary>
    /// A fake collapse moves the pieces down instead of simulating them.
    /// </summary>
    public bool fakeCollapse;

    /// <summary>
    /// How far a fake collapse sinks the pieces (m per second).
    /// </summary>
    public float fakeCollapseSpeed = 2f;

    private float collapseTime = -1f;

    private bool snapshotsTaken;

    public bool IsCollapsed
    {
        get { return this.collapseTime >= 0f; }
    }

    public static void UpdateDestructionConstants(DestructionConstants.DestructionConstantValues constants)
    {
        baseForce = constants.physExplodeBaseForce;
        childLifetime = constants.physExplodeChildLifetime;
        maxForceMagnitude = constants.physExplodeMaxForceMagnitude;
        explodeOutBaseForce = constants.physExplodeExplodeOutBaseForce;
    }

    /// <summary>
    /// World bounds around all the renderers; an empty bounds at the origin for none.
    /// </summary>
    public static Bounds CalculateBounds(Renderer[] renderers)
    {
        Bounds bounds = new Bounds(Vector3.zero, Vector3.zero);
        bool first = true;
        if (renderers == null)
        {
            return bounds;
        }
        for (int i = 0; i < renderers.Length; i++)
        {
            if (renderers[i] == null)
            {
                continue;
            }
            if (first)
            {
                bounds = renderers[i].bounds;
                first = false;
            }
            else
            {
                bounds.Encapsulate(renderers[i].bounds);
            }
        }
        return bounds;
    }

    /// <summary>
    /// Finds the pieces (the PhysicsExplodeChild components below this object) and records each
    /// one's pose and renderers. Done once unless forced.
    /// </summary>
    public void UpdateSnapshots(bool force = false)
    {
        if (this.snapshotsTaken && !force)
        {
            return;
        }
        this.snapshotsTaken = true;
        List<PhysicsExplodeChild> found = new List<PhysicsExplodeChild>(base.GetComponentsInChildren<PhysicsExplodeChild>(true));
        for (int i = 0; i < found.Count; i++)
        {
            found[i].physicsExplodeParent = this;
            found[i].Initialize();
            if (found[i].rsRigidbody != null && !found[i].rsCollapsed)
            {
                found[i].rsRigidbody.isKinematic = true;
            }
        }
        this.children = found.ToArray();
    }

    /// <summary>
    /// Pieces within radius lose health by the force that reaches them (force × (1 - d / radius));
    /// a piece out of health is thrown away from the hit.
    /// </summary>
    public void Impact(Vector3 damageLocation, Vector3 damageForce, float forceMagnitude)
    {
        this.UpdateSnapshots(false);
        forceMagnitude = Mathf.Min(forceMagnitude, maxForceMagnitude);
        for (int i = 0; i < this.children.Length; i++)
        {
            PhysicsExplodeChild child = this.children[i];
            if (child == null || child.rsCollapsed)
            {
                continue;
            }
            float distance = Vector3.Distance(child.transform.position, damageLocation);
            if (distance > this.radius)
            {
                continue;
            }
            float reaching = forceMagnitude * (1f - distance / this.radius);
            child.rsHealth -= reaching / Mathf.Max(1f, baseForce);
            if (child.rsHealth <= 0f)
            {
                Vector3 away = child.transform.position - damageLocation;
                Vector3 direction = away.sqrMagnitude > 0.0001f ? away.normalized : damageForce.normalized;
                this.Throw(child, direction * (explodeOutBaseForce + reaching));
            }
        }
    }

    /// <summary>
    /// Every piece goes: thrown along forceDirection, or sunk for a fake collapse.
    /// </summary>
    public void FullCollapse(Vector3 forceDirection, float forceMagnitude, bool fakeIt)
    {
        this.UpdateSnapshots(false);
        this.collapseTime = Time.time;
        bool fake = fakeIt || this.fakeCollapse;
        Vector3 force = forceDirection.normalized * Mathf.Min(forceMagnitude + baseForce, maxForceMagnitude);
        for (int i = 0; i < this.children.Length; i++)
        {
            PhysicsExplodeChild child = this.children[i];
            if (child == null || child.rsCollapsed)
            {
                continue;
            }
            if (fake)
            {
                child.rsCollapsed = true;
                if (child.rsRigidbody != null)
                {
                    child.rsRigidbody.isKinematic = true;
                }
            }
            else
            {
                this.Throw(child, force);
            }
        }
    }

    private void Throw(PhysicsExplodeChild child, Vector3 force)
    {
        child.rsCollapsed = true;
        child.rsHealth = 0f;
        if (child.rsRigidbody == null)
        {
            child.rsRigidbody = child.gameObject.GetOrAddComponent<Rigidbody>();
        }
        child.rsRigidbody.isKinematic = false;
        child.rsRigidbody.useGravity = true;
        child.rsRigidbody.AddForce(force, ForceMode.Impulse);
        if (child.destructibleObj != null)
        {
            child.destructibleObj.isCollapsed = true;
        }
    }

    /// <summary>
    /// A fake collapse sinks its pieces; after the pieces' lifetime the moving ones are frozen.
    /// </summary>
    private void Update()
    {
        if (!this.IsCollapsed)
        {
            return;
        }
        float elapsed = Time.time - this.collapseTime;
        for (int i = 0; i < this.children.Length; i++)
        {
            PhysicsExplodeChild child = this.children[i];
            if (child == null || !child.rsCollapsed)
            {
                continue;
            }
            if (child.rsRigidbody == null || child.rsRigidbody.isKinematic)
            {
                if (elapsed < childLifetime)
                {
                    child.transform.position += Vector3.down * (this.fakeCollapseSpeed * Time.deltaTime);
                }
            }
            else if (elapsed >= childLifetime)
            {
                child.rsRigidbody.velocity = Vector3.zero;
                child.rsRigidbody.isKinematic = true;
            }
        }
    }
}
