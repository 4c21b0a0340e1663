using System;
using System.Diagnostics;
using System.IO;
using Ionic.Zip;
using UnityEngine;
using Debug = UnityEngine.Debug;

namespace ZENVORIA.Debugging
{
	public static class DebugUtil
	{
		private static string APP_DATA_FOLDER = string.Empty;
		/// <summary>
		/// Set on the first dump path request and kept for the process, so every dump of a session
		/// lands in one folder.
		/// </summary>
		private static string FIRST_FILE_TIMESTAMP;
		private const string DUMPBOX_FOLDER_NAME = "DumpBox";

		/// <summary>
		/// Must run before any dump path is built, because the DumpBox folder sits beside the
		/// parent of Application.dataPath.
		/// </summary>
		public static void InitMain()
		{
			APP_DATA_FOLDER = Application.dataPath;
		}

		/// <summary>
		/// Draws an outline box for the given bounds in the scene
		/// </summary>
		/// <param name="bounds"> Bounds to draw </param>
		/// <param name="color"> Color of the outline </param>
		/// <param name="duration"> Duration of the drawing in seconds </param>
		public static void DebugDrawBounds(Bounds bounds, Color color, float duration)
		{
			DebugDrawBox(bounds.center, bounds.size, color, duration);
		}

		/// <summary>
		/// Draws an outline box in the scene given a center, size, color, and length
		/// </summary>
		/// <param name="pos"> Center locatione of the box </param>
		/// <param name="size"> Size of the box </param>
		/// <param name="color"> Color of the box </param>
		/// <param name="duration"> Duration of the drawn lines </param>
		public static void DebugDrawBox(Vector3 pos, Vector3 size, Color color, float duration)
		{
			Vector3 extents = (size * 0.5f);

			// Each group of four shares one y value: "front" is +y and "back" is -y. Each ring
			// walks x,z as (+,+), (+,-), (-,-), (-,+).
			Vector3 v3FrontTopLeft     = pos + new Vector3(extents.x, extents.y, extents.z);
			Vector3 v3FrontTopRight    = pos + new Vector3(extents.x, extents.y, -extents.z);
			Vector3 v3FrontBottomLeft  = pos + new Vector3(-extents.x, extents.y, -extents.z);
			Vector3 v3FrontBottomRight = pos + new Vector3(-extents.x, extents.y, extents.z);

			Vector3 v3BackTopLeft      = pos + new Vector3(extents.x, -extents.y, extents.z);
			Vector3 v3BackTopRight     = pos + new Vector3(extents.x, -extents.y, -extents.z);
			Vector3 v3BackBottomLeft   = pos + new Vector3(-extents.x, -extents.y, -extents.z);
			Vector3 v3BackBottomRight  = pos + new Vector3(-extents.x, -extents.y, extents.z);

			Debug.DrawLine(v3FrontTopLeft, v3FrontTopRight, color, duration);
			Debug.DrawLine(v3FrontTopRight, v3FrontBottomLeft, color, duration);
			Debug.DrawLine(v3FrontBottomLeft, v3FrontBottomRight, color, duration);
			Debug.DrawLine(v3FrontBottomRight, v3FrontTopLeft, color, duration);

			Debug.DrawLine(v3BackTopLeft, v3BackTopRight, color, duration);
			Debug.DrawLine(v3BackTopRight, v3BackBottomLeft, color, duration);
			Debug.DrawLine(v3BackBottomLeft, v3BackBottomRight, color, duration);
			Debug.DrawLine(v3BackBottomRight, v3BackTopLeft, color, duration);

			// Vertical edges join corners with the same x,z.
			Debug.DrawLine(v3FrontTopLeft, v3BackTopLeft, color, duration);
			Debug.DrawLine(v3FrontTopRight, v3BackTopRight, color, duration);
			Debug.DrawLine(v3FrontBottomLeft, v3BackBottomLeft, color, duration);
			Debug.DrawLine(v3FrontBottomRight, v3BackBottomRight, color, duration);
		}

