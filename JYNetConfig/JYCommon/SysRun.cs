namespace JYCommon
{
    /// <summary>
    /// 程序运行期间共用的对象
    /// </summary>
    public class SysRun
    {
        /// <summary>
        /// 与设备的连接，Program.Main 启动它
        /// </summary>
        public static CJYServer svr = new CJYServer();
    }
}
