/*
 * Keeps the program's saved settings (serial baud rate, node and command numbers, MQTT login and
 * broker, hex file path and a magic-number string) in public fields, and moves them to and from
 * one XML file in a shared application-data folder. The constructor builds that folder path and
 * creates the folder, so Read and Write can both append the file name to AppDataPath. Read changes
 * the fields only when the file exists; otherwise they keep their initial values. Write always
 * replaces the whole file with the current field values.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;
namespace RenlaVo
{
	/// <summary>
	/// Read and store application data in AppData.xml
	/// </summary>
	public class AppData
	{
		/// <summary>
		/// These defaults apply when no AppData.xml exists, and Read also restores them when a
		/// stored MQTT value is missing or empty or the port is 0.
		/// </summary>
		private const string MqttNameDef = "Rallerix";
		private const string MqttPswDef = "YOUR_MQTT_PASSWORD";
		private const string MqttBrokerDef = "broker.hivemq.com";
		private const int MqttPortDef = 1883;

		/// <summary>
		/// Set by the constructor to the common application-data folder plus a subfolder, ending in
		/// a backslash so the file name can be appended directly.
		/// </summary>
		public string AppDataPath = "";
		public string Company = "";

		public uint UartBaudrate = 19600;
		/// <summary>
		/// Receiver, Sender and Command hold enum values as int; the debug dialog casts Receiver
		/// and Sender to UInt16 before using them.
		/// </summary>
		public int Receiver = (int)NetNode.MCU_RALLERIX_NODE_0030;
		public int Sender = (int)NetNode.PC_RALLERIX_BASE_1000;
		public int Command= (int)NetCommand.FIRMWARE_REQ;
		public int Aux = 0x0000;
		public string	MqttName = MqttNameDef;
		public string MqttPsw = MqttPswDef;
		public string MqttBroker = MqttBrokerDef;
		public int	MqttPort = MqttPortDef;
		public string IntelHexFile = "";
		public string	MagicNumber = "ACDC";

		//****************************************
		// constructor
		//****************************************
		public AppData()
		{
			// preset path
			AppDataPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\RenlaVo\";

			// create my data directory, if it does not already exists
			DirectoryInfo myDir = new DirectoryInfo(AppDataPath);
			// The folder must exist before Write opens a FileStream in it with FileMode.Create.
			if (!myDir.Exists)
			{
				Directory.CreateDirectory(AppDataPath);
			}
		}

		/// <summary>
		/// Read data from the xml file
		/// </summary>
		public void Read()
		{
			// check if xml file exists
			FileInfo file = new FileInfo(AppDataPath + "AppData.xml");
			// Without the file nothing is read, and every field keeps its initializer.
			if (file.Exists)
			{
				// open stream
				FileStream stream = new FileStream(AppDataPath + "AppData.xml", FileMode.Open);

				// create xml reader
				XmlTextReader reader = new XmlTextReader(stream);
				// Prohibiting DTDs and dropping whitespace nodes lets the Read calls below land
				// directly on elements instead of on the formatting text between them.
				reader.DtdProcessing = DtdProcessing.Prohibit;
				reader.WhitespaceHandling = WhitespaceHandling.None;
				// The first Read lands on the XML declaration; MoveToContent then skips it and the
				// comments Write emits, and stops on the root element.
				reader.Read();
				reader.MoveToContent();

				// start
				if (reader.Name == "AppData")
				{
					// read elements
					reader.Read();
					// Only the first child of the root is inspected; GetAttribute looks values up
					// by name, so the attribute order in the file need not match the order Write
					// uses.
					if (reader.Name == "General")
					{
						this.Company						= reader.GetAttribute("Company");
						// A missing attribute gives null, which Convert turns into 0; a
						// non-numeric value makes Convert throw, and nothing in Read catches it.
						this.UartBaudrate				= Convert.ToUInt32(reader.GetAttribute("UartBaudrate"));
						this.MagicNumber				= reader.GetAttribute("MagicNumber");
						if (MagicNumber == "")
						{
							MagicNumber = "ACDC";
						}
						this.Receiver						= Convert.ToInt32(reader.GetAttribute("Receiver"));
						this.Sender							= Convert.ToInt32(reader.GetAttribute("Sender"));
						this.Command						= Convert.ToInt32(reader.GetAttribute("Command"));
						this.Aux								= Convert.ToInt32(reader.GetAttribute("Aux"));
						this.IntelHexFile				= reader.GetAttribute("IntelHexFile");

						this.MqttName = reader.GetAttribute("MqttName");
						this.MqttPsw = reader.GetAttribute("MqttPsw");
						this.MqttBroker = reader.GetAttribute("MqttBroker");
						this.MqttPort = Convert.ToInt32(reader.GetAttribute("MqttPort"));

						reader.Read();
					}
				}

				// stop reader
				reader.Close();

				// close stream
				stream.Close();
				
				// These checks run only when the file existed, after the reader and stream are
				// closed.
				if (string.IsNullOrEmpty(this.MqttName))
				{
					this.MqttName = MqttNameDef;
				}
				if (string.IsNullOrEmpty(this.MqttPsw))
				{
					this.MqttPsw = MqttPswDef;
				}
				if (string.IsNullOrEmpty(this.MqttBroker))
				{
					this.MqttBroker = MqttBrokerDef;
				}
				// Worked case: a file without MqttPort gives GetAttribute null, Convert.ToInt32
				// returns 0, and this check puts the default port back.
				if (this.MqttPort == 0)
				{
					this.MqttPort = MqttPortDef;
				}
			}
		}

		/// <summary>
		/// write data to the xml file
		/// </summary>
		public void Write()
		{
			// create xml	writer
			FileStream stream = new FileStream(AppDataPath + "AppData.xml", FileMode.Create);
			// FileMode.Create above truncates an existing file, so each call replaces all
			// previously stored settings.
			XmlTextWriter writer = new XmlTextWriter(stream, Encoding.UTF8);
			writer.Formatting = Formatting.Indented;
			writer.WriteStartDocument();
			// On reading, MoveToContent skips these comments.
			writer.WriteComment("Rallerix AppData File");
			writer.WriteComment("Modifying this generated file will probably render it invalid ");
			writer.WriteStartElement("AppData");

			// stage
			writer.WriteStartElement("General");
			writer.WriteAttributeString("Company", this.Company);
			writer.WriteAttributeString("UartBaudrate", this.UartBaudrate.ToString());
			writer.WriteAttributeString("MagicNumber", this.MagicNumber);
			writer.WriteAttributeString("IntelHexFile", this.IntelHexFile);

			writer.WriteAttributeString("Receiver", this.Receiver.ToString());
			writer.WriteAttributeString("Sender", this.Sender.ToString());
			writer.WriteAttributeString("Command", this.Command.ToString());
			writer.WriteAttributeString("Aux", this.Aux.ToString());

			writer.WriteAttributeString("MqttName", this.MqttName);
			writer.WriteAttributeString("MqttPsw", this.MqttPsw);
			writer.WriteAttributeString("MqttBroker", this.MqttBroker);
			writer.WriteAttributeString("MqttPort", this.MqttPort.ToString());

			// Closes General; the still-open AppData element is closed by WriteEndDocument.
			writer.WriteEndElement();

			// close file
			writer.WriteEndDocument();
			// Closing the writer flushes its buffered output into the stream before the stream
			// itself is closed.
			writer.Close();

			// close stream
			stream.Close();
		}
	}
}
