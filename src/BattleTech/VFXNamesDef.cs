namespace BattleTech
{
    /// <summary>
    /// Names of the shared particle effects the unit representations play (death loops, component
    /// destruction bursts, footfall dust). A default instance holds null names.
    /// </summary>
    public struct VFXNamesDef
    {
        public string deadMechLoop;

        public string componentDestruction_A;

        public string componentDestruction_B;

        public string componentDestruction_C;

        public string componentDestruction_D;

        public string vehicleDeath_A;

        public string vehicleDeath_B;

        public string footfallBase;
    }
}
