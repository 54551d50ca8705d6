namespace CONSTANT
{
    /// <summary>
    /// Identifiers mix lower-case short names with upper-case spaced names; C# string equality is
    /// case-sensitive, so keep each one verbatim.
    /// </summary>
    public class CConstant
    {
        public const string MACHINE_TEC201 = "tec201";
        public const string MACHINE_TEC201HD = "tec201hd";
        public const string MACHINE_TEC200 = "tec200";
        public const string MACHINE_TEC200HD = "tec200hd";
        public const string MACHINE_TEC100B = "tec100b";
        public const string MACHINE_TEC100BEV = "tec100bev";
        public const string MACHINE_TEC100EVO = "TEC 100 EVOLUTION";
        public const string MACHINE_TELLEVEX = "TELLEVEX";
    }
}
