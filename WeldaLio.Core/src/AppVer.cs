namespace WeldaLio.Core
{
    /// <summary>
    /// Version is what VersionChecker compares with the server's Min and Current values.
    /// </summary>
    public class AppVer
    {
        /// <summary>
        /// 大版本号，对应web
        /// </summary>
        public const string Version = "2.11.0";
        /// <summary>
        /// 不重要
        /// </summary>
        public const string CodeVer = "12";
    }
}
