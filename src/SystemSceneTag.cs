/*
 * Stores a scene name and an mddID, set through the inspector or SetTrackingData. It reports
 * IsValid only when both are non-empty and the active scene's name equals the stored scene name.
 */
using UnityEngine;

public class SystemSceneTag : MonoBehaviour
{
    [SerializeField]
    private string sceneName;
    public string SceneName { get { return this.sceneName; } }

    [SerializeField]
    private string mddID;

    public bool IsValid
    {
        get
        {
            bool idStringsValid = !string.IsNullOrEmpty(sceneName) && !string.IsNullOrEmpty(mddID);
            bool isActiveScene = UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == sceneName;
            
            return idStringsValid && isActiveScene;
        }
    }

    public void SetTrackingData(string sceneName, string mddID)
    {
        this.sceneName = sceneName;
        this.mddID = mddID;
    }
}
