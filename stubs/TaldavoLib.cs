// Stand-in for the maker's TaldavoLib library, which can't be had: the constants
// InjectorTestForm.TestSequencing.cs reads from it, with the values its comments and twins give.
namespace TaldavoLib
{
    public static class common
    {
        // The rail set point while no test drives the pump.
        public const int NIENTE_POMPE = 2;
        // The injection rate a test step takes when its file gives none.
        public const int FrequencyInjectionRate = 0x78;
    }

    public static class COSTANTI
    {
        // The flow divisor a test step takes when its file gives the default -1.
        public const int FlowDivisor = 0x2710;
    }
}
