static class Conversions
{
    public enum InjectorType { GAS1, GAS2 }

    public enum PumpEquipment { CENTRIFUGAL, MULTISTAGE, PDISPLACEMENT, GENERICSYNCRO, OTHERMULTIPLIER }

    public enum PressureControl { NO, YES }

    public enum PumpDirection { CLOCKWISE, COUNTERCLOCKWISE }

    public enum RegulatorType { Rack1, STD }
}