		/// <summary>
		/// Draw an arc-shaped segment of a disc.
		/// </summary>
		/// <param name="origin"> The center point of the sector </param>
		/// <param name="forward"> The forward direction the aim of the arc is drawn along </param>
		/// <param name="arcLeft"> The left most bound of the arc, equal to forward -= arcLeft </param>
		/// <param name="arcRight"> The right most bound of the arc, equal to forward += arcRight </param>
		/// <param name="innerRadius"> The inner radius of the disc </param>
		/// <param name="outerRadius"> The outer radius of the disc </param>
		/// <param name="color"> The color of the drawn lines </param>
		/// <param name="duration"> The amount of time in seconds that the drawing should last in the scene </param>
		public static void DrawArcSector(Vector3 origin, Vector3 forward, float arcLeft, float arcRight, float innerRadius, float outerRadius, Color color, float duration)
		{
			// First calculate the angle in between the X-Axis and the forward direction;
			float angle = Mathf.Atan2(forward.z, forward.x);

			// Convert the right angle to radians; then offset by this angle
			float angleOffset = angle - arcRight * Mathf.PI / 180.0f;

			// Approximate the amount of step-lines to use in order to create a smooth arc
			int numLines = Mathf.CeilToInt(Mathf.Abs(arcRight - arcLeft) / 20.0f) + 1;

			// Calculate the step angle for adding to angleOffset
			float angleStep = (arcRight - arcLeft) * Mathf.PI / 180.0f / numLines;

			// Store the lines normal
			Vector3 normal;

			// Calculate the initial inner/outer points; the direction the point is from the origin
			normal = new Vector3(Mathf.Cos(angleOffset), 0.0f, Mathf.Sin(angleOffset));

			// End points are calculated by radius * normal + origin
			Vector3 innerPoint = origin + (normal * innerRadius);
			// Points lie in the XZ plane at the origin's height; forward.y is ignored.
			Vector3 outerPoint = origin + (normal * outerRadius);

			// Connect the inner and outer points
			Debug.DrawLine(innerPoint, outerPoint, color, duration);

			// Sweeps from angle - arcRight to angle - arcLeft in numLines equal steps. Example:
			// arcLeft -45, arcRight 45 gives ceil(90/20)+1 = 6 lines of 15 degrees. Equal bounds
			// give one step of zero, so only a radial line is drawn.
			for (int i = 1; i <= numLines; i++)
			{
				angleOffset += angleStep;

				normal = new Vector3(Mathf.Cos(angleOffset), 0.0f, Mathf.Sin(angleOffset));

				Vector3 curInnerPoint = origin + (normal * innerRadius);
				Vector3 curOuterPoint = origin + (normal * outerRadius);

				// Draw A line between the current point and the last point first
				Debug.DrawLine(innerPoint, curInnerPoint, color, duration);
				Debug.DrawLine(outerPoint, curOuterPoint, color, duration);

				// Store this point as the previous point for line drawing
				innerPoint = curInnerPoint;
				outerPoint = curOuterPoint;
			}

			// Connect the final two points together
			Debug.DrawLine(innerPoint, outerPoint, color, duration);
		}

		/// <summary>
		/// Builds parent(dataPath)/DumpBox/&lt;session UTC stamp&gt;/&lt;local
		/// stamp&gt;_&lt;name&gt;. An empty fileName returns the session folder itself. Nothing is
		/// created on disk. Stamps have one-second resolution, so repeating a name within a second
		/// gives the same path.
		/// </summary>
		public static string GetFullPathForDumpBoxFilename(string fileName, string fileExtension = ".txt")
		{
			if (String.IsNullOrEmpty(FIRST_FILE_TIMESTAMP))
			{
				FIRST_FILE_TIMESTAMP = GetTimeStamp(utc: true);
			}

			string directory = Path.Combine(Path.GetDirectoryName(APP_DATA_FOLDER), DUMPBOX_FOLDER_NAME);
			directory = Path.Combine(directory, FIRST_FILE_TIMESTAMP);

			if (String.IsNullOrEmpty(fileName))
			{
				return directory;
			}

			string name = GetTimeStamp(false) + "_" + GetFileName(fileName, fileExtension);
			directory = Path.Combine(directory, name);
			return directory;
		}

