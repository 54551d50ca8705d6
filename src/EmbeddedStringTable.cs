/// <summary>
/// Stand-in for the obfuscator's hidden string table. The program's strings were moved into a
/// data block that is not part of this tree; this table decodes nothing and holds no text, so
/// every hidden string reads as empty.
/// </summary>
internal static class EmbeddedStringTable
{
    public static string LookupString(int index) => string.Empty;
}
