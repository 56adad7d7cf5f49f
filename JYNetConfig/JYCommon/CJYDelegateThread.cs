/*
 * Static events that the server's receive thread raises after it stores a device block, so
 * handlers run on that worker thread, not on the UI thread.
 */
using System;

namespace JYCommon
{
    /// <summary>
    /// 收到设备数据后由工作线程通知界面
    /// </summary>
    public class CJYDelegateThread
    {
        public static event Action NetInfoThread;
        public static event Action SerialInfoThread;

        public static void RaiseNetInfoThread()
        {
            // The handler is copied first, so an unsubscribe on another thread between the check
            // and the call cannot leave it null.
            Action handler = NetInfoThread;
            if (handler != null)
            {
                handler();
            }
        }

        public static void RaiseSerialInfoThread()
        {
            Action handler = SerialInfoThread;
            if (handler != null)
            {
                handler();
            }
        }
    }
}
