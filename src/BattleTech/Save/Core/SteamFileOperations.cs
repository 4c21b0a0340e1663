/*
 * Implements save-file listing, existence checks and deletion on Steam Cloud by enumerating every
 * stored file and filtering the names with SelectFiles.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using Steamworks;
using UnityEngine;

namespace BattleTech.Save.Core
{
	public class SteamFileOperations : FileOperations
	{
		public SteamFileOperations()
		{
		}

		/// <summary>
		/// Fixed to '/' on every platform, unlike the standalone version, which uses the OS
		/// separator.
		/// </summary>
		public override char DirectorySeparatorChar { get { return '/'; } }

		public override string[] GetAllFiles(string directory, bool recursive, string extension)
		{
			int count = 0;
			try
            {
				count = SteamRemoteStorage.GetFileCount();
			}
            catch (Exception e)
            {
                UnityEngine.Debug.LogError(e);
            }

			if (count <= 0)
			{
				return new string[] { };
			}

			// A reused one-element array lets SelectFiles filter each name on its own without a
			// new allocation per file.
			var strs = new string[1];
			var newFiles = new List<string>(count);

			int fsize;

			for (int i = 0; i < count; i++)
			{
				fsize = 0;
				string path = null;

				try
				{
					path = SteamRemoteStorage.GetFileNameAndSize(i, out fsize);
				}
				catch (Exception e)
				{
					UnityEngine.Debug.LogError(e);
				}

				// Entries with no name or a size of zero are skipped, so empty files never appear
				// in listings or pass DoesFileExist.
				if ((path == null) || (fsize <= 0))
				{
					continue;
				}

				strs[0] = path;

				var selectedFiles = SelectFiles(strs, directory, recursive, extension);
				if ((selectedFiles == null) || (selectedFiles.Length <= 0))
				{
					continue;
				}

				newFiles.Add(selectedFiles[0]);
			}

			return newFiles.ToArray();
		}

		public override bool DoesFileExist(string path)
		{
			var directory = Path.GetDirectoryName(path);
			var files = this.GetAllFiles(directory, recursive: false, extension: null);
			var result = DoesFileExist(files, path);

			return result;
		}

		public override void DeleteFile(string path)
		{
			try
            {
				SteamRemoteStorage.FileDelete(path);
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogError(e);
            }
		}

		public override void DeleteFolder(string directory)
		{
			// There is no folder object to remove; deleting a folder means deleting every file
			// listed under it recursively.
			var files = this.GetAllFiles(directory, recursive: true, extension: null);

			foreach (var filepath in files)
			{
				this.DeleteFile(filepath);
			}
		}
	}
}
