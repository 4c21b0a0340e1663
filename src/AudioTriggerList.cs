/// <summary>
/// Music triggers by name; WwiseManager posts a trigger as "AudioTriggerList_" plus the member name.
/// </summary>
[WwiseManagedEnum]
public enum AudioTriggerList
{
    Argo_TimeAdvancing = 1,
    Argo_TimePaused = 2
}
