/// <summary>
/// Marks the wrapped member as terminal and appends a looked-up marker string to the inner
/// description.
/// </summary>
internal sealed class TerminatorNode : DecoratorNode
{
    public override NodeKind Kind => NodeKind.Terminator;

    public override bool IsTerminal => true;

    public TerminatorNode(Member inner) : base(inner)
    {
    }

    public override string Description => string.Concat(base.Description, EmbeddedStringTable.LookupString(57917));
}
