using System.IO;
using System.Text;
using RenlaVo;
using Xunit;

namespace RenlaVo.Tests
{
    public class CoreTests
    {
        [Fact]
        public void CalcCrc_GivesCcittValue()
        {
            // Only the first 9 bytes, "123456789", are checked; 0x29B1 is the CCITT check value,
            // and the trailing "xx" shows the length is honoured.
            Assert.Equal(0x29B1u, Crc.CalcCrc(Encoding.ASCII.GetBytes("123456789xx"), 9));
        }

        [Fact]
        public void AppData_WriteThenRead_KeepsEveryFieldAndEmptyMqttFallsBack()
        {
            AppData data = new AppData();
            data.AppDataPath = Ui.TempDir();
            data.Company = "Works";
            data.UartBaudrate = 115200;
            data.Receiver = 0x2000;
            data.Sender = 0x3000;
            data.Command = 0x2050;
            data.Aux = 7;
            data.MqttName = "name";
            data.MqttPsw = "psw";
            data.MqttBroker = "127.0.0.1";
            data.MqttPort = 1884;
            data.IntelHexFile = "fw.hex";
            data.MagicNumber = "BEEF";
            data.Write();

            AppData read = new AppData();
            read.AppDataPath = data.AppDataPath;
            read.Read();
            Assert.Equal(new object[] { "Works", 115200u, 0x2000, 0x3000, 0x2050, 7, "name", "psw", "127.0.0.1", 1884, "fw.hex", "BEEF" },
                new object[] { read.Company, read.UartBaudrate, read.Receiver, read.Sender, read.Command, read.Aux, read.MqttName, read.MqttPsw, read.MqttBroker, read.MqttPort, read.IntelHexFile, read.MagicNumber });

            // Empty strings and port 0 must read back as defaults; the magic number falls back to
            // "ACDC".
            data.MqttName = data.MqttPsw = data.MqttBroker = data.MagicNumber = "";
            data.MqttPort = 0;
            data.Write();
            read.Read();
            // Defaults come from a fresh instance, so the test follows any change to them.
            AppData defaults = new AppData();
            Assert.Equal(new object[] { defaults.MqttName, defaults.MqttPsw, defaults.MqttBroker, defaults.MqttPort, "ACDC" },
                new object[] { read.MqttName, read.MqttPsw, read.MqttBroker, read.MqttPort, read.MagicNumber });
        }
    }
}
