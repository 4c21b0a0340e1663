/*
 * Clones a thruster prefab onto each thruster position and drives its particle colour from the
 * tracked transform's estimated angular acceleration. Each Update turns transformTrack by a small
 * sine-driven yaw step and compares its rotation with the previous frame's, pushing the angular
 * velocity into a five-slot history. It also pushes the rotation into a rolling register that
 * AngularAcceleration turns into an acceleration estimate. That estimate is stored in
 * angularAcceleration and read by the thruster colouring and the selection gizmo. Rotation
 * tracking runs before the play-mode check, while thruster creation and colouring happen only in
 * play mode and only after OnEnable has filled thrusters.
 */
using ZENVORIA;
using System;
using UnityEngine;

namespace BattleTech {
    [ExecuteInEditMode]
    public class ArgoRCS : MonoBehaviour {
        /// <summary>
        /// Cloned once per thruster position in OnEnable, then deactivated.
        /// </summary>
        public GameObject thrusterPrototype;

        public Transform[] thrusterPositions;

        /// <summary>
        /// Turned every Update; its rotation is what gets sampled, and its position is the centre
        /// for each thruster's lever arm. Update and OnDrawGizmosSelected read it without a check,
        /// so it must be assigned.
        /// </summary>
        public Transform transformTrack;

        /// <summary>
        /// Scales Time.time inside the sine, so it sets how fast the per-frame yaw step swings
        /// between plus and minus one degree.
        /// </summary>
        public float speed = 0.1f;

        /// <summary>
        /// Stays null in edit mode or without a prototype, and Update then stops before colouring.
        /// </summary>
        private ParticleSystem[] thrusters;

        /// <summary>
        /// Newest velocity at index 0 and oldest at index 4; SetVelocity shifts the entries along.
        /// </summary>
        private Vector3[] lastAngularVelocity = new Vector3[] { Vector3.zero, Vector3.zero, Vector3.zero, Vector3.zero, Vector3.zero };

        /// <summary>
        /// Written through the out parameter of AngularAcceleration every Update, so it is zero
        /// whenever that call returns false.
        /// </summary>
        private Vector3 angularAcceleration = Vector3.zero;

        /// <summary>
        /// Starts as identity, so the first frame's delta is the whole current rotation.
        /// </summary>
        private Quaternion lastRotation = Quaternion.identity;

        /// <summary>
        /// Each ArgoRCS instance keeps its own rotation history; its length is fixed by the first
        /// AngularAcceleration call.
        /// </summary>
        private Quaternion[] rotationRegister = null;
        /// <summary>
        /// Time.time stamp for each slot of rotationRegister, at the same index.
        /// </summary>
        private float[] rotTimeRegister;

        /// <summary>
        /// Counts samples pushed into this instance's register.
        /// </summary>
        public int rotationSamplesTaken = 0;

        public ArgoRCS() {
        }

        private void OnEnable() {
            if (!Application.isPlaying) {
                return;
            }
            if (this.thrusterPrototype == null) {
                return;
            }
            // Each clone sits at its position's origin with identity local rotation, so it points
            // along that position's forward axis.
            Transform[] positions = this.thrusterPositions;
            for (int i = 0; i < positions.Length; i++) {
                Transform thrusterPosition = positions[i];
                GameObject thruster = UnityEngine.Object.Instantiate<GameObject>(this.thrusterPrototype);
                thruster.transform.parent = thrusterPosition;
                thruster.transform.localPosition = Vector3.zero;
                thruster.transform.localRotation = Quaternion.identity;
            }
            // Deactivated after the loop so clones come from an active prototype; if the prototype
            // is a child, being inactive also keeps it out of the GetComponentsInChildren result
            // below.
            this.thrusterPrototype.gameObject.SetActive(false);
            this.thrusters = base.GetComponentsInChildren<ParticleSystem>();
            ParticleSystem[] systems = this.thrusters;
            for (int j = 0; j < systems.Length; j++) {
                ParticleSystem.MainModule main = systems[j].main;
                // Local simulation makes emitted particles follow the thruster as the ship turns.
                main.simulationSpace = ParticleSystemSimulationSpace.Local;
            }
        }

        private void SetVelocity(Vector3 newVelocity) {
            this.lastAngularVelocity[4] = this.lastAngularVelocity[3];
            this.lastAngularVelocity[3] = this.lastAngularVelocity[2];
            this.lastAngularVelocity[2] = this.lastAngularVelocity[1];
            this.lastAngularVelocity[1] = this.lastAngularVelocity[0];
            this.lastAngularVelocity[0] = newVelocity;
        }

        /// <summary>
        /// Median of three values by comparison. Example (3, 1, 2): p &lt; m fails, p &lt; r fails,
        /// m &gt;= r fails, so r = 2 is returned.
        /// </summary>
        private float Median(float p, float m, float r) {
            if (p < m) {
                if (p >= r) {
                    return p;
                }
                if (m < r) {
                    return m;
                }
            }
            else {
                if (p < r) {
                    return p;
                }
                if (m >= r) {
                    return m;
                }
            }
            return r;
        }

