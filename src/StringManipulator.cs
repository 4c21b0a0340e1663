/*
 * Provides static path helpers that split on '/' only: "Assets/Scenes/Main.unity" gives the scene
 * "Main" and the directory "Assets/Scenes".
 */
using UnityEngine;

public class StringManipulator : MonoBehaviour {

    public static string SceneNameFromFullPath(string fullPath) {
		string sceneName = fullPath;
        string[] split = fullPath.Split( char.Parse("/") );
        if ( split.Length > 0 )
        {
            sceneName = split[split.Length-1];
        }
        // Replace removes ".unity" anywhere in the last segment, not only at its end.
        return sceneName.Replace(".unity",string.Empty);
    }

    public static string DirectoryNameFromFullPath(string fullPath) {
		int lastSlash = fullPath.LastIndexOf( char.Parse("/") );
		// lastSlash must be greater than 0, so a path with no slash, or with only a leading one
		// like "/x", comes back unchanged.
		if ( lastSlash > 0 ) {
			return fullPath.Substring(0,lastSlash);
		}

		return fullPath;
    }
}