		/// <summary>
		/// Takes a file path and creates only its parent folder, including any missing levels.
		/// </summary>
		public static void CreateDirectory(string path)
		{
			var directory = Path.GetDirectoryName(path);
			if (!Directory.Exists(directory))
			{
				Directory.CreateDirectory(directory);
			}
		}

		public static string GetTimeStamp(bool utc)
		{
			DateTime dateTime = utc ? DateTime.UtcNow : DateTime.Now;
			// Zero-padded and year first, so the stamps sort chronologically as plain text.
			string result = dateTime.ToString("yyyyMMdd_HH-mm-ss");
			return result;
		}

		private static string GetFileName(string fileName, string defaultExtension = ".txt")
		{
			string name = fileName;
			// The default is appended only when there is no extension: "a" becomes "a.txt",
			// "a.log" stays.
			if (String.IsNullOrEmpty(Path.GetExtension(fileName)))
			{
				name += defaultExtension;
			}

			return name;
		}

		public static string ZipSessionFolder(string zipFileName)
		{
			if (String.IsNullOrEmpty(zipFileName))
			{
				zipFileName = FIRST_FILE_TIMESTAMP;
			}

			// ".zip" is added only when the name has no extension at all.
			if (!Path.HasExtension(zipFileName))
			{
				zipFileName += ".zip";
			}

			// Hack to get to the session folder and the DumpBox folder above it
			var tempFile = GetFullPathForDumpBoxFilename("dummy", ".txt");
			var inputFolder = Path.GetDirectoryName(tempFile);
			var destinationFolder = Path.GetDirectoryName(inputFolder);
			var zipPath = Path.Combine(destinationFolder, zipFileName);

			ZipFile zip = new ZipFile(zipPath);
			zip.AddDirectory(inputFolder);
			zip.Save();

			return zipPath;
		}

		public static class OpenInFileBrowser
		{
			public static bool IsInMacOS
			{
				get
				{
					// Detection relies on substrings of SystemInfo.operatingSystem.
					return SystemInfo.operatingSystem.IndexOf("Mac OS") != -1;
				}
			}

			public static bool IsInWinOS
			{
				get
				{
					return SystemInfo.operatingSystem.IndexOf("Windows") != -1;
				}
			}

			public static void OpenInMac(string path)
			{
				bool openInsidesOfFolder = false;

				// try mac
				string macPath = path.Replace("\\", "/"); // mac finder doesn't like backward slashes

				if (!macPath.StartsWith("\""))
				{
					macPath = "\"" + macPath;
				}

				if (!macPath.EndsWith("\""))
				{
					macPath = macPath + "\"";
				}

				// openInsidesOfFolder is always false here, so Finder always gets -R and reveals
				// the path instead of opening it. The quotes keep a path with spaces as one
				// argument.
				string arguments = (openInsidesOfFolder ? "" : "-R ") + macPath;

				try
				{
					Process.Start("open", arguments);
				}
				catch (System.ComponentModel.Win32Exception win32Exception)
				{
					// Only a missing launcher (Win32Exception) is swallowed; other exceptions
					// propagate.
					win32Exception.HelpLink = "";
				}
			}

			public static void OpenInWin(string path)
			{
				bool openInsidesOfFolder = false;

				string winPath = path.Replace("/", "\\");

				// if path is a directory, set it to openInsidesOfFolder as true to open the directory instead of highlighting it in file explorer
				if (Directory.Exists(winPath))
				{
					openInsidesOfFolder = true;
				}

				// try windows
				try
				{
					Process.Start("explorer.exe", (openInsidesOfFolder ? "/root," : "/select,") + winPath);
				}
				catch (System.ComponentModel.Win32Exception win32Exception)
				{
					win32Exception.HelpLink = "";
				}
			}

			public static void Open(string path)
			{
				if (IsInWinOS)
				{
					OpenInWin(path);
				}
				else if (IsInMacOS)
				{
					OpenInMac(path);
				}
				else
				{
					// On an unrecognised OS both launchers are tried, and the one that is absent
					// fails silently.
					OpenInWin(path);
					OpenInMac(path);
				}
			}

		}

	}
}
