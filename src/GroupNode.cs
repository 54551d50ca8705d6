/// <summary>
/// Group wrapper whose description is the inner node's description followed by the joined
/// descriptions of its Children. The joined text is computed once, on first read, and cached in
/// _childrenDescription, so later changes to Children are not reflected.
/// </summary>
internal sealed class GroupNode : DecoratorNode
{
    private string _childrenDescription;

    public Member[] Children;

    public override NodeKind Kind => NodeKind.Group;

    public override bool IsGroup => true;

    public bool HasChildren => Children != null && Children.Length != 0;

    public GroupNode(Member inner) : base(inner)
    {
    }

    public override string Description => string.Concat(base.Description, DescribeChildren());

    private string DescribeChildren()
    {
        if (_childrenDescription == null)
        {
            _childrenDescription = HasChildren ? JoinDescriptions(Children) : "";
        }
        return _childrenDescription;
    }
}
