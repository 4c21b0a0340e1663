using UnityEngine;

namespace ZENVORIA.Threading
{
    /// <summary>
    /// The persistent service behind threaded work; OnGameShutdown finds and destroys it on quit.
    /// Save IO runs on SaveSystem's own worker, so nothing else is asked of it here.
    /// </summary>
    public class ThreadPoolManager : MonoBehaviour
    {
    }
}
