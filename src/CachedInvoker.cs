sealed class CachedInvoker
{
    internal bool eii;
}
