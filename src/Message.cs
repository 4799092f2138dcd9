/*
 * Defines the serial message protocol with the microcontroller: node addresses, command codes, and
 * one struct per message type. Every struct begins with the same four UInt16 header fields:
 * receiver, sender, command and aux. A reader can therefore look at command before choosing a
 * struct to marshal the rest of the buffer into. Sequential layout with Pack = 1 leaves no
 * padding, so each struct's marshalled size is the sum of its fields. Fixed-size strings and
 * arrays give every message type a fixed byte length.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace RenlaVo
{
    /// <summary>
    /// Addresses for the receiver and sender header fields. The ushort base lets a value be cast
    /// straight into those UInt16 fields.
    /// </summary>
    public enum NetNode : ushort
    {
        MCU_RALLERIX_NODE_0030 = 0x0030,
        PC_RALLERIX_BASE_1000 = 0x1000,
        PC_RALLERIX_BASE_2000 = 0x2000,
        PC_RALLERIX_BASE_3000 = 0x3000,
        PC_RALLERIX_BASE_4000 = 0x4000
    }

    /// <summary>
    /// Every *_ACK is its *_SET + 1 and every *_NACK its *_SET + 2.
    /// </summary>
    public enum NetCommand : ushort
    {
        /// <summary>
        /// Within each 0x10 block of the 0x2000 range, REQ, RES, SET, ACK and NACK take offsets 0
        /// to 4. Every RES is its REQ + 1. RESET_SET has no NACK.
        /// </summary>
        RESET_SET = 0x0100,
        RESET_ACK = 0x0101,
        FIRMWARE_REQ = 0x0200,
        FIRMWARE_RES = 0x0201,
        START_UPDATE_SET = 0x0210,
        START_UPDATE_ACK = 0x0211,
        START_UPDATE_NACK = 0x0212,
        BINARY_DATA_SET = 0x0220,
        BINARY_DATA_ACK = 0x0221,
        BINARY_DATA_NACK = 0x0222,
        END_UPDATE_SET = 0x0230,
        END_UPDATE_ACK = 0x0231,
        END_UPDATE_NACK = 0x0232,
        HARDWARE_REQ = 0x2000,
        HARDWARE_RES = 0x2001,
        HARDWARE_SET = 0x2002,
        HARDWARE_ACK = 0x2003,
        HARDWARE_NACK = 0x2004,
        COMPANY_REQ = 0x2010,
        COMPANY_RES = 0x2011,
        COMPANY_SET = 0x2012,
        COMPANY_ACK = 0x2013,
        COMPANY_NACK = 0x2014,
        DEVICE_REQ = 0x2020,
        DEVICE_RES = 0x2021,
        DEVICE_SET = 0x2022,
        DEVICE_ACK = 0x2023,
        DEVICE_NACK = 0x2024,
        PRODUCTION_REQ = 0x2030,
        PRODUCTION_RES = 0x2031,
        PRODUCTION_SET = 0x2032,
        PRODUCTION_ACK = 0x2033,
        PRODUCTION_NACK = 0x2034,
        PARAMETER_REQ = 0x2050,
        PARAMETER_RES = 0x2051,
        PARAMETER_SET = 0x2052,
        PARAMETER_ACK = 0x2053,
        PARAMETER_NACK = 0x2054,
        LED_SET = 0x2060,
        TEMPERATURE_REQ = 0x2070,
        TEMPERATURE_RES = 0x2071,
        DEBUG_REQ = 0x2080,
        DEBUG_RES = 0x2081,
        EVENT_ALARM = 0x3000,
        EVENT_ERROR = 0x3001,
        EVENT_WARNING = 0x3002,
        EVENT_INFORMATION = 0x3003
    }

    /// <summary>
    /// Format of a parameter record: 0 an integer record, 1 a float record.
    /// </summary>
    public static class USignal
    {
        /// <summary>
        /// SParamInt and SParamFloat have the same 44-byte layout and differ only in whether min,
        /// max and meas are Int32 or float. The format field decides which struct a received
        /// parameter buffer is read as.
        /// </summary>
        public const UInt16 VAL_INT = 0;
        public const UInt16 VAL_FLOAT = 1;
    }

    /// <summary>
    /// Header-only message, 8 bytes, for commands that carry no payload beyond aux.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SMessageSimple
    {
        public UInt16 receiver;
        public UInt16 sender;
        public UInt16 command;
        public UInt16 aux;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SFirmware
    {
        public UInt16 receiver;
        public UInt16 sender;
        public UInt16 command;
        public UInt16 aux;
        /// <summary>
        /// With the default Ansi character set, each ByValTStr char takes one byte. SizeConst
        /// counts the terminating null, so this field holds at most 11 characters. The struct
        /// totals 8 + 4 × 12 = 56 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string name;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string version;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string compDate;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string compTime;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SHardware
    {
        public UInt16 receiver;
        public UInt16 sender;
        public UInt16 command;
        public UInt16 aux;
        /// <summary>
        /// Same 56-byte shape as SFirmware: four 12-byte strings after the header.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string mcuName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string version;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string date;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string time;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SCompany
    {
        public UInt16 receiver;
        public UInt16 sender;
        public UInt16 command;
        public UInt16 aux;
        /// <summary>
        /// One 48-byte string after the header, also 56 bytes in total.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 48)]
        public string name;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SDevice
    {
        public UInt16 receiver;
        public UInt16 sender;
        public UInt16 command;
        public UInt16 aux;
        /// <summary>
        /// The payload is 36 + 12 = 48 bytes, so the struct is 56 bytes like SCompany.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 36)]
        public string name;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string serie;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SParamReq
    {
        public UInt16 receiver;
        public UInt16 sender;
        public UInt16 command;
        public UInt16 aux;
        /// <summary>
        /// The 12-byte request sends only the parameter number and format. The answer comes back as
        /// SParamInt or SParamFloat.
        /// </summary>
        public UInt16 number;
        public UInt16 format;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SParamInt
    {
        public UInt16 receiver;
        public UInt16 sender;
        public UInt16 command;
        public UInt16 aux;
        public UInt16 number;
        public UInt16 format;
        /// <summary>
        /// Layout is 8 header + 4 + 12 + 20 = 44 bytes.
        /// </summary>
        public Int32 min;
        public Int32 max;
        public Int32 meas;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string unit;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string result;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SParamFloat
    {
        public UInt16 receiver;
        public UInt16 sender;
        public UInt16 command;
        public UInt16 aux;
        public UInt16 number;
        public UInt16 format;
        /// <summary>
        /// A float takes the same 4 bytes as the Int32 it replaces, so offsets match SParamInt
        /// field for field.
        /// </summary>
        public float min;
        public float max;
        public float meas;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string unit;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string result;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SLed
    {
        public UInt16 receiver;
        public UInt16 sender;
        public UInt16 command;
        public UInt16 aux;
        /// <summary>
        /// Three 4-byte values after the header give a 20-byte message.
        /// </summary>
        public UInt32 tickBlue;
        public UInt32 tickRed;
        public UInt32 tickGreen;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SEvent
    {
        public UInt16 receiver;
        public UInt16 sender;
        public UInt16 command;
        public UInt16 aux;
        /// <summary>
        /// The text field holds at most 43 characters plus a null. The struct is 8 + 4 + 44 = 56
        /// bytes.
        /// </summary>
        public UInt32 data;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 44)]
        public string text;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SDebug
    {
        public UInt16 receiver;
        public UInt16 sender;
        public UInt16 command;
        public UInt16 aux;
        public UInt16 num;
        /// <summary>
        /// Each array must hold exactly 22 bytes when marshalled. The struct is 8 + 2 + 22 + 22 =
        /// 54 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
        public byte[] xVal;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
        public byte[] yVal;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SBinaryDataSet
    {
        public UInt16 receiver;
        public UInt16 sender;
        public UInt16 command;
        public UInt16 aux;
        /// <summary>
        /// A 48-byte chunk makes the message 56 bytes. A shorter final chunk still occupies all 48
        /// bytes on the wire.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 48)]
        public byte[] data;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SProduction
    {
        public UInt16 receiver;
        public UInt16 sender;
        public UInt16 command;
        public UInt16 aux;
       
        /// <summary>
        /// Three 12-byte strings make this 44 bytes.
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
        /// <summary>
        /// The size, magic and crc fields follow the header with no gap. The struct is 8 + 4 + 2 +
        /// 2 = 16 bytes.
        /// </summary>
        public UInt32 size;
        public UInt16 magic;
        public UInt16 crc;

    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct STemperature
    {
        public UInt16 receiver;
        public UInt16 sender;
        public UInt16 command;
        public UInt16 aux;
        /// <summary>
        /// Four 4-byte floats after the header make this 24 bytes.
        /// </summary>
        public float instant;
        public float average;
        public float minimum;
        public float maximum;
    }


    public static class Uart
    {
        /// <summary>
        /// 0x1C200 is 115200 in decimal.
        /// </summary>
        public const int Baudrate = 0x1C200;
    }
}
