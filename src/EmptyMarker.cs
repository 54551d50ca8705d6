/// <summary>
/// Declares an internal class with no fields, members or behavior.
/// </summary>
internal class EmptyMarker
{
}
