using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RenlaVo
{
	// MQTT connection through the mosquitto client library; each node has its own topic, named
	// like the node, e.g. PC_RALLERIX_BASE_1000.
	public class MqttInterface
	{
		/// <summary>
		/// Used with Control.BeginInvoke so the received message is handled on the window's UI
		/// thread.
		/// </summary>
		private delegate void RxDataHandler(byte[] data);
		MainWindow m_mainWindow;
		IntPtr m_mosq = IntPtr.Zero;
		// kept as a field so the garbage collector does not take the callback from the library
		MessageCallback m_onMessage;

		/// <summary>
		/// Sequential layout makes PtrToStructure read the fields in this order, which has to match
		/// the library's message struct; retain is one byte wide there.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		struct MosquittoMessage
		{
			public int mid;
			public IntPtr topic;
			public IntPtr payload;
			public int payloadlen;
			public int qos;
			[MarshalAs(UnmanagedType.U1)]
			public bool retain;
		}

		/// <summary>
		/// The native library calls this with the C calling convention, so the delegate must be
		/// declared Cdecl.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		delegate void MessageCallback(IntPtr mosq, IntPtr obj, IntPtr message);

		const string Lib = "libmosquitto.so.1";
		[DllImport(Lib)] static extern int mosquitto_lib_init();
		[DllImport(Lib)] static extern IntPtr mosquitto_new(string id, [MarshalAs(UnmanagedType.U1)] bool cleanSession, IntPtr obj);
		[DllImport(Lib)] static extern int mosquitto_username_pw_set(IntPtr mosq, string username, string password);
		[DllImport(Lib)] static extern void mosquitto_message_callback_set(IntPtr mosq, MessageCallback onMessage);
		[DllImport(Lib)] static extern int mosquitto_connect(IntPtr mosq, string host, int port, int keepalive);
		[DllImport(Lib)] static extern int mosquitto_subscribe(IntPtr mosq, IntPtr mid, string sub, int qos);
		[DllImport(Lib)] static extern int mosquitto_loop_start(IntPtr mosq);
		[DllImport(Lib)] static extern int mosquitto_loop_stop(IntPtr mosq, [MarshalAs(UnmanagedType.U1)] bool force);
		[DllImport(Lib)] static extern int mosquitto_publish(IntPtr mosq, IntPtr mid, string topic, int payloadlen, byte[] payload, int qos, [MarshalAs(UnmanagedType.U1)] bool retain);
		[DllImport(Lib)] static extern int mosquitto_disconnect(IntPtr mosq);
		[DllImport(Lib)] static extern void mosquitto_destroy(IntPtr mosq);
		[DllImport(Lib)] static extern IntPtr mosquitto_strerror(int errno);

		public MqttInterface(MainWindow mainWindow)
		{
			m_mainWindow = mainWindow;
			// One delegate instance for the object's life, so every Connect hands the library the
			// same rooted callback.
			m_onMessage = OnMessage;
		}

		public void Connect()
		{
			// Releases any earlier client first, so a second Connect doesn't leave the old handle
			// running.
			Disconnect();
			AppData appData = m_mainWindow.m_appData;
			mosquitto_lib_init();
			// The library accepts a null client id only together with a clean session.
			m_mosq = mosquitto_new(null, true, IntPtr.Zero);
			mosquitto_message_callback_set(m_mosq, m_onMessage);
			int rc = mosquitto_username_pw_set(m_mosq, appData.MqttName, appData.MqttPsw);
			// Each step runs only if the one before returned 0, so rc ends up holding the first
			// failing code.
			if (rc == 0)
			{
				rc = mosquitto_connect(m_mosq, appData.MqttBroker, appData.MqttPort, 60);
			}
			if (rc == 0)
			{
				// this PC's own topic
				rc = mosquitto_subscribe(m_mosq, IntPtr.Zero, ((NetNode)appData.Sender).ToString(), 0);
			}
			if (rc == 0)
			{
				rc = mosquitto_loop_start(m_mosq);
			}
			if (rc != 0)
			{
				string err = Marshal.PtrToStringAnsi(mosquitto_strerror(rc));
				// The handle is released on failure, so m_mosq is zero again and Send returns
				// false.
				Disconnect();
				MessageBox.Show(string.Format("MQTT connection to {0}:{1} failed: {2}", appData.MqttBroker, appData.MqttPort, err), "RenlaVo Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		public void Disconnect()
		{
			if (m_mosq == IntPtr.Zero)
			{
				return;
			}
			mosquitto_disconnect(m_mosq);
			// loop_stop without force only returns once the network thread has ended, which the
			// disconnect above brings about.
			mosquitto_loop_stop(m_mosq, false);
			mosquitto_destroy(m_mosq);
			m_mosq = IntPtr.Zero;
		}

		public bool Send(byte[] data)
		{
			if (m_mosq == IntPtr.Zero)
			{
				return false;
			}
			// the receiver in bytes 0-1 names the topic
			string topic = ((NetNode)BitConverter.ToUInt16(data, 0)).ToString();
			return mosquitto_publish(m_mosq, IntPtr.Zero, topic, data.Length, data, 0, false) == 0;
		}

		void OnMessage(IntPtr mosq, IntPtr obj, IntPtr message)
		{
			// Runs on the library's network thread; the payload pointer is only valid during the
			// callback, so it is copied out first.
			MosquittoMessage msg = (MosquittoMessage)Marshal.PtrToStructure(message, typeof(MosquittoMessage));
			byte[] data = new byte[msg.payloadlen];
			Marshal.Copy(msg.payload, data, 0, msg.payloadlen);
			// BeginInvoke doesn't wait, so the network thread is never held up by the UI.
			m_mainWindow.BeginInvoke(new RxDataHandler(m_mainWindow.CallbackRxData), data);
		}
	}
}
