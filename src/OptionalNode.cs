/// <summary>
/// Marks the wrapped member as optional and appends a looked-up marker string to the inner
/// description.
/// </summary>
internal sealed class OptionalNode : DecoratorNode
{
    public OptionalNode(Member inner) : base(inner)
    {
    }

    public override NodeKind Kind => NodeKind.Optional;

    public override bool IsOptional => true;

    public override string Description => string.Concat(base.Description, EmbeddedStringTable.LookupString(60878));
}
