/*
 * Plants a humanoid's feet on the ground beneath them and drives test animator parameters from the
 * keyboard. Each frame, Update writes key input into animator parameters. When IK testing is on,
 * it also casts a ray down under each foot's ray source, stores the highest hit as that foot's
 * target position and surface-aligned rotation, eases the body toward the lower foot, and sets a
 * Roll parameter from how the feet sit relative to each other. OnAnimatorIK then applies those
 * stored targets with weights read from animator parameters. Start must run first, because it
 * caches the bones, child transforms and heel-based heights the other methods read.
 */
using UnityEngine;

public class InverseKinematic : MonoBehaviour
{
    public bool TEST_runIK;
    public bool TEST_runLeftFoot;
    public bool TEST_runRightFoot;

    /// <summary>
    /// Dynamic values.
    /// </summary>
    private Animator animator;

    private Transform leftFoot;
    private Transform leftFootRaySource;
    private Transform leftFootPullVector;
    private float leftFootWeight;
    private Vector3 leftFootPosition;
    private Quaternion leftFootRotation;
    /// <summary>
    /// Only x and z are read later: each IK frame pins the local x and z back to them and leaves y
    /// free.
    /// </summary>
    private Vector3 originalLocalPosition;

    private Transform rightFoot;
    private Transform rightFootRaySource;
    private Transform rightFootPullVector;
    private float rightFootWeight;
    private Vector3 rightFootPosition;
    private Quaternion rightFootRotation;

    /// <summary>
    /// Height of the left ankle bone above the left heel at start, added to every ground hit so the
    /// ankle, not the heel, is placed on the hit point; both feet use this one value.
    /// </summary>
    private Vector3 verticalFootOffset;
    /// <summary>
    /// Height of the left ray source above the left heel at start, subtracted from hit distances so
    /// ground at the starting heel height gives a zero difference.
    /// </summary>
    private float verticalSourceRayHeight;
    
    /// <summary>
    /// Set when either foot's height difference exceeds 0.1, and nothing in this class sets it back
    /// to false, so once set the body keeps easing on every later frame.
    /// </summary>
    private bool doCenterAdjustment;
    /// <summary>
    /// World-space body targets, one per foot; a ray that misses leaves the previous value, which
    /// is the zero vector until the first hit.
    /// </summary>
    private Vector3 leftFootLowerOffset;
    private Vector3 rightFootLowerOffset;

    private Vector3 rightTestVector;
    private float roll;

    /// <summary>
    /// Set values in the inspector, or leave and use the variables already defined (these are
    /// dependent on my Robot character's prefab). TEST_WeightMultiplier is primarily for testing.
    /// </summary>
    public float TEST_WeightMultiplier = 1.0f;
    /// <summary>
    /// Rays start this far above each ray source, measured in the source's local space, so ground
    /// somewhat above the source is still found.
    /// </summary>
    public float verticalSourceRayOffset = 10.0f;
    /// <summary>
    /// Each path is resolved with transform.Find under this object, and Start uses the results
    /// without checks, so every path must exist.
    /// </summary>
    private string leftFootRaySourceName = "j_Root/j_l_leg_IK";
    private string leftFootPullVectorName = "j_Root/j_l_leg_PV";
    private string leftHeelTransform = "j_Root/j_Pelvis/j_LHip/j_LThigh/j_LCalf/j_LFoot/j_LHeel";
    private string rightFootRaySourceName = "j_Root/j_r_leg_IK";
    private string rightFootPullVectorName = "j_Root/j_r_leg_PV";

    void Start ()
	{
        originalLocalPosition = transform.localPosition;
        animator = GetComponent<Animator>();
        leftFoot = animator.GetBoneTransform(HumanBodyBones.LeftFoot);
        leftFootRaySource = transform.Find(leftFootRaySourceName);
        leftFootPullVector = transform.Find(leftFootPullVectorName);
        leftFootPosition = leftFoot.transform.position;
        leftFootRotation = leftFoot.rotation;

        rightFoot = animator.GetBoneTransform(HumanBodyBones.RightFoot);
        rightFootRaySource = transform.Find(rightFootRaySourceName);
        rightFootPullVector = transform.Find(rightFootPullVectorName);
        rightFootPosition = rightFoot.transform.position;
        rightFootRotation = rightFoot.rotation;

        var heelPosition = transform.Find(leftHeelTransform);
        // For example, an ankle at y 0.10 over a heel at 0.02 gives (0, 0.08, 0).
        verticalFootOffset = new Vector3(0, leftFoot.position.y - heelPosition.position.y, 0);
        verticalSourceRayHeight = leftFootRaySource.position.y - heelPosition.position.y;
	}
	
