/*
 * Wraps another Member and hands description and extern-reference access through to it, so
 * subclasses only append their own text to the inner description and inherit Info reads and writes
 * from the wrapped node.
 */
using System.Diagnostics;

internal abstract class DecoratorNode : Member
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Member _inner;

    public Member Inner
    {
        get { return _inner; }
        set { _inner = value; }
    }

    public override string Description => Inner?.Description;

    public override bool IsWrapper => true;

    public override string FullDescription
    {
        get
        {
            if (Info == null)
            {
                return Description;
            }
            // A looked-up separator and the reference name are added only when the inner node
            // carries an Info; otherwise the plain description is returned.
            return Description + EmbeddedStringTable.LookupString(57963) + Info.Name;
        }
    }

    public override ExternReference Info
    {
        get { return Inner?.Info; }
        set { Inner.Info = value; }
    }

    internal DecoratorNode(Member inner)
    {
        Inner = inner;
    }
}
