using UnityEngine;

namespace ZENVORIA.Pooling
{
    /// <summary>
    /// What every component pool offers whatever its component type.
    /// </summary>
    public interface IGameObjectPoolBase
    {
        string name { get; set; }

        GameObject gameObject { get; }

        void ClearPooled();

        void Clear();

        void PoolAllActive();
    }
}