	void Update ()
	{
        // Test Fire Shot.
        if (Input.GetKeyDown(KeyCode.Space))
        {
            animator.SetTrigger("WeaponFire");
            animator.SetInteger("WeaponAttach", 1);
            animator.SetInteger("Recoil Weight", 2);
        }
        
        // Test Forward Movement.
        if (Input.GetKey(KeyCode.W))
        {
            animator.SetFloat("Forward", 0.5f);
        }
        else if (Input.GetKey(KeyCode.S))
        {
            animator.SetFloat("Forward", -0.5f);
        }
        else if (Mathf.Abs(animator.GetFloat("Forward")) > 0)
        {
            // Released keys decay Forward by a factor of ten per frame, then snap it to zero: 0.5
            // becomes 0.05, and on the next frame 0.05 is not above 0.1, so it becomes 0.
            if (Mathf.Abs(animator.GetFloat("Forward")) > 0.1f)
            {
                var temp = animator.GetFloat("Forward");
                temp *= 0.1f;
                animator.SetFloat("Forward", temp);
            }
            else
            {
                animator.SetFloat("Forward", 0);
            }
        }

        // Test Turning.
        if (Input.GetKey(KeyCode.A))
        {
            // Holding A steps Twist down by 0.1 per frame until it is no longer above -1, about
            // ten frames from 0; with neither A nor D held, Twist returns to 0 at once.
            if (animator.GetFloat("Twist") > -1)
            {
                var test = animator.GetFloat("Twist");
                test -= 0.1f;
                Debug.Log(test);
                animator.SetFloat("Twist", test);
            }
        }
        else if (Input.GetKey(KeyCode.D))
        {
            if (animator.GetFloat("Twist") < 1)
            {
                var test = animator.GetFloat("Twist");
                test += 0.1f;
                Debug.Log(test);
                animator.SetFloat("Twist", test);
            }
        }
        else
        {
            animator.SetFloat("Twist", 0);
        }

        if (TEST_runIK == false)
        {
            return;
        }

        // Holding the original local x and z means only the height adjustment below can move the
        // body, apart from the lerp's own horizontal pull.
        transform.localPosition = new Vector3(originalLocalPosition.x, transform.localPosition.y, originalLocalPosition.z);
        var sourcePositionL = leftFootRaySource.TransformPoint(Vector3.up * verticalSourceRayOffset);
        var leftHitTop = GetTopMostRaycastHit(sourcePositionL);
        if (leftHitTop != null)
        {
            leftFootPosition = ((RaycastHit)leftHitTop).point;
            // Turns the character's current orientation so that its up axis matches the surface
            // normal.
            leftFootRotation = Quaternion.FromToRotation(transform.up, ((RaycastHit)leftHitTop).normal) * transform.rotation;

            var newVerticalSourceRayHeight = ((RaycastHit)leftHitTop).distance;
            // With the default offset 10, a source height of 1 and a hit distance of 11.3, the
            // difference is 0.3, meaning the ground is 0.3 below the starting heel height;
            // negative values mean higher ground.
            var heightDifference = newVerticalSourceRayHeight - verticalSourceRayHeight - verticalSourceRayOffset;

            if(Mathf.Abs(heightDifference) > 0.1f)
            {
                doCenterAdjustment = true;
            }

            // A body position lowered by the difference, which is raised instead when the
            // difference is negative.
            leftFootLowerOffset = transform.position + Vector3.down * heightDifference;
        }

        var sourcePositionR = rightFootRaySource.TransformPoint(Vector3.zero + Vector3.up * verticalSourceRayOffset);
        var rightHitTop = GetTopMostRaycastHit(sourcePositionR);
        if (rightHitTop != null)
        {
            rightFootPosition = ((RaycastHit)rightHitTop).point;
            rightFootRotation = Quaternion.FromToRotation(transform.up, ((RaycastHit)rightHitTop).normal) * transform.rotation;

            var newVerticalSourceRayHeight = ((RaycastHit)rightHitTop).distance;
            var heightDifference = newVerticalSourceRayHeight - verticalSourceRayHeight - verticalSourceRayOffset;

            if (Mathf.Abs(heightDifference) > 0.1f)
            {
                doCenterAdjustment = true;
            }

            rightFootLowerOffset = transform.position + Vector3.down * heightDifference;
        }

        if (doCenterAdjustment == true)
        {
            // Eases toward whichever foot's target is lower, covering a quarter of the remaining
            // gap each frame: a 0.4 gap shrinks to 0.3, then to 0.225.
            if (leftFootLowerOffset.y < rightFootLowerOffset.y)
            {
                transform.position = Vector3.Lerp(transform.position, leftFootLowerOffset, 0.25f);
            }
            else
            {
                transform.position = Vector3.Lerp(transform.position, rightFootLowerOffset, 0.25f);
            }
        }

        // Adding transform.position before InverseTransformPoint turns the left-to-right foot
        // vector into this object's local axes, without rotation or scale.
        var difference = transform.InverseTransformPoint((rightFootPosition - leftFootPosition) + transform.position);
        rightTestVector = new Vector3(difference.x, difference.y, 0);
        // Vector3.Angle gives 0 to 180 degrees, signed here by the local height: a right foot 0.2
        // to the side and 0.2 higher gives 45, so Roll becomes 0.5.
        roll = Vector3.Angle(rightTestVector, Vector3.right) * Mathf.Sign(rightTestVector.y);
        animator.SetFloat("Roll", roll / 90);
    }

