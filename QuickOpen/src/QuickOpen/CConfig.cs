/*
 * Declares two value types whose strings marshal as fixed-size inline character buffers and whose
 * ints marshal as 4-byte integers, so each struct maps to one fixed-length unmanaged block. C#
 * structs use sequential layout by default, so field order here is the unmanaged field order.
 */
using System.Runtime.InteropServices;

namespace QuickOpen
{
    #region config
    /// <summary>
    /// A ByValTStr of size N keeps at most N-1 characters plus a terminator, so strAddr holds up to
    /// 15 characters and strPort up to 5.
    /// </summary>
    public struct Ip_Info
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string strAddr;                                          //服务器地址
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
        public string strPort;                                          //服务器端口
    }

    public struct Config_Info
    {
        /// <summary>
        /// Each of the three sound file name buffers holds up to 259 characters.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string strStopWinSound;                                  //止盈提示声音文件名
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string strStopLoseSound;                                 //止损提示声音文件名
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string strOpenSound;                                     //开仓提示声音文件名
        /// <summary>
        /// Inserting or reordering these int fields shifts every later offset in the unmanaged
        /// layout.
        /// </summary>
        [MarshalAs(UnmanagedType.I4)]
        public int iEntrustCheck;                                       //是否显示委托
        [MarshalAs(UnmanagedType.I4)]
        public int iLineType;                                           //线条颜色
        [MarshalAs(UnmanagedType.I4)]
        public int iAxisX;                                              //x坐标标准
        [MarshalAs(UnmanagedType.I4)]
        public int iEffect;                                             //切换效果
        [MarshalAs(UnmanagedType.I4)]
        public int iFrontShown;                                         //窗口前端显示
        [MarshalAs(UnmanagedType.I4)]
        public int iRollBack;                                           //回头撤单
        [MarshalAs(UnmanagedType.I4)]
        public int iFollowType;                                         //开启跟单发送类型
        [MarshalAs(UnmanagedType.I4)]
        public int iStopType;                                         //止损止盈发送类型
    }
    #endregion
}
