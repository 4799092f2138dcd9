using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RenlaVo;
using Xunit;

namespace RenlaVo.Tests
{
    /// <summary>
    /// Each dialog is opened as its EvBut* handler does, against the MCU node on the FTDI stand-in:
    /// a request comes back to this PC, the node logic answers, and the answer comes back to the
    /// dialog.
    /// </summary>
    public class DialogTests
    {
        /// <summary>
        /// Connected over FTDI so requests reach the node and its answers come back.
        /// </summary>
        static MainWindow Window()
        {
            MainWindow win = Ui.Window();
            Ui.ConnectFtdi(win);
            return win;
        }

        /// <summary>
        /// Stored in the window's field, as the EvBut* handler does, so the window can pass
        /// received answers on to the dialog.
        /// </summary>
        static T Open<T>(MainWindow win, string field) where T : Form
        {
            T dlg = (T)Activator.CreateInstance(typeof(T), win);
            Ui.Set(win, field, dlg);
            dlg.Show();
            return dlg;
        }

        static string Text(Form dlg, string name)
        {
            return Ui.Get<Control>(dlg, name).Text.Trim();
        }

        [Fact]
        public void Upload_ReadsHexFileAndSendsRecordsPacedByAcknowledgements()
        {
            MainWindow win = Window();
            string hex = Path.Combine(Ui.TempDir(), "fw.hex");
            // Two data records of 4 and 2 bytes plus the end record, so 6 bytes of data.
            File.WriteAllLines(hex, new[] { ":0400000001020304F2", ":020004000506EF", ":00000001FF" });
            DlgUpload dlg = Open<DlgUpload>(win, "m_dlgUpload");
            try
            {
                Ui.Text(dlg, "m_tbHexFile", hex);
                Ui.Call(dlg, "EvButFileRead");
                Assert.Equal("0x00000006 (6)", Text(dlg, "m_tbSize"));
                Assert.Equal("0xD71C", Text(dlg, "m_tbCrc"));
                // Send Binary before any Send Start sends the first record
                Ui.Call(dlg, "EvButSendBinary");
                Assert.Single(Ui.Frames(win, "TX", NetCommand.BINARY_DATA_SET));

                Ui.Call(dlg, "EvButSendMarkReset");
                Ui.Call(dlg, "EvButSendStart");
                var starts = Ui.Frames(win, "TX", NetCommand.START_UPDATE_SET).Select(f => win.BytesToStruct<SStartUpdateSet>(f)).ToList();
                // Mark Reset sends a start with size 0 and crc 0; Send Start then sends the real
                // size 6 and CRC.
                Assert.Equal(new object[] { 0u, (ushort)0xACDC, (ushort)0 }, new object[] { starts[0].size, starts[0].magic, starts[0].crc });
                Assert.Equal(new object[] { 6u, (ushort)0xACDC, (ushort)0xD71C }, new object[] { starts[1].size, starts[1].magic, starts[1].crc });

                Ui.Call(dlg, "EvButSendBinary");
                byte[] ack = Ui.Frame(NetNode.PC_RALLERIX_BASE_1000, NetNode.MCU_RALLERIX_NODE_0030, NetCommand.BINARY_DATA_ACK);
                // Each acknowledgement sends the next record: the first lone record, then records
                // 1, 2 and 3 make 4.
                win.CallbackRxData(ack);
                win.CallbackRxData(ack);
                win.CallbackRxData(ack);
                var records = Ui.Frames(win, "TX", NetCommand.BINARY_DATA_SET);
                Assert.Equal(4, records.Count);
                // Send Binary started again begins from the first record.
                Assert.Equal(records[0], records[1]);
                // From byte 8 the record is carried as its bytes: length, address, type, data,
                // checksum.
                Assert.Equal(new byte[] { 0x04, 0x00, 0x00, 0x00, 0x01, 0x02, 0x03, 0x04, 0xF2 }, records[1].Skip(8).Take(9));
                Assert.Equal(new byte[] { 0x00, 0x00, 0x00, 0x01, 0xFF, 0x00 }, records[3].Skip(8).Take(6));

                Ui.Call(dlg, "EvButSendEnd");
                Assert.Single(Ui.Frames(win, "TX", NetCommand.END_UPDATE_SET));
                Ui.Call(dlg, "EvButClose");
                // Closing stores the hex file path in the app data.
                Assert.Equal(hex, win.m_appData.IntelHexFile);
            }
            finally
            {
                dlg.Close();
                Ui.Close(win);
            }
        }

