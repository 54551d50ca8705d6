using System.Collections.Generic;

/// <summary>
/// The program's number pool: the literal numbers its code reads by index.
/// GetInt, GetFloat and GetDouble are three separate tables with their own indices;
/// each value is worked out from the code that reads it (see number-pool.md of the project notes).
/// </summary>
internal static class NumericConstants
{
    private static readonly Dictionary<int, int> Ints = new Dictionary<int, int>
    {
            { 0, 8 }, { 1, 0 }, { 2, 1 }, { 3, 32 }, { 4, 256 }, { 5, 7 }, { 6, 2 }, { 7, 3 }, { 8, 4 },
            { 9, 5 }, { 10, 6 }, { 11, 9 }, { 12, 10 }, { 13, 11 }, { 14, 12 }, { 15, 13 }, { 16, 14 },
            { 17, 15 }, { 18, 16 }, { 19, 17 }, { 20, 18 }, { 21, 19 }, { 22, 53 }, { 23, 20 }, { 24, 60 },
            { 25, 21 }, { 26, 85 }, { 27, 22 }, { 28, 103 }, { 29, 23 }, { 30, 111 }, { 31, 24 }, { 32, 31 },
            { 33, 25 }, { 34, 74 }, { 35, 26 }, { 36, 113 }, { 37, 27 }, { 38, 28 }, { 39, 35 }, { 40, 29 },
            { 41, 56 }, { 42, 30 }, { 43, 59 }, { 44, 91 }, { 45, 116 }, { 46, 33 }, { 47, 34 }, { 48, 54 },
            { 49, 36 }, { 50, 98 }, { 51, 37 }, { 52, 44 }, { 53, 38 }, { 54, 100 }, { 55, 39 }, { 56, 40 },
            { 57, 41 }, { 58, 62 }, { 59, 42 }, { 60, 92 }, { 61, 43 }, { 62, 45 }, { 63, 46 }, { 64, 87 },
            { 65, 47 }, { 66, 48 }, { 67, 49 }, { 68, 66 }, { 69, 50 }, { 70, 55 }, { 71, 51 }, { 72, 105 },
            { 73, 52 }, { 74, 78 }, { 75, 88 }, { 76, 72 }, { 77, 57 }, { 78, 89 }, { 79, 58 }, { 80, 120 },
            { 81, 110 }, { 82, 114 }, { 83, 61 }, { 84, 65 }, { 85, 63 }, { 86, 101 }, { 87, 64 },
            { 88, 115 }, { 89, 93 }, { 90, 112 }, { 91, 67 }, { 92, 97 }, { 93, 68 }, { 94, 94 }, { 95, 69 },
            { 96, 117 }, { 97, 70 }, { 98, 71 }, { 99, 104 }, { 100, 73 }, { 101, 75 }, { 102, 109 },
            { 103, 76 }, { 104, 77 }, { 105, 99 }, { 106, 79 }, { 107, 80 }, { 108, 81 }, { 109, 102 },
            { 110, 82 }, { 111, 83 }, { 112, 106 }, { 113, 84 }, { 114, 118 }, { 115, 86 }, { 116, 90 },
            { 117, 95 }, { 118, 119 }, { 119, 96 }, { 120, 108 }, { 121, 107 }, { 122, 121 }, { 123, 122 },
            { 124, 123 }, { 125, 124 }, { 126, 125 }, { 127, 126 }, { 128, 127 }, { 130, 4096 }, { 179, 128 }, { 289, 240 },
            { 1024, unchecked((int)0x811C9DC5) }, { 1025, 16777619 }
    };

    private static readonly Dictionary<int, float> Floats = new Dictionary<int, float>
    {
            { 10, 100f }, { 61, 256f }
    };

    private static readonly Dictionary<int, double> Doubles = new Dictionary<int, double>
    {
            { 0, 2.0 }
    };

    public static int GetInt(int index) => Ints[index];

    public static float GetFloat(int index) => Floats[index];

    public static double GetDouble(int index) => Doubles[index];
}