    /// <summary>
    /// Returns the highest downward hit below source, leaving out colliders named like this object,
    /// or null if no hit is left.
    /// </summary>
    private RaycastHit? GetTopMostRaycastHit(Vector3 source)
    {
        RaycastHit? topMostHit = null;

        // The ray has no length limit, and every hit is checked because RaycastAll's order is not
        // relied upon.
        var hits = Physics.RaycastAll(source, Vector3.down);
        for (int i = 0; i < hits.Length; i++)
        {
            if (hits[i].collider.name == name)
            { continue; }

            // A later hit replaces the kept one only if it is strictly higher, so on ties the
            // first hit stays.
            if (topMostHit != null && !(((RaycastHit)topMostHit).point.y < hits[i].point.y))
            { continue; }

            topMostHit = hits[i];
        }

        return topMostHit;
    }

    /// <summary>
    /// Applies the targets stored by Update. Each foot's weight comes from an animator float, is
    /// scaled by TEST_WeightMultiplier for position and rotation, and is used unscaled for the knee
    /// hint, which is pulled toward the pull-vector transform.
    /// </summary>
    void OnAnimatorIK()
    {
        if(TEST_runLeftFoot == true)
        {
            leftFootWeight = animator.GetFloat("UIK_LeftFoot");

            animator.SetIKPositionWeight(AvatarIKGoal.LeftFoot, leftFootWeight * TEST_WeightMultiplier);
            animator.SetIKPosition(AvatarIKGoal.LeftFoot, leftFootPosition + verticalFootOffset);

            animator.SetIKHintPositionWeight(AvatarIKHint.LeftKnee, leftFootWeight);
            animator.SetIKHintPosition(AvatarIKHint.LeftKnee, leftFootPullVector.position);

            animator.SetIKRotationWeight(AvatarIKGoal.LeftFoot, leftFootWeight * TEST_WeightMultiplier);
            animator.SetIKRotation(AvatarIKGoal.LeftFoot, leftFootRotation);
        }

        if (TEST_runRightFoot == true)
        {
            rightFootWeight = animator.GetFloat("UIK_RightFoot");

            animator.SetIKPositionWeight(AvatarIKGoal.RightFoot, rightFootWeight * TEST_WeightMultiplier);
            animator.SetIKPosition(AvatarIKGoal.RightFoot, rightFootPosition + verticalFootOffset);

            animator.SetIKHintPositionWeight(AvatarIKHint.RightKnee, rightFootWeight);
            animator.SetIKHintPosition(AvatarIKHint.RightKnee, rightFootPullVector.position);

            animator.SetIKRotationWeight(AvatarIKGoal.RightFoot, rightFootWeight * TEST_WeightMultiplier);
            animator.SetIKRotation(AvatarIKGoal.RightFoot, rightFootRotation);
        }
    }
}
