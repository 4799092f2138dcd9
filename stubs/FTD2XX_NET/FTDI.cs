// Stand-in for FTDI's D2XX .NET wrapper (FTD2XX_NET) and the USB UART behind it; no registry
// serves the wrapper and the device is hardware. It offers one FT232R. Every 58-byte frame
// written to it comes back to be read with receiver and sender swapped, as a node at the far
// end that returns each frame to its sender. Only the members RenlaVo calls are here, in the
// wrapper's signatures.
using System;
using System.Collections.Generic;

namespace FTD2XX_NET
{
    public class FTDI
    {
        public enum FT_STATUS
        {
            FT_OK,
            FT_DEVICE_NOT_FOUND,
            FT_DEVICE_NOT_OPENED,
            FT_INVALID_PARAMETER
        }

        public enum FT_DEVICE
        {
            FT_DEVICE_232R
        }

        public class FT_DEVICE_INFO_NODE
        {
            public FT_DEVICE Type;
            public string SerialNumber;
            public string Description;
        }

        const int FrameSize = 58;
        bool m_open;
        List<byte> m_written = new List<byte>();
        Queue<byte> m_rx = new Queue<byte>();

        public bool IsOpen
        {
            get { return m_open; }
        }

        public FT_STATUS GetNumberOfDevices(ref UInt32 devcount)
        {
            devcount = 1;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS GetDeviceList(FT_DEVICE_INFO_NODE[] devicelist)
        {
            if (devicelist == null || devicelist.Length < 1)
            {
                return FT_STATUS.FT_INVALID_PARAMETER;
            }
            devicelist[0] = new FT_DEVICE_INFO_NODE();
            devicelist[0].Type = FT_DEVICE.FT_DEVICE_232R;
            devicelist[0].SerialNumber = "STANDIN1";
            devicelist[0].Description = "FT232R USB UART";
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS OpenByIndex(UInt32 index)
        {
            if (index != 0)
            {
                return FT_STATUS.FT_DEVICE_NOT_FOUND;
            }
            m_open = true;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS SetBaudRate(UInt32 BaudRate)
        {
            return m_open ? FT_STATUS.FT_OK : FT_STATUS.FT_DEVICE_NOT_OPENED;
        }

        public FT_STATUS Write(byte[] dataBuffer, Int32 numBytesToWrite, ref UInt32 numBytesWritten)
        {
            if (!m_open)
            {
                return FT_STATUS.FT_DEVICE_NOT_OPENED;
            }
            lock (m_rx)
            {
                for (int i = 0; i < numBytesToWrite; i++)
                {
                    m_written.Add(dataBuffer[i]);
                }
                // the far end returns each whole frame to its sender
                while (m_written.Count >= FrameSize)
                {
                    byte[] frame = m_written.GetRange(0, FrameSize).ToArray();
                    m_written.RemoveRange(0, FrameSize);
                    byte[] back = (byte[])frame.Clone();
                    back[0] = frame[2];
                    back[1] = frame[3];
                    back[2] = frame[0];
                    back[3] = frame[1];
                    foreach (byte b in back)
                    {
                        m_rx.Enqueue(b);
                    }
                }
            }
            numBytesWritten = (UInt32)numBytesToWrite;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS GetRxBytesAvailable(ref UInt32 RxQueue)
        {
            if (!m_open)
            {
                return FT_STATUS.FT_DEVICE_NOT_OPENED;
            }
            lock (m_rx)
            {
                RxQueue = (UInt32)m_rx.Count;
            }
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS Read(byte[] dataBuffer, UInt32 numBytesToRead, ref UInt32 numBytesRead)
        {
            if (!m_open)
            {
                return FT_STATUS.FT_DEVICE_NOT_OPENED;
            }
            numBytesRead = 0;
            lock (m_rx)
            {
                while (numBytesRead < numBytesToRead && m_rx.Count > 0)
                {
                    dataBuffer[numBytesRead++] = m_rx.Dequeue();
                }
            }
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS Close()
        {
            if (!m_open)
            {
                return FT_STATUS.FT_DEVICE_NOT_OPENED;
            }
            m_open = false;
            return FT_STATUS.FT_OK;
        }
    }
}
