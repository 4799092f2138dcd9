// Stand-in for the simulated MCU, the far side of RenlaVo's simulated UART (SimFtdi). On Windows
// that is a separate program; Mono keeps named memory-mapped files inside one process, so this
// stand-in runs in RenlaVo's own process. It takes each frame SimFtdi writes to
// PC_RALLERIX_BASE_1000_Output, returns it to its sender (receiver and sender swapped) with its
// CRC set, through PC_RALLERIX_BASE_1000_Input, and then starts RenlaVo as its own entry point does.
// Each map: byte 0 the reader's slot index, byte 1 the writer's, then 64 slots of 58 bytes.
using System;
using System.IO.MemoryMappedFiles;
using System.Threading;
using RenlaVo;

namespace SimUartNode
{
    public static class SimUartNode
    {
        const int MsgSize = 58;
        const int Messages = 64;
        // held here so the maps stay open while the thread uses them
        static MemoryMappedFile m_output;
        static MemoryMappedFile m_input;

        [STAThread]
        static void Main()
        {
            Start();
            typeof(MainWindow).Assembly.EntryPoint.Invoke(null, null);
        }

        /// <summary>
        /// Opens both maps and starts the background thread that returns every frame.
        /// </summary>
        public static void Start()
        {
            m_output = MemoryMappedFile.CreateOrOpen(NetNode.PC_RALLERIX_BASE_1000.ToString() + "_Output", Messages * MsgSize + 2);
            m_input = MemoryMappedFile.CreateOrOpen(NetNode.PC_RALLERIX_BASE_1000.ToString() + "_Input", Messages * MsgSize + 2);
            Thread thread = new Thread(() => Run(m_output.CreateViewAccessor(), m_input.CreateViewAccessor()));
            thread.IsBackground = true;
            thread.Start();
        }

        static void Run(MemoryMappedViewAccessor output, MemoryMappedViewAccessor input)
        {
            byte[] frame = new byte[MsgSize];
            byte[] back = new byte[MsgSize];
            byte rx = output.ReadByte(0L);
            byte tx = input.ReadByte(1L);
            while (true)
            {
                if (rx == output.ReadByte(1L))
                {
                    Thread.Sleep(1);
                    continue;
                }
                output.ReadArray(2 + rx * MsgSize, frame, 0, MsgSize);
                rx = (byte)((rx + 1) % Messages);
                output.Write(0L, rx);

                Array.Copy(frame, back, MsgSize);
                back[0] = frame[2];
                back[1] = frame[3];
                back[2] = frame[0];
                back[3] = frame[1];
                UInt16 crc = (UInt16)Crc.CalcCrc(back, MsgSize - 2);
                back[56] = (byte)(crc >> 8);
                back[57] = (byte)crc;

                input.WriteArray(2 + tx * MsgSize, back, 0, MsgSize);
                tx = (byte)((tx + 1) % Messages);
                input.Write(1L, tx);
            }
        }
    }
}
