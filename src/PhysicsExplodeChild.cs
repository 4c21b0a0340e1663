/*
 * Records a piece's rest pose, renderers and collider, grades its size by the volume of its first
 * renderer's bounds, and can hide those renderers behind a stripped copy placed under another
 * parent. Initialize must run first, since it fills the rs fields that the size check, the copy
 * methods and UpdatePosition read. CreateStaticChild and DisableStaticChild work as a pair, the
 * second undoing the first's renderer hiding.
 */
using UnityEngine;

public class PhysicsExplodeChild : MonoBehaviour {
    public BoxCollider childCollider;
    public PhysicsExplodeChildren physicsExplodeParent;

    public DestructibleObject destructibleObj;
    public BattleTech.CameraFadeManager.FadeGroup fadeGroup;
    public bool isFlimsyObject = false;

    public Rigidbody rsRigidbody;
    public Collider rsCollider;
    public Transform rsTransform;
    public Vector3 rsPosition;
    public Quaternion rsRotation;
    public float rsHealth;
    public Renderer[] rsRenderers;
    public MeshRenderer rsMeshRenderer;
    public bool rsCollapsed;
    public bool rsCollapsable;
    public bool rsIsInTerrain;

    public bool isLargePiece;

    public enum PieceSize {
        tiny,
        small,
        medium,
        large,
        huge
    }

    /// <summary>
    /// Thresholds are compared with a strict greater-than on volume, so 600 passes 500 but not 750
    /// and grades large, while exactly 500 grades medium.
    /// </summary>
    private static float hugePieceVolume = 750f;
    private static float largePieceVolume = 500f;
    private static float mediumPieceVolume = 250f;
    private static float smallPieceVolume = 100f;  
    public PieceSize pieceSize;

    public GameObject staticChild;

    public GameObject CreateStaticChild (Transform parent) {
        // The clone copies every component; the Destroy calls strip this script and the physics so
        // the copy keeps only visuals.
        staticChild = Instantiate(gameObject, parent);
        Destroy(staticChild.GetComponent<PhysicsExplodeChild>());
        Destroy(staticChild.GetComponent<Rigidbody>());
        Destroy(staticChild.GetComponent<Collider>());
        // Hides the original's renderers so only the copy shows; rsRenderers must already be
        // filled by Initialize.
        foreach (Renderer renderer in rsRenderers) {
            renderer.enabled = false;
        }

        staticChild.name += "_staticCombine";

        return staticChild;
    }

    public void DisableStaticChild () {
        // Without a prior CreateStaticChild this is a no-op, so renderers are not re-enabled.
        if (staticChild == null) {
            return;
        }
        // Deactivating first hides the copy at once, because Destroy only takes effect at the end
        // of the frame.
        staticChild.SetActive(false);
        Destroy(staticChild);
        staticChild = null;
        foreach (Renderer renderer in rsRenderers) {
            renderer.enabled = true;
        }
    }

    public void UpdatePosition () {
        // Restores the local pose captured in Initialize.
        gameObject.transform.localPosition = rsPosition;
        gameObject.transform.localRotation = rsRotation;
    }

    public void DeterminePieceSize () {
        if (rsRenderers == null) {
            return;
        }
        if (rsRenderers.Length == 0) {
            return;
        }

        // Only the first renderer's world-space bounds count, so a rotated piece measures larger
        // than its mesh; 10×5×8 gives 400, graded medium.
        float pieceVolume = rsRenderers[0].bounds.size.x * rsRenderers[0].bounds.size.y * rsRenderers[0].bounds.size.z;

        // HUGE
        if (pieceVolume > hugePieceVolume) {
            isLargePiece = true;
            pieceSize = PieceSize.huge;
        }
        // LARGE
        else if (pieceVolume > largePieceVolume) {
            isLargePiece = true;
            pieceSize = PieceSize.large;
        }
        // MEDIUM
        else if (pieceVolume > mediumPieceVolume) {
            isLargePiece = true;
            pieceSize = PieceSize.medium;
        }
        // SMALL
        else if (pieceVolume > smallPieceVolume) {
            isLargePiece = true;
            pieceSize = PieceSize.small;
        }

        // A volume of 100 or less sets nothing above, so isLargePiece keeps its earlier value and
        // tiny is never copied to the DestructibleObject.
        if (isLargePiece && destructibleObj != null) {
            destructibleObj.isLargePiece = true;
            switch (pieceSize) {
                case PieceSize.small: 
                    destructibleObj.pieceSize = DestructibleObject.PieceSize.small;
                    break;
                case PieceSize.medium:
                    destructibleObj.pieceSize = DestructibleObject.PieceSize.medium;
                    break;
                case PieceSize.large:
                    destructibleObj.pieceSize = DestructibleObject.PieceSize.large;
                    break;
                case PieceSize.huge:
                    destructibleObj.pieceSize = DestructibleObject.PieceSize.huge;
                    break;
                default:
                    break;
            }
        }
    }

    public bool Initialize () {
        rsRigidbody = gameObject.GetComponent<Rigidbody>();
        rsMeshRenderer = gameObject.GetComponent<MeshRenderer>();
        rsCollider = gameObject.GetComponent<Collider>();
        rsTransform = gameObject.transform;
        rsPosition = gameObject.transform.localPosition;
        rsRotation = gameObject.transform.localRotation;
        rsHealth = 3f;
        rsRenderers = gameObject.GetComponentsInChildren<Renderer>();

        destructibleObj = gameObject.GetComponent<DestructibleObject>();
        // The back-link lets the DestructibleObject reach this component.
        if (destructibleObj != null) {
            destructibleObj.physExplodeChildComponent = this;
        }

        childCollider =  gameObject.GetComponent<BoxCollider>();
        // Ensures a BoxCollider exists, adding one if absent.
        if (childCollider == null) {
            childCollider = gameObject.AddComponent<BoxCollider>();
        }

        DeterminePieceSize();
    
        return true;
    }
}
