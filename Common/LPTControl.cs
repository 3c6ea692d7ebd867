/*
 * Declares kernel32 handle functions for a printer-port handle kept in LPT口句柄; Close passes that
 * handle to CloseHandle and returns whether the call succeeded.
 */
namespace Common
{
    using System.Runtime.InteropServices;

    public class LPTControl
    {
        private int LPT口句柄;

        [DllImport("kernel32.dll", EntryPoint="CloseHandle")]
        private static extern bool CloseHandle(int hObject);
        /// <summary>
        /// 打开句柄文件
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint="CreateFile")]
        private static extern int CreateFile(string flname, uint access, int sharemode, int security, int mode, int AFCO, int Templt);
        /// <summary>
        /// 写入
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint="WriteFile")]
        private static extern bool WriteFile(int hFIle, byte[] lpBuffer, int count, ref int result, ref tagOVERLAPPED ol);

        /// <summary>
        /// 关闭
        /// </summary>
        public bool Close()
        {
            return CloseHandle(this.LPT口句柄);
        }

        /// <summary>
        /// 结构
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct tagOVERLAPPED
        {
            /// <summary>
            /// Five ints laid out in order to match the native overlapped structure that WriteFile
            /// takes by reference; field order and sizes must not change, because marshalling
            /// copies them as laid out.
            /// </summary>
            private int Internal;
            private int InternalHigh;
            private int offset;
            private int offsetHigh;
            private int hEvent;


        }
    }
}
