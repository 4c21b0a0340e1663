/*
 * Caches Texture2D objects by resource id and loads missing ones from raw bytes, one request at a
 * time. RequestTexture answers at once from the cache, adds the callback to a pending request for
 * the same id, or builds a loader chosen by loadingMethod and queues it with a path from the
 * resource locator. Each Update polls only the head of the queue. When the head is done,
 * ProcessCompletedRequest decodes and caches the texture and fires the callbacks or the error
 * handler, and the entry is then dequeued even if processing throws. SetResourceLocator must be
 * called before an uncached texture is requested, because GetPath reads the locator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace BattleTech.Data;

public class TextureManager : MonoBehaviour
{
	/// <summary>
	/// Pairs a pending raw-data load with the delegates to call when it finishes; callback is a
	/// multicast delegate that grows as duplicate requests for the same id arrive.
	/// </summary>
	private class TextureLoadRequest
	{
		public TextureLoaded callback;

		public LoadFailed error;

		public RawDataLoadRequest loadRequest;

		public TextureLoadRequest(TextureLoaded callback, LoadFailed error, RawDataLoadRequest loadRequest)
		{
			this.callback = callback;
			this.error = error;
			this.loadRequest = loadRequest;
		}
	}

	public enum LoadingMethod
	{
		File,
		WWW,
		WebRequest
	}

	private const string DOWNLOAD_LOCATION = "file";

	public Material PlaceholderUnfinishedMaterial;

	public Material PlaceholderImpostorMaterial;

	/// <summary>
	/// Chooses which RawDataLoadRequest subclass RequestTexture builds and whether GetPath prefixes
	/// a URI scheme; Unity serializes it with the component.
	/// </summary>
	[SerializeField]
	private LoadingMethod loadingMethod;

	private BattleTechResourceLocator resourceLocator;

	/// <summary>
	/// Works as a FIFO queue: Update only polls index 0, so requests finish in the order they were
	/// added.
	/// </summary>
	private List<TextureLoadRequest> activeLoads = new List<TextureLoadRequest>();

	/// <summary>
	/// Cache keyed by resource id; entries stay until RemoveTexture or Clear removes them.
	/// </summary>
	private Dictionary<string, Texture2D> loadedTextures = new Dictionary<string, Texture2D>();

	private void OnDestroy()
	{
		PlaceholderImpostorMaterial = null;
		PlaceholderUnfinishedMaterial = null;
	}

	public void SetResourceLocator(BattleTechResourceLocator resourceLocator)
	{
		this.resourceLocator = resourceLocator;
	}

	public bool Contains(string resourceId)
	{
		return loadedTextures.ContainsKey(resourceId);
	}

	/// <summary>
	/// Keeps the first texture stored under an id, and a later insert with the same id is ignored
	/// instead of throwing.
	/// </summary>
	public void InsertTexture(string id, Texture2D texture)
	{
		if (!loadedTextures.ContainsKey(id))
		{
			loadedTextures.Add(id, texture);
		}
	}

	public void RequestTexture(string resourceId, TextureLoaded loadedCallback, LoadFailed error)
	{
		if (loadedTextures.ContainsKey(resourceId))
		{
			if (loadedCallback != null)
			{
				loadedCallback(loadedTextures[resourceId]);
			}
			return;
		}
		// Pending requests are matched by loadRequest.Id; for a match only the success callback is
		// added, and the new error delegate is not attached.
		TextureLoadRequest textureLoadRequest = activeLoads.Find((TextureLoadRequest x) => x.loadRequest.Id == resourceId);
		if (textureLoadRequest != null)
		{
			textureLoadRequest.callback += loadedCallback;
		}
		else
		{
			RawDataLoadRequest rawDataLoadRequest = null;
			switch (loadingMethod)
			{
			case LoadingMethod.File:
			// An unrecognised enum value falls back to the direct file loader.
			default:
				rawDataLoadRequest = new DirectLoadData();
				break;
			case LoadingMethod.WWW:
				rawDataLoadRequest = new WWWLoadData();
				break;
			case LoadingMethod.WebRequest:
				rawDataLoadRequest = new WebRequestData();
				break;
			}
			// If the manifest has no entry, GetPath logs an error and Init receives an empty path.
			rawDataLoadRequest.Init(resourceId, GetPath(resourceId));
			activeLoads.Add(new TextureLoadRequest(loadedCallback, error, rawDataLoadRequest));
		}
	}

	public Texture2D GetLoadedTexture(string resourceId)
	{
		Texture2D result = null;
		if (Contains(resourceId))
		{
			result = loadedTextures[resourceId];
		}
		else
		{
			Debug.LogWarning(string.Format("Texture {0} was requested, but has not been loaded", resourceId));
		}
		return result;
	}

	/// <summary>
	/// Builds one string with a "id - widthxheight" line per cached texture and logs it as a single
	/// warning.
	/// </summary>
	public void ReportLoadedTextures()
	{
		checked
		{
			string report = string.Empty;
			foreach (string key in loadedTextures.Keys)
			{
				report += string.Format("{0} - {1}x{2}\n", key, loadedTextures[key].width, loadedTextures[key].height);
			}
			Debug.LogWarning(report);
		}
	}

	public bool RemoveTexture(string id)
	{
		return loadedTextures.Remove(id);
	}

	public void Clear()
	{
		loadedTextures.Clear();
	}

	private string GetPath(string resourceId)
	{
		VersionManifestEntry versionManifestEntry = resourceLocator.EntryByID(resourceId, BattleTechResourceType.Texture2D);
		if (versionManifestEntry == null)
		{
			Debug.LogError("Could not find Texture2D Manifest entry for Id: " + resourceId);
			return string.Empty;
		}
		return loadingMethod switch
		{
			LoadingMethod.WWW => string.Format("{0}://{1}", DOWNLOAD_LOCATION, versionManifestEntry.FilePath), 
			LoadingMethod.WebRequest => string.Format("{0}://{1}", DOWNLOAD_LOCATION, versionManifestEntry.FilePath), 
			_ => versionManifestEntry.FilePath, 
		};
	}

	/// <summary>
	/// A failed load is logged and passed to the error delegate, and nothing is cached. A
	/// successful load reuses a texture already cached under the id, for example one added by
	/// InsertTexture while the load ran, instead of decoding the bytes again.
	/// </summary>
	private void ProcessCompletedRequest(TextureLoadRequest completed)
	{
		string error = string.Empty;
		if (completed.loadRequest.IsError(out error))
		{
			error = $"Failed to load texture {completed.loadRequest.Id} with error {error}";
			Debug.LogError(error);
			if (completed.error != null)
			{
				completed.error(error);
			}
			return;
		}
		Texture2D texture = null;
		if (loadedTextures.ContainsKey(completed.loadRequest.Id))
		{
			texture = loadedTextures[completed.loadRequest.Id];
		}
		else
		{
			texture = TextureFromBytes(completed.loadRequest.GetBytes());
			loadedTextures.Add(completed.loadRequest.Id, texture);
		}
		if (completed.callback != null)
		{
			completed.callback(texture);
		}
	}

	private void Update()
	{
		// A load is handled once loadRequest.Update returns true, whether it succeeded or failed,
		// because ProcessCompletedRequest checks IsError. A slow load at the head delays every
		// request behind it.
		if (activeLoads.Count > 0 && activeLoads[0].loadRequest.Update())
		{
			try
			{
				ProcessCompletedRequest(activeLoads[0]);
			}
			finally
			{
				// Removal in finally drops the head even when decoding or a callback throws, so
				// one bad request cannot block the queue.
				activeLoads.RemoveAt(0);
			}
		}
	}

	/// <summary>
	/// Checks DDS first, then PNG or JPG, which LoadImage decodes and resizes from the 2x2 starting
	/// size. Any other data is copied as raw pixels into the 2x2 texture.
	/// </summary>
	private static Texture2D TextureFromBytes(byte[] data)
	{
		checked
		{
			if (IsDDS(data))
			{
				return LoadTextureDXT(data);
			}
			Texture2D texture = new Texture2D(2, 2)
			{
				mipMapBias = 0f,
				anisoLevel = 2
			};
			if (IsPNG(data) || IsJPG(data))
			{
				texture.LoadImage(data);
			}
			else
			{
				texture.LoadRawTextureData(data);
			}
			texture.Apply();
			return texture;
		}
	}

	/// <summary>
	/// Compares the first eight bytes with the signature table and returns false at the first byte
	/// that differs.
	/// </summary>
	public static bool IsPNG(byte[] data)
	{
		checked
		{
			int i = 0;
			byte[] pngSignature = new byte[8] { 137, 80, 78, 71, 13, 10, 26, 10 };
			while (true)
			{
				if (i < pngSignature.Length)
				{
					if (data[i] != pngSignature[i])
					{
						break;
					}
					i++;
					continue;
				}
				return true;
			}
			return false;
		}
	}

	/// <summary>
	/// Both the start marker in the first two bytes and the end marker in the last two are
	/// required, so a file with a missing tail is not treated as JPG.
	/// </summary>
	public static bool IsJPG(byte[] data)
	{
		byte[] jpgStartMarker = new byte[2] { 255, 216 };
		byte[] jpgEndMarker = new byte[2] { 255, 217 };
		return data[0] == jpgStartMarker[0] && data[1] == jpgStartMarker[1] && data[checked(data.Length - 2)] == jpgEndMarker[0] && data[checked(data.Length - 1)] == jpgEndMarker[1];
	}

	/// <summary>
	/// Only the byte at offset 4 is checked.
	/// </summary>
	public static bool IsDDS(byte[] data)
	{
		return data[4] == 124;
	}

	/// <summary>
	/// Only the two FourCC values read from bytes 84 to 87 are accepted; any other value throws.
	/// The texture is created without a mip chain.
	/// </summary>
	public static Texture2D LoadTextureDXT(byte[] ddsBytes)
	{
		if (ddsBytes[4] != 124)
		{
			throw new Exception("Invalid DDS DXTn texture. Unable to read");
		}
		byte[] dxt1FourCC = new byte[4] { 68, 88, 84, 49 };
		byte[] dxt5FourCC = new byte[4] { 68, 88, 84, 53 };
		byte[] fourCC = new byte[4]
		{
			ddsBytes[84],
			ddsBytes[85],
			ddsBytes[86],
			ddsBytes[87]
		};
		TextureFormat format;
		if (fourCC.SequenceEqual(dxt1FourCC))
		{
			format = TextureFormat.DXT1;
		}
		else
		{
			if (!fourCC.SequenceEqual(dxt5FourCC))
			{
				throw new Exception("Invalid TextureFormat. Only DXT1 and DXT5 formats are supported by this method.");
			}
			format = TextureFormat.DXT5;
		}
		checked
		{
			// Sizes are 16-bit little-endian values: for example, byte 12 = 0 and byte 13 = 2 give
			// a height of 2*256+0 = 512.
			int height = ddsBytes[13] * 256 + ddsBytes[12];
			int width = ddsBytes[17] * 256 + ddsBytes[16];
			int headerSize = 128;
			// Everything after the first 128 bytes is treated as pixel data.
			byte[] pixelData = new byte[unchecked(ddsBytes.Length - headerSize)];
			Buffer.BlockCopy(ddsBytes, headerSize, pixelData, 0, unchecked(ddsBytes.Length - headerSize));
			Texture2D texture = new Texture2D(width, height, format, mipChain: false);
			texture.LoadRawTextureData(pixelData);
			texture.Apply();
			return texture;
		}
	}
}
