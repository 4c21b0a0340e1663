/*
 * Draws a glow around detected edges. OnRenderImage runs an edge-detection pass over the camera
 * image into an HDR texture, sends that texture through a bloom chain of halving downsamples and
 * doubling upsamples, and finally blends the blurred edges over the untouched source. OnEnable
 * creates both materials and the two buffer arrays, and OnDisable destroys the materials, so
 * rendering depends on OnEnable having run first. Every texture is taken from the temporary pool
 * during the frame and returned before the method ends.
 */
using System;
using UnityEngine;
 
namespace BattleTech.Rendering
{
	[ExecuteInEditMode]
	public class MechEdgePostprocess : MonoBehaviour
	{
		private Material sobelMaterial;
		private Material bloomMaterial;
 
		/// <summary>
		/// Passed to the edge shader as _SampleDistance.
		/// </summary>
		public float                 edgeDistance = 1.0f;

		[SerializeField, Range(0, 7), Tooltip("Changes extent of veiling effects in a screen resolution-independent fashion.")]
		public float radius = 1f;

		[SerializeField, Tooltip("Blend factor of the result image.")]
		public float                 intensity = 1f;

		public  bool                 highQuality = true;
		public  bool                 antiFlicker = false;

		/// <summary>
		/// Caps the number of downsample levels and sets the length of both buffer arrays.
		/// </summary>
		[Range(0, 16)]
        public int                   maxIterations = 16;

        /// <summary>
        /// Buffer1 holds the downsampled levels, each half the size of the one before it, and
        /// buffer2 holds the upsampled results at matching sizes; slots are null between frames.
        /// </summary>
        private RenderTexture[]      m_blurBuffer1;
        private RenderTexture[]      m_blurBuffer2;
 
		void OnEnable()
		{
			Shader depthEdgeShader = Shader.Find("Hidden/BT-MechSobel");
			sobelMaterial = new Material(depthEdgeShader);

            Shader shader = Shader.Find("Hidden/Image Effects/Cinematic/Bloom");
            bloomMaterial = new Material(shader);
            
            m_blurBuffer1 = new RenderTexture[maxIterations];
            m_blurBuffer2 = new RenderTexture[maxIterations];
		}
 
