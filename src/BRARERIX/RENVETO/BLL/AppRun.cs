namespace BRARERIX.RENVETO.BLL
{
    public static class AppRun
    {
        /// <summary>
        /// Reads the version stamped on the assembly that holds this code, not on the calling
        /// program.
        /// </summary>
        public static string GetAppVersion()
        {
            return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

    }
}
