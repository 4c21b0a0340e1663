namespace BattleTech.Save.Core
{
}
