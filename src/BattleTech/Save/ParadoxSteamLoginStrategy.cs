/*
 * A strategy whose Login always returns false, so the chain moves straight past it.
 */
namespace BattleTech.Save
{
    public class ParadoxSteamLoginStrategy : BaseLoginStrategy
    {
        public ParadoxSteamLoginStrategy() : base()
        {}

        public override bool Login(CredentialStore authenticationDetails)
        {
            return false;
        }
    }
}
