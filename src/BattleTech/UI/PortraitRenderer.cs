using BattleTech.Portraits;

namespace BattleTech.UI
{
    /// <summary>
    /// Render Function
    /// </summary>
    public delegate void PortraitRenderFunc(PortraitSettings ps);
}