        /// <summary>
        /// Works per axis, so the result can mix components taken from different inputs.
        /// </summary>
        private Vector3 Median(Vector3 a, Vector3 b, Vector3 c) {
            float x = this.Median(a.x, b.x, c.x);
            float y = this.Median(a.y, b.y, c.y);
            float z = this.Median(a.z, b.z, c.z);
            return new Vector3(x, y, z);
        }

        private Vector3 CalulateAcceleration() {
            Vector3[] deltas = new Vector3[4];
            deltas[0] = this.lastAngularVelocity[0] - this.lastAngularVelocity[1];
            deltas[1] = this.lastAngularVelocity[1] - this.lastAngularVelocity[2];
            deltas[2] = this.lastAngularVelocity[2] - this.lastAngularVelocity[3];
            deltas[3] = this.lastAngularVelocity[3] - this.lastAngularVelocity[4];
            Vector3[] filteredDeltas = new Vector3[4];
            filteredDeltas[0] = this.Median(deltas[0], deltas[0], deltas[1]);
            filteredDeltas[1] = this.Median(deltas[0], deltas[1], deltas[2]);
            filteredDeltas[2] = this.Median(deltas[1], deltas[2], deltas[3]);
            filteredDeltas[3] = this.Median(deltas[2], deltas[3], deltas[3]);
            Vector3 acceleration = (filteredDeltas[0] + filteredDeltas[1] + filteredDeltas[2]) + filteredDeltas[3];
            acceleration /= Time.deltaTime * 4f;
            // The returned value is the median of the three newest velocities minus the median of
            // the three oldest, divided by one frame's deltaTime.
            Vector3 recentMedian = this.Median(this.lastAngularVelocity[0], this.lastAngularVelocity[1], this.lastAngularVelocity[2]);
            Vector3 olderMedian = this.Median(this.lastAngularVelocity[2], this.lastAngularVelocity[3], this.lastAngularVelocity[4]);
            acceleration = recentMedian - olderMedian;
            acceleration /= Time.deltaTime;
            Debug.Log(Time.deltaTime);
            return acceleration;
        }

        /// <summary>
        /// Returns R such that A * R equals B, the rotation from A to B in A's local frame.
        /// </summary>
        public static Quaternion SubtractRotation(Quaternion B, Quaternion A) {
            Quaternion quaternion = Quaternion.Inverse(A) * B;
            return quaternion;
        }

        /// <summary>
        /// Unity reports Euler angles in 0 to 360, so values above 180 are shifted to negative.
        /// Example: x = 350 and deltaTime 0.02 give -10 / 0.02 = -500 degrees per second.
        /// </summary>
        private static Vector3 RotDiffToSpeedVec(Quaternion rotation, float deltaTime) {
            float x;
            float y;
            float z;
            if (rotation.eulerAngles.x > 180f) {
                x = rotation.eulerAngles.x - 360f;
            }
            else {
                x = rotation.eulerAngles.x;
            }
            if (rotation.eulerAngles.y > 180f) {
                y = rotation.eulerAngles.y - 360f;
            }
            else {
                y = rotation.eulerAngles.y;
            }
            if (rotation.eulerAngles.z > 180f) {
                z = rotation.eulerAngles.z - 360f;
            }
            else {
                z = rotation.eulerAngles.z;
            }
            return new Vector3(x / deltaTime, y / deltaTime, z / deltaTime);
        }

