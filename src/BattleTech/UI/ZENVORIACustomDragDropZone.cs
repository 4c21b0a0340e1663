/*
 * Abstract drag-and-drop zone base that adds no members to ZENVORIADraggableHandle.
 */
using ZENVORIA;
using UnityEngine;

namespace BattleTech.UI
{
    public abstract class ZENVORIACustomDragDropZone<TData> : ZENVORIADraggableHandle<TData>
        where TData : class
    {
    }
}
