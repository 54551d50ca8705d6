/*
 * Repeat wrapper that stores a count and appends a suffix to the inner description. The suffix is
 * an opening string, then count−1 separator strings, then a closing string, all looked up from the
 * string table, and it is built once and cached.
 */
using System.Text;

internal sealed class RepeatNode : DecoratorNode
{
    private int _count;
    private string _suffix;

    public int Count => _count;

    public override NodeKind Kind => NodeKind.Repeat;

    public override bool IsRepeated => true;

    public RepeatNode(Member inner, int count) : base(inner)
    {
        _count = count;
    }

    public override string Description => string.Concat(base.Description, BuildSuffix());

    private string BuildSuffix()
    {
        if (_suffix == null)
        {
            var builder = new StringBuilder();
            builder.Append(EmbeddedStringTable.LookupString(59117));
            // Only iterations before the last one append, so the separator appears count−1 times:
            // a count of 3 gives two separators, while 0 or 1 gives none, leaving just the opening
            // and closing strings.
            for (var i = 0; i < _count; i++)
            {
                if (i < _count - 1)
                {
                    builder.Append(EmbeddedStringTable.LookupString(57782));
                }
            }
            builder.Append(EmbeddedStringTable.LookupString(63016));
            // Caching cannot go stale because _count is set only in the constructor.
            _suffix = builder.ToString();
        }
        return _suffix;
    }
}
