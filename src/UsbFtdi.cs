using System;
using System.Threading;
using FTD2XX_NET;

namespace RenlaVo
{
	// USB UART connection through FTDI's D2XX driver
	public class UsbFtdi
	{
		/// <summary>
		/// Used with Control.Invoke so the received message is handled on the window's UI thread.
		/// </summary>
		private delegate void RxDataHandler(byte[] data);
		MainWindow m_mainWindow;
		FTDI m_ftdi = new FTDI();
		Thread m_thReceive;
		volatile bool m_receive;

		/// <summary>
		/// Every frame on the UART is exactly 58 bytes.
		/// </summary>
		const int rxMsgSize = 58;

		public UsbFtdi(MainWindow mainWindow)
		{
			m_mainWindow = mainWindow;
		}

		public FTDI.FT_DEVICE_INFO_NODE[] ScanFtdiDevices(ref string errMsg)
		{
			UInt32 count = 0;
			if (m_ftdi.GetNumberOfDevices(ref count) != FTDI.FT_STATUS.FT_OK)
			{
				errMsg = "Failed to get number of FTDI devices";
				return null;
			}
			if (count == 0)
			{
				errMsg = "No FTDI device found";
				return null;
			}
			FTDI.FT_DEVICE_INFO_NODE[] devList = new FTDI.FT_DEVICE_INFO_NODE[count];
			if (m_ftdi.GetDeviceList(devList) != FTDI.FT_STATUS.FT_OK)
			{
				errMsg = "Failed to get FTDI device list";
				return null;
			}
			return devList;
		}

		public string Connect(int index)
		{
			if (index < 0)
			{
				return "Choose an FTDI connection first";
			}
			if (m_ftdi.OpenByIndex((UInt32)index) != FTDI.FT_STATUS.FT_OK)
			{
				return string.Format("Failed to open FTDI device {0}", index);
			}
			// The device is closed on failure so a later Connect can open it again.
			if (m_ftdi.SetBaudRate(Uart.Baudrate) != FTDI.FT_STATUS.FT_OK)
			{
				m_ftdi.Close();
				return string.Format("Failed to set baud rate {0}", Uart.Baudrate);
			}
			m_receive = true;
			m_thReceive = new Thread(this.ThreadReceive);
			// A background thread doesn't keep the process alive after the window closes.
			m_thReceive.IsBackground = true;
			m_thReceive.Start();

			return string.Format("FTDI UART connected with {0} baud", Uart.Baudrate);
		}

		public void Disconnect()
		{
			// Cleared before closing; the receive loop ends at its next check.
			m_receive = false;
			if (m_ftdi.IsOpen)
			{
				m_ftdi.Close();
			}
		}

		public bool Send(byte[] data)
		{
			UInt32 written = 0;
			if (m_ftdi.Write(data, data.Length, ref written) != FTDI.FT_STATUS.FT_OK)
			{
				return false;
			}
			// A partial write counts as a failure.
			return written == data.Length;
		}

		void ThreadReceive()
		{
			byte[] rxMsg = new byte[rxMsgSize];
			UInt32 rxCount = 0;
			while (m_receive)
			{
				UInt32 available = 0;
				if (m_ftdi.GetRxBytesAvailable(ref available) != FTDI.FT_STATUS.FT_OK || available == 0)
				{
					Thread.Sleep(1);
					continue;
				}
				// collect up to one whole message
				byte[] buffer = new byte[rxMsgSize - rxCount];
				UInt32 read = 0;
				m_ftdi.Read(buffer, (UInt32)buffer.Length, ref read);
				Array.Copy(buffer, 0, rxMsg, rxCount, read);
				rxCount += read;
				// m_receive is checked again so no frame is delivered after Disconnect.
				if (rxCount == rxMsgSize && m_receive)
				{
					// Invoke waits for the UI thread; the clone gives the handler its own copy
					// while rxMsg is reused.
					m_mainWindow.Invoke(new RxDataHandler(m_mainWindow.CallbackRxData), (byte[])rxMsg.Clone());	// send a received message to the main thread callback
					rxCount = 0;
				}
			}
		}
	}
}
