// Namespaces that NetworkMessageResolver and NetworkedAbilityMessages import but whose types
// neither uses; declared so the imports resolve.
namespace BattleTech.Network.Utils
{
}

namespace BattleTech.Multiplayer.Networking.Utils
{
}

namespace BattleTech.Networking
{
}
