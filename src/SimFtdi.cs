using System;
using System.Diagnostics;
using System.IO.MemoryMappedFiles;
using System.Windows.Forms;
using System.Threading;

namespace RenlaVo
{
	// Mapped file acts as transparent data interface 
	// which is not related to the programming language (C#, C++)
	public class SimFtdi
    {
		/// <summary>
		/// Used with Control.Invoke so the received message is handled on the window's UI thread.
		/// </summary>
		private delegate void RxDataHandler(byte[] data);
		MainWindow m_mainWindow;
		Thread m_thReceive;

		/// <summary>
		/// Each slot holds one 58-byte message whose last two bytes, 56 and 57, carry the CRC high
		/// byte first.
		/// </summary>
		const int rxIsrMsgSize = 58;
		byte[] m_rxIsrMsg = new byte[rxIsrMsgSize];
		byte m_rxCount;

		MemoryMappedFile m_mapInput;
		MemoryMappedViewAccessor m_mapInputAcc;
		int m_mapInputMessages = 64;
		byte m_mapInputRxCnt;
		byte m_mapInputTxCnt;

		MemoryMappedFile m_mapOutput;
		MemoryMappedViewAccessor m_mapOutputAcc;
		int m_mapOutputMessages = 64;
		byte m_mapOutputRxCnt;
		byte m_mapOutputTxCnt;

		public SimFtdi(MainWindow mainWindow)
		{
			m_mainWindow = mainWindow;
			SetMemoryMappedFiles();
		}

		void SetMemoryMappedFiles()
		{
			// Layout: byte 0 is the reader's slot index, byte 1 the writer's slot index, then 64
			// slots of 58 bytes from offset 2, 3714 bytes in all.
			m_mapOutput = MemoryMappedFile.CreateOrOpen(NetNode.PC_RALLERIX_BASE_1000.ToString() +"_Output", m_mapOutputMessages * rxIsrMsgSize + 2);
			m_mapOutputAcc = m_mapOutput.CreateViewAccessor();
			m_mapOutputRxCnt = 0;
			// The write index goes on from the shared header, which keeps it across a reconnect.
			m_mapOutputTxCnt = m_mapOutputAcc.ReadByte(1L);

			m_mapInput = MemoryMappedFile.CreateOrOpen(NetNode.PC_RALLERIX_BASE_1000.ToString() + "_Input", m_mapInputMessages * rxIsrMsgSize + 2);
			m_mapInputAcc = m_mapInput.CreateViewAccessor();
			m_mapInputRxCnt = 0;
			m_mapInputTxCnt = 0;
		}

		public string Connect()
		{
			m_thReceive = new Thread(this.ThreadReceive);
			m_thReceive.Priority = ThreadPriority.Normal;
			m_thReceive.Start();

			return "Simulation FTDI UART connected";
		}

		public void Disconnect()
		{
			if (m_thReceive != null)
			{
				m_thReceive.Abort();
			}

			// Reopens both maps; the write index is taken from the shared header again.
			SetMemoryMappedFiles();
		}

		public bool Send(byte[] data)
		{
			// A full ring keeps its unread messages: the new one is dropped and false returned.
			m_mapOutputRxCnt = m_mapOutputAcc.ReadByte(0L);
			if ((m_mapOutputTxCnt + 1) % m_mapOutputMessages == m_mapOutputRxCnt)
				return false;
			// Writes the data into the slot first and only then publishes the new write index, so
			// the reader never sees the index before the data.
			m_mapOutputAcc.WriteArray(2 + m_mapOutputTxCnt * rxIsrMsgSize, data, 0, rxIsrMsgSize);
			// The index wraps at 64 and is kept as one byte so it matches the shared header byte.
			m_mapOutputTxCnt++; if (m_mapOutputTxCnt >= m_mapOutputMessages) m_mapOutputTxCnt = 0;
			m_mapOutputAcc.Write(1L, m_mapOutputTxCnt);

			return true;
		}

		void ThreadReceive()
		{
			while (m_thReceive.ThreadState != System.Threading.ThreadState.Aborted)
			{
				if (m_mapInputAcc.CanRead)																			// data available?
				{
					m_mapInputRxCnt = m_mapInputAcc.ReadByte(0L);													// get indices
					m_mapInputTxCnt = m_mapInputAcc.ReadByte(1L);
				}

				// Equal read and write indices mean the ring is empty, so a writer cannot use the
				// last free slot without the ring looking empty.
				while (m_mapInputRxCnt != m_mapInputTxCnt)															// while not empty
				{
					m_mapInputAcc.ReadArray(2 + m_mapInputRxCnt * rxIsrMsgSize, m_rxIsrMsg, 0, rxIsrMsgSize);	// get data
					m_mapInputRxCnt++; if (m_mapInputRxCnt >= m_mapInputMessages) m_mapInputRxCnt = 0;			// mod 64
					// Storing the read index gives the slot back to the writer.
					m_mapInputAcc.Write(0L, m_mapInputRxCnt);													// store read count

					UInt16 calcCsr;																				// calculate CSR
					// The CRC covers bytes 0 to 55 only.
					calcCsr = (UInt16)Crc.CalcCrc(m_rxIsrMsg, rxIsrMsgSize - 2);
					if (((byte)(calcCsr >> 8 & 0xFF) != m_rxIsrMsg[56]) || ((byte)(calcCsr >> 0 & 0xFF) != m_rxIsrMsg[57]))
					{
						MessageBox.Show(string.Format("Received message CRC is wrong: 0x{0:X4} instead 0x{1:X4}", calcCsr, (m_rxIsrMsg[56] << 8) + m_rxIsrMsg[57]), "RenlaVo Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}

					// The message is passed on even when the CRC check fails; the same buffer is
					// reused for every message, so the handler must take what it needs before
					// returning.
					m_mainWindow.Invoke(new RxDataHandler(m_mainWindow.CallbackRxData), m_rxIsrMsg);					// send a received message to the main thread callback
				}
			}
		}
    }
}
