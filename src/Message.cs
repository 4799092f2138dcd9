using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace RenlaVo
{
    /// <summary>
    /// Pack = 1 removes padding so the managed layout matches the device's byte stream exactly; the
    /// four UInt16 header fields take 8 bytes, then three 12-byte strings, 44 bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SProduction
    {
        public UInt16 receiver;
        public UInt16 sender;
        public UInt16 command;
        public UInt16 aux;
       
        /// <summary>
        /// ByValTStr fixes the field at 12 bytes, and longer strings are cut to fit.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string plant;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string date;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string time;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SStartUpdateSet
    {
        public UInt16 receiver;
        public UInt16 sender;
        public UInt16 command;
        public UInt16 aux;
        public UInt32 size;
        public UInt16 magic;
        public UInt16 crc;

    }

    /// <summary>
    /// 8-byte header plus four 4-byte floats gives 24 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct STemperature
    {
        public UInt16 receiver;
        public UInt16 sender;
        public UInt16 command;
        public UInt16 aux;
        public float instant;
        public float average;
        public float minimum;
        public float maximum;
    }


    public static class Uart
    {
        /// <summary>
        /// 0x1C200 is 115200 baud.
        /// </summary>
        public const int Baudrate = 0x1C200;
    }
}
