/*
 * Implements file listing, existence checks and deletion for save files on the local file system,
 * logging unexpected errors and treating missing directories as empty.
 */
using System;
using System.IO;

namespace BattleTech.Save.Core
{
	public class StandaloneFileOperations : FileOperations
	{
		[NonSerialized]
		[fastJSON.JsonIgnore]
		private static readonly ZENVORIA.Logging.ILog logger = ZENVORIA.Logging.Logger.GetLogger("Save.Core.StandaloneFileOperations");

		public StandaloneFileOperations()
		{
        }


        public override char DirectorySeparatorChar { get { return Path.DirectorySeparatorChar; } }


		public override string[] GetAllFiles(string directory, bool recursive, string extension)
		{
			var searchOption = recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
			string[] files = null;
			
            try 
            {
				// Every file is listed with "*", and the extension and recursion filtering is left
				// to SelectFiles. A missing directory silently yields an empty array; other errors
				// are logged first.
				files = Directory.GetFiles(directory, "*", searchOption);
            }
			catch (DirectoryNotFoundException)
			{
			}
			catch (Exception e) 
			{
				logger.LogError(e);
			}

			if (files == null)
			{
				return new string[] { };
			}

			var selectedFiles = SelectFiles(files, directory, recursive, extension);
			return selectedFiles;
		}


        public override bool DoesFileExist(string path)
        {
            var directory = Path.GetDirectoryName(path);
			string[] files = null;

			try 
			{
				// Existence is decided by listing the parent directory and matching the path with
				// the inherited overload, so an empty or missing directory gives false.
				files = Directory.GetFiles(directory);
			}
			catch (DirectoryNotFoundException)
			{
			}
            catch (Exception e) 
            {
				UnityEngine.Debug.LogError(e);
            }

			if ((files == null) || (files.Length <= 0))
				return false;

			var result =  DoesFileExist(files, path);
			
            return result;
        }


        public override void DeleteFile(string path)
        {
			// Have to check due to filesystem race conditions
            if (File.Exists(path))
                File.Delete(path);
        }

		/// <summary>
		/// Deletes recursively, removing all contained files and subfolders.
		/// </summary>
		public override void DeleteFolder(string directory)
		{
			// Have to check due to filesystem race conditions
			if (Directory.Exists(directory))
				Directory.Delete(directory, true);
        }
    }
}
