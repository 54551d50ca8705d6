/*
 * Literal member built from a name passed to the base Member, holding an arbitrary object payload
 * and an integer index that are both settable after construction.
 */
using System.Diagnostics;

internal class PayloadNode : Member
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private object _payload;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _index;

    public object Payload
    {
        get { return _payload; }
        set { _payload = value; }
    }

    public int Index
    {
        get { return _index; }
        set { _index = value; }
    }

    public override NodeKind Kind => NodeKind.Literal;

    public override bool IsLiteral => true;

    public PayloadNode(string name) : base(name)
    {
    }
}