		void OnRenderImage(RenderTexture source, RenderTexture destination)
		{
            // Without the edge material, for example after OnDisable, the image is copied through
            // unchanged.
            if (!sobelMaterial)
            {
                Graphics.Blit(source, destination);
                return;
            }

            // The arrays are rebuilt when maxIterations is edited at runtime, so indexing below
            // stays in range.
            if (m_blurBuffer1.Length != maxIterations)
            {
                m_blurBuffer1 = new RenderTexture[maxIterations];
            }

            if (m_blurBuffer2.Length != maxIterations)
            {
                m_blurBuffer2 = new RenderTexture[maxIterations];
            }

			RenderTexture rtOutline = RenderTexture.GetTemporary(source.width, source.height, 0, RenderTextureFormat.DefaultHDR, RenderTextureReadWrite.Linear);
			sobelMaterial.SetFloat("_SampleDistance", edgeDistance);
			Graphics.Blit(source, rtOutline, sobelMaterial, 0);

	        int tw = source.width;
            int th = source.height;

            // Low quality halves the bloom working size, which also lowers the computed level
            // count by one.
            if (!highQuality) {
                tw /= 2;
                th /= 2;
            }
            
			RenderTextureFormat rtFormat = RenderTextureFormat.DefaultHDR;
            // Example: a 1080-pixel-high source with radius 1 gives log2(1080) ≈ 10.08, then 10.08
            // + 1 - 8 = 3.08, so 3 levels; the 0.08 remainder later sets _SampleScale to 0.58.
            float fMaxIterations = Mathf.Log(th, 2f) + radius - 8f;
            int iMaxIterations = (int)fMaxIterations;

			int     iterations     = Mathf.Clamp(iMaxIterations, 1, maxIterations);
            float   threshold      = 0.0f;

            bloomMaterial.SetFloat("_Threshold", threshold);
            
            // With threshold 0 the curve becomes (-0.00001, 0.00002, 25000); the small offset
            // keeps the last term from dividing by zero.
            float   thresholdGamma = threshold * 0.5f + 1e-5f;
            
            Vector3 curve = new Vector3(
                threshold - thresholdGamma,
                thresholdGamma * 2f, 
                0.25f / thresholdGamma
            );
            bloomMaterial.SetVector("_Curve", curve);
 
            bool notx = !highQuality && antiFlicker;
            bloomMaterial.SetFloat("_PrefilterOffs", notx ? -0.5f : 0.0f);
            
            bloomMaterial.SetFloat("_SampleScale", 0.5f + fMaxIterations - iMaxIterations);
            bloomMaterial.SetFloat("_Intensity", Mathf.Max(0.0f, intensity));


			// The prefilter reads the edge image rather than the source, so only the detected
			// outlines bloom.
			RenderTexture prefiltered = RenderTexture.GetTemporary(tw, th, 0, rtFormat);

            int passNone = antiFlicker ? 1 : 0;
            Graphics.Blit(rtOutline, prefiltered, bloomMaterial, passNone);

			RenderTexture last = prefiltered;
            {
                const int firstPass = 2;
                const int secondPass = 3;
                const int genericPass = 4;

                for (int level = 0; level < iterations; level++)
                {
                    m_blurBuffer1[level] = RenderTexture.GetTemporary(last.width/2, last.height/2, 0, rtFormat);
                    
                    int pass = level == 0 ? (antiFlicker ? secondPass : firstPass) : genericPass;
                    Graphics.Blit(last, m_blurBuffer1[level], bloomMaterial, pass);

                    last = m_blurBuffer1[level];
                }
            }

            {
                const int upsamplePassLowQuality = 5;
                const int upsamplePassHighQuality = 6;

                // Starts one level above the smallest because last already points at it; with a
                // single level the loop is skipped and the smallest level goes straight to the
                // final pass.
                for (int level = iterations - 2; level >= 0; level--)
                {
                    RenderTexture baseTex = m_blurBuffer1[level];
                    // Each upsample combines the coarser result with the downsampled level of the
                    // same size.
                    bloomMaterial.SetTexture("_BaseTex", baseTex);

                    m_blurBuffer2[level] = RenderTexture.GetTemporary(baseTex.width, baseTex.height, 0, rtFormat);
                    Graphics.Blit(last, m_blurBuffer2[level], bloomMaterial, highQuality ? upsamplePassHighQuality : upsamplePassLowQuality);
                    last = m_blurBuffer2[level];
                }
            }

			const int finalPassLowQuality = 9;
			const int finalPassHighQuality = 10;

            // Pointing _BaseTex at the source lets the final pass combine the blurred edges with
            // the original frame.
            bloomMaterial.SetTexture("_BaseTex", source);
            
            Graphics.Blit(last, destination, bloomMaterial, highQuality ? finalPassHighQuality : finalPassLowQuality);

            // Walks every slot, not only those used this frame, and nulls each one so the next
            // frame starts with empty arrays.
            for (int i = 0; i < maxIterations; i++)
			{
				if (m_blurBuffer1[i] != null)
				{
					RenderTexture.ReleaseTemporary(m_blurBuffer1[i]);
				}
				if (m_blurBuffer2[i] != null)
				{
					RenderTexture.ReleaseTemporary(m_blurBuffer2[i]);
				}

				m_blurBuffer1[i] = null;
				m_blurBuffer2[i] = null;
			}
            
			RenderTexture.ReleaseTemporary(prefiltered);
			RenderTexture.ReleaseTemporary(rtOutline);
		}
 
		void OnDisable()
		{
			if (sobelMaterial != null)
			{
				// DestroyImmediate works in edit mode as well as in play mode, and this component
				// runs in both.
				DestroyImmediate(sobelMaterial);
				sobelMaterial = null;
			}

            if (bloomMaterial != null)
			{
				DestroyImmediate(bloomMaterial);
                bloomMaterial = null;
			}
		}
	}
}
