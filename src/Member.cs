using System;

internal enum NodeKind
{
    Group,
    Optional,
    Literal,
    Repeat,
    Terminator
}

internal class ExternReference
{
    public string Name;
}

internal abstract class Member
{
    private string _name;
    private ExternReference _info;

    protected Member()
    {
    }

    protected Member(string name)
    {
        _name = name;
    }

    public virtual string Description => _name;

    public virtual string FullDescription => Description;

    public virtual ExternReference Info
    {
        get { return _info; }
        set { _info = value; }
    }

    public virtual NodeKind Kind => NodeKind.Literal;

    public virtual bool IsWrapper => false;

    public virtual bool IsGroup => false;

    public virtual bool IsIndexed => false;

    public virtual bool IsOptional => false;

    public virtual bool IsLiteral => false;

    public virtual bool IsRepeated => false;

    public virtual bool IsTerminal => false;

    protected static string JoinDescriptions(Member[] members)
    {
        return string.Join(",", Array.ConvertAll(members, m => m.Description));
    }
}
