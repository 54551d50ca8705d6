namespace RENNOZA
{
    public static class ConFigRoute
    {
        public static string pathBackup;
    }
}