        [Fact]
        public void FlashData_GetsFirmwareAndSetsThenGetsEachRecord()
        {
            MainWindow win = Window();
            DlgFlashData dlg = Open<DlgFlashData>(win, "m_dlgFlashData");
            try
            {
                Ui.Call(dlg, "EvButFwGet");
                // The answer arrives later through the receive thread, so the UI is pumped until
                // it shows.
                Assert.True(Ui.Pump(() => Text(dlg, "m_tbFwName") == "RenlaVo"));

                string[][] groups =
                {
                    new[] { "Hw", "m_tbHwName", "MCU-7", "m_tbHwVersion", "2.1", "m_tbHwDate", "2024-01-02", "m_tbHwTime", "10:11" },
                    new[] { "Co", "m_tbCoName", "Other Works, 1234 Town" },
                    new[] { "Dev", "m_tbDevName", "Test Rig", "m_tbDevSerie", "SN42" },
                    new[] { "Prod", "m_tbProdPlant", "Plant 2", "m_tbProdDate", "2024-02-03", "m_tbProdTime", "08:09" },
                };
                foreach (string[] g in groups)
                {
                    // Odd indexes hold text box names, each followed by the value to set.
                    for (int i = 1; i < g.Length; i += 2)
                    {
                        Ui.Text(dlg, g[i], g[i + 1]);
                    }
                    Ui.Call(dlg, "EvBut" + g[0] + "Set");
                    for (int i = 1; i < g.Length; i += 2)
                    {
                        // Cleared so that Get must fill the fields from the node's answer.
                        Ui.Text(dlg, g[i], "");
                    }
                    Ui.Call(dlg, "EvBut" + g[0] + "Get");
                    Assert.True(Ui.Pump(() => Enumerable.Range(0, g.Length / 2).All(i => Text(dlg, g[1 + 2 * i]) == g[2 + 2 * i])), g[0]);
                }
                // Each group's Get is answered exactly once.
                Assert.Equal(4, new[] { NetCommand.HARDWARE_ACK, NetCommand.COMPANY_ACK, NetCommand.DEVICE_ACK, NetCommand.PRODUCTION_ACK }
                    .Count(c => Ui.Frames(win, "RX", c).Count == 1));
            }
            finally
            {
                dlg.Close();
                Ui.Close(win);
            }
        }

        [Fact]
        public void FlashParam_GetsFloatAndIntRecordsAndSetsOne()
        {
            MainWindow win = Window();
            DlgFlashParam dlg = Open<DlgFlashParam>(win, "m_dlgFlashParam");
            try
            {
                Ui.Text(dlg, "m_tbParaNr", "2");
                Ui.Text(dlg, "m_tbParaFormat", "1");
                Ui.Call(dlg, "EvButParameterGet");
                // Compared through ToString so the culture's decimal separator matches the
                // dialog's text.
                Assert.True(Ui.Pump(() => Text(dlg, "m_tbParaValue") == 25.67f.ToString()));
                Assert.Equal((-20f).ToString(), Text(dlg, "m_tbParaMin"));

                Ui.Text(dlg, "m_tbParaNr", "3");
                Ui.Text(dlg, "m_tbParaFormat", "0");
                Ui.Text(dlg, "m_tbParaMin", "-5");
                Ui.Text(dlg, "m_tbParaMax", "9");
                Ui.Text(dlg, "m_tbParaValue", "7");
                Ui.Text(dlg, "m_tbParaUnit", "[V]");
                Ui.Text(dlg, "m_tbParaResult", "passed");
                Ui.Call(dlg, "EvButParameterSet");
                // Waits for the acknowledgement so the next Get reads the stored value.
                Assert.True(Ui.Wait(win, "RX", NetCommand.PARAMETER_ACK));
                Ui.Text(dlg, "m_tbParaValue", "");
                Ui.Call(dlg, "EvButParameterGet");
                Assert.True(Ui.Pump(() => Text(dlg, "m_tbParaValue") == "7"));
                Assert.Equal(new[] { "-5", "9", "[V]", "passed" }, new[] { "m_tbParaMin", "m_tbParaMax", "m_tbParaUnit", "m_tbParaResult" }.Select(n => Text(dlg, n)));
            }
            finally
            {
                dlg.Close();
                Ui.Close(win);
            }
        }