        /// <summary>
        /// Pushes one sample; returns true only after at least `samples` calls on this instance,
        /// and until then vector stays zero. Fewer than 3 is raised to 3 because each step needs three
        /// consecutive rotations.
        /// </summary>
        public bool AngularAcceleration(out Vector3 vector, Quaternion rotation, int samples) {
            // Shifts the register one slot toward index 0 and stamps the new rotation at the end.
            // Once full, it takes each three consecutive rotations, turns their two deltas into
            // Euler speeds and sums the speed changes. It then averages the sum and divides by the
            // mean time step.
            Vector3 sum = Vector3.zero;
            vector = Vector3.zero;
            if (samples < 3) {
                samples = 3;
            }
            if (this.rotationRegister == null) {
                this.rotationRegister = new Quaternion[samples];
                this.rotTimeRegister = new float[samples];
            }
            // Slots not yet filled hold default quaternions and time 0, but no result is computed
            // until at least `samples` pushes have happened.
            for (int i = 0; i < this.rotationRegister.Length - 1; i++) {
                this.rotationRegister[i] = this.rotationRegister[i + 1];
                this.rotTimeRegister[i] = this.rotTimeRegister[i + 1];
            }
            this.rotationRegister[this.rotationRegister.Length - 1] = rotation;
            this.rotTimeRegister[this.rotTimeRegister.Length - 1] = Time.time;
            this.rotationSamplesTaken++;
            // rotationSamplesTaken is never reset here, so after the first fill every later call
            // computes a result.
            if (this.rotationSamplesTaken >= samples) {
                for (int j = 0; j < this.rotationRegister.Length - 2; j++) {
                    Quaternion rotationDelta = ArgoRCS.SubtractRotation(this.rotationRegister[j + 1], this.rotationRegister[j]);
                    float timeDelta = this.rotTimeRegister[j + 1] - this.rotTimeRegister[j];
                    // Two samples with the same Time.time stop the estimate; vector stays zero,
                    // while the new sample remains in the register.
                    if (timeDelta == 0f) {
                        return false;
                    }
                    Vector3 firstSpeed = ArgoRCS.RotDiffToSpeedVec(rotationDelta, timeDelta);
                    rotationDelta = ArgoRCS.SubtractRotation(this.rotationRegister[j + 2], this.rotationRegister[j + 1]);
                    timeDelta = this.rotTimeRegister[j + 2] - this.rotTimeRegister[j + 1];
                    if (timeDelta == 0f) {
                        return false;
                    }
                    Vector3 secondSpeed = ArgoRCS.RotDiffToSpeedVec(rotationDelta, timeDelta);
                    sum = sum + (secondSpeed - firstSpeed);
                }
                // Example: with 60 slots, 58 speed changes are averaged. If frames are 1/60 s
                // apart, totalTime is 59/60 and the mean step is 1/60, so an average change of 3
                // degrees per second gives 180 degrees per second squared.
                sum = sum / (float)(this.rotationRegister.Length - 2);
                // The averaged speed change is divided by the mean step time across the register.
                float totalTime = this.rotTimeRegister[this.rotTimeRegister.Length - 1] - this.rotTimeRegister[0];
                vector = sum / (totalTime / (float)(this.rotTimeRegister.Length - 1));
                return true;
            }
            return false;
        }

        private void Update() {
            // Returning on zero deltaTime avoids dividing by it below.
            if (Time.deltaTime == 0f) {
                return;
            }
            // Adds a yaw step of sin(Time.time * speed) degrees each frame.
            this.transformTrack.Rotate(this.transformTrack.up, Mathf.Sin(Time.time * this.speed));
            Quaternion rotationDelta = this.transformTrack.rotation * Quaternion.Inverse(this.lastRotation);
            // DeltaAngle maps each Euler component into -180 to 180 before the conversion to
            // radians per second.
            Vector3 angleDelta = new Vector3(Mathf.DeltaAngle(0f, rotationDelta.eulerAngles.x), Mathf.DeltaAngle(0f, rotationDelta.eulerAngles.y), Mathf.DeltaAngle(0f, rotationDelta.eulerAngles.z));
            angleDelta *= 0.0174532924f;
            Vector3 angularVelocity = angleDelta / Time.deltaTime;
            this.SetVelocity(angularVelocity);
            this.AngularAcceleration(out this.angularAcceleration, this.transformTrack.rotation, 60);
            // Saved after sampling, so the next frame's delta covers exactly one frame.
            this.lastRotation = this.transformTrack.rotation;
            if (!Application.isPlaying) {
                return;
            }
            Vector3 center = this.transformTrack.position;
            if (this.thrusters == null) {
                return;
            }
            ParticleSystem[] systems = this.thrusters;
            for (int i = 0; i < systems.Length; i++) {
                ParticleSystem particleSystem = systems[i];
                Vector3 forward = particleSystem.transform.forward;
                Vector3 offset = particleSystem.transform.position - center;
                // The dot product with the acceleration grows with how well this axis lines up
                // with it and with the thruster's distance from the centre.
                Vector3 torqueAxis = Vector3.Cross(forward, offset);
                float thrust = Vector3.Dot(torqueAxis, this.angularAcceleration);
                ParticleSystem.MainModule main = particleSystem.main;
                float brightness = Mathf.Clamp01(thrust);
                // Example: thrust 0.1 gives black, 0.6 gives grey 0.6, and 4 clamps to white.
                main.startColor = (thrust > 0.15f ? new Color(brightness, brightness, brightness) : Color.black);
            }
        }

        private void OnDrawGizmosSelected() {
            Gizmos.color = Color.white;
            // White shows the forward direction; the red ray starts at its tip and points along
            // forward crossed with the acceleration.
            Gizmos.DrawRay(this.transformTrack.position, this.transformTrack.forward);
            Gizmos.color = Color.red;
            Vector3 torqueDirection = Vector3.Cross(this.transformTrack.forward, this.angularAcceleration);
            Gizmos.DrawRay(this.transformTrack.position + this.transformTrack.forward, torqueDirection);
            Gizmos.color = Color.green;
        }
    }
}
