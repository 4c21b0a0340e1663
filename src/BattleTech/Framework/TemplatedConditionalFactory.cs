namespace BattleTech.Framework
{
    using UnityEngine;

    // ReSharper disable once CheckNamespace
    public class TemplatedConditionalFactory : MonoBehaviour
    {
        /// <summary>
        /// Public, so Unity serializes the held conditional together with the component.
        /// </summary>
        public DesignConditional payload;
    }
}