        [Fact]
        public void Temperature_GetsOnceEverySecondAndClears()
        {
            MainWindow win = Window();
            DlgTemperature dlg = Open<DlgTemperature>(win, "m_dlgTemp");
            ListView values = Ui.Get<ListView>(dlg, "m_lvValues");
            try
            {
                Ui.Call(dlg, "EvButTempGet");
                Assert.True(Ui.Pump(() => values.Items.Count == 1));
                float average = float.Parse(values.Items[0].SubItems[2].Text);
                Assert.InRange(average, 0f, 35f);

                Ui.Call(dlg, "EvButTempGetSec");
                Assert.True(Ui.Pump(() => values.Items.Count >= 3));
                // The second press stops the timed gets.
                Ui.Call(dlg, "EvButTempGetSec");
                Ui.Call(dlg, "EvButTempClear");
                // Nothing added within 1.5 s after clearing shows the repetition has stopped.
                Assert.False(Ui.Pump(() => values.Items.Count > 0, 1500));
            }
            finally
            {
                dlg.Close();
                Ui.Close(win);
            }
        }

        [Fact]
        public void Led_SetChangesTheBlinking()
        {
            MainWindow win = Window();
            DlgLed dlg = Open<DlgLed>(win, "m_dlgLed");
            try
            {
                Ui.Text(dlg, "m_tbLedBlueTicks", "0");
                // 0 and uint.MaxValue are the edge tick counts; the maximum must come through
                // unchanged.
                Ui.Text(dlg, "m_tbLedRedTicks", "4294967295");
                Ui.Text(dlg, "m_tbLedGreenTicks", "7");
                Ui.Call(dlg, "EvButLedSet");
                Assert.True(Ui.Pump(() => Ui.Get<uint>(win, "m_startGreen") == 7));
                Assert.Equal(new[] { 0u, uint.MaxValue }, new[] { Ui.Get<uint>(win, "m_startBlue"), Ui.Get<uint>(win, "m_startRed") });
                Ui.Pump(() => false, 100);
                // After 100 ms blue with 0 ticks is silver and red with the maximum is still red.
                Assert.Equal(new[] { System.Drawing.Color.Silver, System.Drawing.Color.Red },
                    new[] { Ui.Get<Label>(win, "m_labBlue").BackColor, Ui.Get<Label>(win, "m_labRed").BackColor });
            }
            finally
            {
                dlg.Close();
                Ui.Close(win);
            }
        }

        [Fact]
        public void Debug_GetsOneRecordOrAllAndClears()
        {
            MainWindow win = Window();
            DlgDebug dlg = Open<DlgDebug>(win, "m_dlgDebug");
            ListView values = Ui.Get<ListView>(dlg, "m_lvValues");
            try
            {
                // The number is hex: "1A" is record 26.
                Ui.Text(dlg, "m_tbDebugNr", "1A");
                Ui.Call(dlg, "EvButDebugGet");
                // One record gives 11 rows, one per 2-byte x and 2-byte y pair out of 22 bytes
                // each.
                Assert.True(Ui.Pump(() => values.Items.Count == 11));
                Assert.All(values.Items.Cast<ListViewItem>(), i => Assert.Equal("001A", i.Text));
                // record 26 starts at sample 26*22 of the damped sine: x = 572 * 10pi/2200
                Assert.Equal(((int)(572 * 10 * Math.PI / 2200 * 10)).ToString("X4"), values.Items[0].SubItems[1].Text);

                Ui.Call(dlg, "EvButClear");
                // Hex "64" is 100, so all records 0 to 99 come back: 100 * 11 = 1100 rows, the
                // last labelled "0063".
                Ui.Text(dlg, "m_tbDebugNr", "64");
                Ui.Call(dlg, "EvButDebugGet");
                Assert.True(Ui.Pump(() => values.Items.Count == 1100, 30000));
                Assert.Equal("0063", values.Items[1099].Text);
            }
            finally
            {
                dlg.Close();
                Ui.Close(win);
            }
        }
    }
}
