using System.IO;
using System.Text;

namespace BattleTech.Save.Core
{
    /// <summary>
    /// Maps paths from the save system onto rootPath and passes them to the platform's file
    /// operations. Every public path goes through GetFinalPath.
    /// </summary>
    public class WriteLocation
    {
        public enum Platform
        {
            STANDALONE,
            STEAM,
            GOG
        };

        private string rootPath;
        private Platform platform;

        private FileOperations fileOperations;

        private const char backslash = '\\';
        private const char forwardslash = '/';

        private readonly char[] trimCharacters = new char[] { backslash, forwardslash };

        /// <summary>
        /// Only STANDALONE and STEAM construct. GOG and any other value throw, so a built instance
        /// always has fileOperations set.
        /// </summary>
        public WriteLocation(SaveSystem saveSystem, Platform platform, string rootPath)
        {
            this.platform = platform;
            this.rootPath = rootPath;

            //make sure the correct file operations are created based on what platform we're on - remember standalone/unversioned profile is what the game currently uses
            if (platform == Platform.STANDALONE)
            {
                this.fileOperations = new StandaloneFileOperations();
            }
            else if (platform == Platform.STEAM)
            {
                this.fileOperations = new SteamFileOperations();
            }
            else if (platform == Platform.GOG)
            {
                //not implemented
                throw new System.Exception("GOG IS NOT ENABLED");
            }
            else
            {
                throw new System.Exception("Invalid platform");
            }
        }

        /// <summary>
        /// Creates a new file object on each call. The platform choice matches the constructor's.
        /// </summary>
        public AsyncFile GetAsyncFile(string filePath)
        {
            string finalPath = GetFinalPath(filePath);

            AsyncFile file = null;

            if(platform == Platform.STANDALONE)
            {
                file = new StandaloneAsyncFile(finalPath);
            }
            else if(platform == Platform.STEAM)
            {
                file = new SteamAsyncFile(finalPath);
            }
            else if(platform == Platform.GOG)
            {
                throw new System.Exception("GOG is not enabled");
            }
            else
            {
                throw new System.Exception("Invalid platform!");
            }

            return file;
        }

        public string[] GetAllFiles(string directory, bool recursive, string extension)
        {
            string finalPath = GetFinalPath(directory);
            string[] files = fileOperations.GetAllFiles(finalPath, recursive, extension);

            // Strips the root so the results are relative, like the paths callers pass in. Entries
            // not under the root come back unchanged.
            for(int i = 0; i < files.Length; i++)
            {
                files[i] = TrimRoot(files[i]);
            }

            return files;
        }

        public bool DoesFileExist(string path)
        {
            string finalPath = GetFinalPath(path);
            return fileOperations.DoesFileExist(finalPath);
        }

        public void DeleteFile(string path)
        {
            string finalPath = GetFinalPath(path);
            fileOperations.DeleteFile(finalPath);
        }

        public void DeleteFolder(string directory)
        {
            string finalPath = GetFinalPath(directory);
            fileOperations.DeleteFolder(finalPath);
        }

        /// <summary>
        /// Paths are normalized before passing them to the save system,
        /// which uses / (forwardslash) for the path separators and deals
        /// with . (dot) for the file extensions. This method combines the
        /// rootpath and the input path to create the actual path we're 
        /// going to save/load from.
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private string GetFinalPath(string path)
        {
            // A path that begins with a separator counts as rooted, and Path.Combine then returns
            // it without rootPath.
            string finalPath = PathSeparatorCharReplace(path, Path.DirectorySeparatorChar);

            //combine the root path and the path now that the path separators match
            finalPath = Path.Combine(rootPath, finalPath);

            //convert any '\' to '/'  because C# works with both how convenient!
            finalPath = PathSeparatorCharReplace(finalPath, fileOperations.DirectorySeparatorChar);

            // Example on Windows with file operations that use '/': root C:\Saves and path a/b.sav
            // become C:\Saves\a\b.sav, then C:/Saves/a/b.sav.
            return finalPath;
        }

        private string PathSeparatorCharReplace(string input, char desiredPathSeparatorChar)
        {
            char pathSeparatorCharToReplace;

            //There's only two cases here, either the desired path is \, or it's /, so one of them
            //will always be replaced with out value
            switch (desiredPathSeparatorChar)
            {
                // Any separator other than backslash is treated as forward slash, so only these
                // two characters are ever swapped.
                case backslash:
                    pathSeparatorCharToReplace = forwardslash;
                    break;
                default:
                    pathSeparatorCharToReplace = backslash;
                    break;
            }

            // A null input throws here.
            string outputPath = input.Replace(pathSeparatorCharToReplace, desiredPathSeparatorChar);

            return outputPath;
        }

        public string TrimRoot(string path)
        {
            //Null and our rootpath cases
            if(string.IsNullOrEmpty(path) || string.IsNullOrEmpty(this.rootPath) || this.rootPath.Length >= path.Length)
            {
                return path;
            }

            // Splitting on both separators lets mixed styles compare piece by piece. The
            // comparison is case-sensitive.
            string[] pieces = path.Split(trimCharacters);
            string[] rootPathPieces = this.rootPath.Split(trimCharacters);

            //Unlikely case - verify that the directory structure from the front is equal to the rootpath
            for(int i = 0; i < pieces.Length && i < rootPathPieces.Length; i++)
            {
                string pieceToTest = pieces[i];
                string rootPathPieceToTest = rootPathPieces[i];

                if(pieceToTest != rootPathPieceToTest)
                {
                    return path;
                }
            }

            //calculate the string builder capacity (the size the character buffer will be
            //to store our string) by figuring out how many characters total are
            //being used to describe the name of every folder after the root
            //path as well as the number of backslashes we need to put in
            int totalChars = 0;
            // Example: root R/S has 2 pieces and R/S/a/bb.sav has 4. The remaining pieces hold 1 +
            // 5 = 6 characters, plus 1 separator, for 7, which is the length of a/bb.sav.
            int numExtraSpaces = pieces.Length - rootPathPieces.Length;
            for(int i = rootPathPieces.Length; i < pieces.Length; i++)
            {
                string piece = pieces[i];
                totalChars += piece.Length;
            }
            totalChars += numExtraSpaces - 1; //one backslash between each folder and the total words in the 

            //Builds the new subdirectory
            StringBuilder newPathBuilder = new StringBuilder(totalChars);
            //This looks a little bit funky because you're looking at two loops
            //
            //The first loop adds ever directory in our path after the root, separated by whatever the OS directory seperator char is
            //The second "loop" puts the last directory in, which we don't want to have a separator at the end
            int lastPiece = pieces.Length - 1;
            // The rebuilt path uses the separator of fileOperations, whatever the input used.
            for(int i = rootPathPieces.Length; i < lastPiece; i++)
            {
                string piece = pieces[i];
                newPathBuilder.Append(piece);
                newPathBuilder.Append(fileOperations.DirectorySeparatorChar);
            }

            //looping wasn't great, we want the last piece to always go in last,
            //so we just place it specially
            string lastWord = pieces[lastPiece];
            newPathBuilder.Append(lastWord);

            return newPathBuilder.ToString();
        }
    }
}
