/*
 * Member carrying a plain integer, set in the constructor and reported as indexed through
 * IsIndexed.
 */
using System.Diagnostics;

internal class NumberNode : Member
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _number;

    public int Number
    {
        get { return _number; }
        set { _number = value; }
    }

    public NumberNode(int number)
    {
        Number = number;
    }

    public override bool IsIndexed => true;
}
