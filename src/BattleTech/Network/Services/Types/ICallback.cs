/*
 * Internal callback invoked with an untyped DTO object.
 */
namespace BattleTech.Network.Services.Types
{
    internal interface ICallback
    {
        void Invoke(object dto);
    }
}
