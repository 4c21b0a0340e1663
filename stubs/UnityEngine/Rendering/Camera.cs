// Stand-in for the engine's Camera (UnityEngine): view/projection settings with real projection maths; draws nothing.
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        private readonly Dictionary<CameraEvent, List<CommandBuffer>> commandBuffers = new Dictionary<CameraEvent, List<CommandBuffer>>();
        private Matrix4x4? customProjection;
        private Matrix4x4? customWorldToCamera;
        private float? customAspect;

        public float fieldOfView = 60f;
        public float nearClipPlane = 0.3f;
        public float farClipPlane = 1000f;
        public bool orthographic;
        public float orthographicSize = 5f;
        public float depth;
        public int cullingMask = -1;
        public int eventMask = -1;
        public CameraClearFlags clearFlags = CameraClearFlags.Skybox;
        public Color backgroundColor = new Color(0.19f, 0.3f, 0.47f, 0f);
        public DepthTextureMode depthTextureMode;
        public RenderingPath renderingPath = RenderingPath.UsePlayerSettings;
        public bool allowHDR = true;
        public bool allowMSAA = true;
        public bool useOcclusionCulling = true;
        public OpaqueSortMode opaqueSortMode;
        public CameraType cameraType = CameraType.Game;
        public RenderTexture targetTexture;
        public Rect rect = new Rect(0f, 0f, 1f, 1f);
        public float[] layerCullDistances = new float[32];
        public bool layerCullSpherical;
        public int targetDisplay;

        // The camera being rendered; nothing renders in the stand-in, so it stays null.
        public static Camera current;

        // The first enabled camera on an active object tagged "MainCamera".
        public static Camera main
        {
            get
            {
                foreach (Camera cam in Object.FindObjectsOfType<Camera>())
                {
                    if (cam.isActiveAndEnabled && cam.gameObject.tag == "MainCamera")
                    {
                        return cam;
                    }
                }
                return null;
            }
        }

        // Enabled cameras on active objects, by depth.
        public static Camera[] allCameras
        {
            get
            {
                List<Camera> result = new List<Camera>();
                foreach (Camera cam in Object.FindObjectsOfType<Camera>())
                {
                    if (cam.isActiveAndEnabled)
                    {
                        result.Add(cam);
                    }
                }
                result.Sort((a, b) => a.depth.CompareTo(b.depth));
                return result.ToArray();
            }
        }

        public static int allCamerasCount
        {
            get { return allCameras.Length; }
        }

        public Rect pixelRect
        {
            get
            {
                float w = this.targetTexture != null ? this.targetTexture.width : Screen.width;
                float h = this.targetTexture != null ? this.targetTexture.height : Screen.height;
                return new Rect(this.rect.x * w, this.rect.y * h, this.rect.width * w, this.rect.height * h);
            }
            set
            {
                float w = this.targetTexture != null ? this.targetTexture.width : Screen.width;
                float h = this.targetTexture != null ? this.targetTexture.height : Screen.height;
                this.rect = new Rect(value.x / w, value.y / h, value.width / w, value.height / h);
            }
        }

        public int pixelWidth
        {
            get { return (int)this.pixelRect.width; }
        }

        public int pixelHeight
        {
            get { return (int)this.pixelRect.height; }
        }

        public float aspect
        {
            get
            {
                if (this.customAspect.HasValue)
                {
                    return this.customAspect.Value;
                }
                Rect r = this.pixelRect;
                return r.height > 0f ? r.width / r.height : 1f;
            }
            set { this.customAspect = value; }
        }

        public void ResetAspect()
        {
            this.customAspect = null;
        }

        public Matrix4x4 projectionMatrix
        {
            get
            {
                if (this.customProjection.HasValue)
                {
                    return this.customProjection.Value;
                }
                if (this.orthographic)
                {
                    float h = this.orthographicSize;
                    float w = h * this.aspect;
                    return Matrix4x4.Ortho(-w, w, -h, h, this.nearClipPlane, this.farClipPlane);
                }
                return Matrix4x4.Perspective(this.fieldOfView, this.aspect, this.nearClipPlane, this.farClipPlane);
            }
            set { this.customProjection = value; }
        }

        public void ResetProjectionMatrix()
        {
            this.customProjection = null;
        }

        // World to camera space: the camera looks down -z (OpenGL convention), as in the engine.
        public Matrix4x4 worldToCameraMatrix
        {
            get
            {
                if (this.customWorldToCamera.HasValue)
                {
                    return this.customWorldToCamera.Value;
                }
                Transform t = this.transform;
                Vector3 pos = t.position;
                Vector3 r = t.rotation * Vector3.right;
                Vector3 u = t.rotation * Vector3.up;
                Vector3 f = t.rotation * Vector3.forward;
                Matrix4x4 m = Matrix4x4.identity;
                m.m00 = r.x; m.m01 = r.y; m.m02 = r.z; m.m03 = -Vector3.Dot(r, pos);
                m.m10 = u.x; m.m11 = u.y; m.m12 = u.z; m.m13 = -Vector3.Dot(u, pos);
                m.m20 = -f.x; m.m21 = -f.y; m.m22 = -f.z; m.m23 = Vector3.Dot(f, pos);
                m.m30 = 0f; m.m31 = 0f; m.m32 = 0f; m.m33 = 1f;
                return m;
            }
            set { this.customWorldToCamera = value; }
        }

        public void ResetWorldToCameraMatrix()
        {
            this.customWorldToCamera = null;
        }

        public Matrix4x4 cameraToWorldMatrix
        {
            get { return this.worldToCameraMatrix.inverse; }
        }

        /// <summary>
        /// Unity returns the view-projection of the previous frame; this stub returns the current
        /// one.
        /// </summary>
        public Matrix4x4 previousViewProjectionMatrix
        {
            get { return this.projectionMatrix * this.worldToCameraMatrix; }
        }

        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Matrix4x4 view = this.worldToCameraMatrix;
            Vector3 viewPos = view.MultiplyPoint3x4(position);
            Vector4 clip = this.projectionMatrix * new Vector4(viewPos.x, viewPos.y, viewPos.z, 1f);
            float w = clip.w != 0f ? clip.w : 1e-7f;
            return new Vector3((clip.x / w + 1f) * 0.5f, (clip.y / w + 1f) * 0.5f, -viewPos.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 v = this.WorldToViewportPoint(position);
            Rect r = this.pixelRect;
            return new Vector3(r.x + v.x * r.width, r.y + v.y * r.height, v.z);
        }

        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            Vector3 near, far;
            float dn, df;
            this.ViewportLine(position.x, position.y, out near, out far, out dn, out df);
            float t = df != dn ? (position.z - dn) / (df - dn) : 0f;
            return near + (far - near) * t;
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            Vector3 v = this.ScreenToViewportPoint(position);
            return this.ViewportToWorldPoint(new Vector3(v.x, v.y, position.z));
        }

        public Vector3 ScreenToViewportPoint(Vector3 position)
        {
            Rect r = this.pixelRect;
            return new Vector3(r.width != 0f ? (position.x - r.x) / r.width : 0f, r.height != 0f ? (position.y - r.y) / r.height : 0f, position.z);
        }

        public Vector3 ViewportToScreenPoint(Vector3 position)
        {
            Rect r = this.pixelRect;
            return new Vector3(r.x + position.x * r.width, r.y + position.y * r.height, position.z);
        }

        public Ray ViewportPointToRay(Vector3 position)
        {
            Vector3 near, far;
            float dn, df;
            this.ViewportLine(position.x, position.y, out near, out far, out dn, out df);
            return new Ray(near, far - near);
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            return this.ViewportPointToRay(this.ScreenToViewportPoint(position));
        }

        // The world points under a viewport position on the near and far planes, with their
        // distances along the view direction.
        private void ViewportLine(float vx, float vy, out Vector3 near, out Vector3 far, out float nearDistance, out float farDistance)
        {
            Matrix4x4 view = this.worldToCameraMatrix;
            Matrix4x4 inv = (this.projectionMatrix * view).inverse;
            near = inv.MultiplyPoint(new Vector3(vx * 2f - 1f, vy * 2f - 1f, -1f));
            far = inv.MultiplyPoint(new Vector3(vx * 2f - 1f, vy * 2f - 1f, 1f));
            nearDistance = -view.MultiplyPoint3x4(near).z;
            farDistance = -view.MultiplyPoint3x4(far).z;
        }

        /// <summary>
        /// Buffers are only stored; with Render empty, their commands never run.
        /// </summary>
        public void AddCommandBuffer(CameraEvent evt, CommandBuffer buffer)
        {
            List<CommandBuffer> list;
            if (!this.commandBuffers.TryGetValue(evt, out list))
            {
                list = new List<CommandBuffer>();
                this.commandBuffers[evt] = list;
            }
            list.Add(buffer);
        }

        public void RemoveCommandBuffer(CameraEvent evt, CommandBuffer buffer)
        {
            List<CommandBuffer> list;
            if (this.commandBuffers.TryGetValue(evt, out list))
            {
                list.Remove(buffer);
            }
        }

        public void RemoveCommandBuffers(CameraEvent evt)
        {
            this.commandBuffers.Remove(evt);
        }

        public void RemoveAllCommandBuffers()
        {
            this.commandBuffers.Clear();
        }

        public CommandBuffer[] GetCommandBuffers(CameraEvent evt)
        {
            List<CommandBuffer> list;
            return this.commandBuffers.TryGetValue(evt, out list) ? list.ToArray() : new CommandBuffer[0];
        }

        public int commandBufferCount
        {
            get
            {
                int n = 0;
                foreach (List<CommandBuffer> list in this.commandBuffers.Values)
                {
                    n += list.Count;
                }
                return n;
            }
        }

        /// <summary>
        /// Empty, as are RenderWithShader and the replacement-shader calls, where Unity would
        /// render the camera or apply a replacement shader.
        /// </summary>
        public void Render()
        {
        }

        public void RenderWithShader(Shader shader, string replacementTag)
        {
        }

        public void SetReplacementShader(Shader shader, string replacementTag)
        {
        }

        public void ResetReplacementShader()
        {
        }

        /// <summary>
        /// Unity also sets this camera's layer to the other's; this stub leaves the layer
        /// unchanged. It also leaves unchanged every field not listed below, such as eventMask,
        /// cameraType, targetDisplay, layerCullDistances and the custom world-to-camera matrix.
        /// </summary>
        public void CopyFrom(Camera other)
        {
            this.fieldOfView = other.fieldOfView;
            this.nearClipPlane = other.nearClipPlane;
            this.farClipPlane = other.farClipPlane;
            this.orthographic = other.orthographic;
            this.orthographicSize = other.orthographicSize;
            this.depth = other.depth;
            this.cullingMask = other.cullingMask;
            this.clearFlags = other.clearFlags;
            this.backgroundColor = other.backgroundColor;
            this.depthTextureMode = other.depthTextureMode;
            this.renderingPath = other.renderingPath;
            this.allowHDR = other.allowHDR;
            this.allowMSAA = other.allowMSAA;
            this.useOcclusionCulling = other.useOcclusionCulling;
            this.targetTexture = other.targetTexture;
            this.rect = other.rect;
            this.customAspect = other.customAspect;
            this.customProjection = other.customProjection;
            this.transform.position = other.transform.position;
            this.transform.rotation = other.transform.rotation;
        }
    }
}
