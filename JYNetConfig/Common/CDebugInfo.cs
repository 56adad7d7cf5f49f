/*
 * Defines a delegate shape for handlers that receive one debug text string.
 */
using System.Windows.Forms;

namespace JYNetConfig.Common
{
    public class CDebugInfo
    {
        public CDebugInfo() { }

        public delegate void ShowDebugInfoDelegate(string info);
    }
}
