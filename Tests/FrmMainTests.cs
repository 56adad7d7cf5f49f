/*
 * End-to-end tests of the main window against the shared server. The network and serial pages must
 * store edits into the model and their grids. Bad input must show a message box and leave the
 * model alone. Copy must move a channel's settings to the next channel, a device's read answer
 * must refresh both pages, and the write button must send the edited block. Nested using blocks
 * dispose the device before the window.
 */
using System.Text;
using System.Windows.Forms;
using JYCommon;
using JYModel;
using Xunit;

namespace JYNetConfig.Tests
{
    public class FrmMainTests
    {
        /// <summary>
        /// The model is fetched through svr on every use, because each CUi puts a new model there.
        /// </summary>
        private static CEquipModel Model
        {
            get { return SysRun.svr.clientinfo.model; }
        }

        private static void EditChannel(Form net, int channel, int workmode, string host, string remoteport)
        {
            CUi.Find<ComboBox>(net, "cbxChannel").SelectedIndex = channel;
            CUi.Find<ComboBox>(net, "cbxWorkmode").SelectedIndex = workmode;
            CUi.Find<TextBox>(net, "txtremoteip").Text = host;
            CUi.Find<TextBox>(net, "txtremoteport").Text = remoteport;
        }

        [Fact]
        public void NetUpdateStoresChannelAndEmptyPortKeepsIt()
        {
            using (CUi ui = new CUi())
            {
                Form net = ui.Page("FrmNet");
                EditChannel(net, 1, 2, "udp.example", "7000");
                CUi.Find<TextBox>(net, "txtport").Text = "7001";
                // Channel 1 with work mode 2, remote port 7000 and local port 7001 goes into
                // SocketModel[1] and row 1 of the grid, where the port is shown as text.
                CUi.Click(net, "btnUpdate");

                CSocketConfigModel stored = Model.SocketModel[1];
                Assert.Equal(2, stored.workmode);
                Assert.Equal("udp.example", stored.remotename);
                Assert.Equal(7000, stored.remoteport);
                Assert.Equal(7001, stored.port);
                DataGridViewRow row = CUi.Find<DataGridView>(net, "dgvmain").Rows[1];
                Assert.Equal("udp.example", row.Cells["colDomainName"].Value);
                Assert.Equal("7001", row.Cells["colPort"].Value);

                CUi.Find<TextBox>(net, "txtremoteip").Text = "lost.example";
                CUi.Find<TextBox>(net, "txtport").Text = "";
                // An empty local port brings up a message box. The slot keeps the same object and
                // its old host, so no part of the edit is applied.
                Assert.NotNull(CUi.Click(net, "btnUpdate"));
                Assert.Same(stored, Model.SocketModel[1]);
                Assert.Equal("udp.example", stored.remotename);
                Assert.Equal("udp.example", row.Cells["colDomainName"].Value);
            }
        }

        [Fact]
        public void NetCopyCarriesSettingsToNextChannel()
        {
            using (CUi ui = new CUi())
            {
                Form net = ui.Page("FrmNet");
                // "80x" is not a number, so copying shows a message box, keeps channel 0 selected
                // and leaves slot 1 empty.
                EditChannel(net, 0, 1, "dev.example", "80x");
                Assert.NotNull(CUi.Click(net, "btnCopy"));
                Assert.Equal(0, CUi.Find<ComboBox>(net, "cbxChannel").SelectedIndex);
                Assert.Equal("dev.example", CUi.Find<TextBox>(net, "txtremoteip").Text);
                Assert.Equal("", Model.SocketModel[1].remotename);

                CUi.Find<TextBox>(net, "txtremoteport").Text = "8080";
                // With a valid port, copy writes the on-screen settings to channel 1, selects it
                // and leaves the text boxes as they were.
                CUi.Click(net, "btnCopy");

                Assert.Equal(1, CUi.Find<ComboBox>(net, "cbxChannel").SelectedIndex);
                Assert.Equal("dev.example", Model.SocketModel[1].remotename);
                Assert.Equal(8080, Model.SocketModel[1].remoteport);
                Assert.Equal("dev.example", CUi.Find<DataGridView>(net, "dgvmain").Rows[1].Cells["colDomainName"].Value);
                Assert.Equal("dev.example", CUi.Find<TextBox>(net, "txtremoteip").Text);
            }
        }

        [Fact]
        public void SerialUpdateAndCopy()
        {
            using (CUi ui = new CUi())
            {
                Form serial = ui.Page("FrmSerial");
                DataGridView grid = CUi.Find<DataGridView>(serial, "dgvmain");
                CUi.Find<ComboBox>(serial, "cbxChannel").SelectedIndex = 2;
                // Baud index 7 is shown in the grid as "115200" and parity index 2 as "Odd".
                CUi.Find<ComboBox>(serial, "cbxBaudRate").SelectedIndex = 7;
                CUi.Find<ComboBox>(serial, "cbxParity").SelectedIndex = 2;
                CUi.Click(serial, "btnUpdate");
                Assert.Equal(7, Model.SerialConfig[2].baudrate);
                Assert.Equal(2, Model.SerialConfig[2].parity);
                Assert.Equal("115200", grid.Rows[2].Cells["ColBaud"].Value);
                Assert.Equal("Odd", grid.Rows[2].Cells["ColParity"].Value);

                CUi.Find<ComboBox>(serial, "cbxStopBit").SelectedIndex = 1;
                // Copy from channel 2 goes to channel 3 and includes the stop-bit change; index 1
                // is shown as "2".
                CUi.Click(serial, "btnCopy");
                Assert.Equal(3, CUi.Find<ComboBox>(serial, "cbxChannel").SelectedIndex);
                Assert.Equal(7, Model.SerialConfig[3].baudrate);
                Assert.Equal(1, Model.SerialConfig[3].stopbit);
                Assert.Equal("115200", grid.Rows[3].Cells["ColBaud"].Value);
                Assert.Equal("2", grid.Rows[3].Cells["ColStopBits"].Value);

                // A refresh while the shared list is null gives it a new one that edits go to.
                Model.SerialConfig = null;
                CJYDelegateThread.RaiseSerialInfoThread();
                CUi.Find<ComboBox>(serial, "cbxBaudRate").SelectedIndex = 5;
                // No box appears, and the edit lands in slot 3 of the new list because channel 3
                // is still selected.
                Assert.Null(CUi.Click(serial, "btnUpdate"));
                Assert.Equal(5, Model.SerialConfig[3].baudrate);
            }
        }

        [Fact]
        public void ReadAnsweredByDeviceRefreshesBothPages()
        {
            using (CUi ui = new CUi())
            using (CDevice dev = new CDevice(ui))
            {
                Form net = ui.Page("FrmNet");
                Form serial = ui.Page("FrmSerial");
                // Copying leaves one serial model in slots 0 and 1; the read must still fill both.
                CUi.Click(serial, "btnCopy");

                CEquipModel device = new CEquipModel();
                device.SocketModel[0].workmode = 1;
                device.SocketModel[0].remotename = "dev.example";
                device.SocketModel[1].workmode = 2;
                device.SocketModel[1].remotename = "udp.example";
                device.SerialConfig[0].baudrate = 7;
                device.SerialConfig[1].baudrate = 4;
                // The read button sends a 0x01 frame with no data, and the device answers with its
                // 400-byte block.
                CUi.Click(serial, "btnRead");
                Assert.Empty(dev.ReadFrame(0x01));
                dev.Send(0x01, device.ToByte());

                DataGridView netgrid = CUi.Find<DataGridView>(net, "dgvmain");
                DataGridView serialgrid = CUi.Find<DataGridView>(serial, "dgvmain");
                // Both pages refresh from events raised on the receive thread, so the test waits
                // until each grid shows slot 1; baud index 4 appears as "19200".
                ui.WaitFor(() => "udp.example".Equals(netgrid.Rows[1].Cells["colDomainName"].Value)
                    && "19200".Equals(serialgrid.Rows[1].Cells["ColBaud"].Value));
                Assert.Equal("dev.example", netgrid.Rows[0].Cells["colDomainName"].Value);
                Assert.Equal("115200", serialgrid.Rows[0].Cells["ColBaud"].Value);
                Assert.Equal(device.ToByte(), Model.ToByte());
            }
        }

        [Fact]
        public void WriteSendsTheEditedBlock()
        {
            using (CUi ui = new CUi())
            using (CDevice dev = new CDevice(ui))
            {
                Form net = ui.Page("FrmNet");
                EditChannel(net, 1, 1, "dev.example", "8080");
                CUi.Click(net, "btnUpdate");
                Form serial = ui.Page("FrmSerial");
                CUi.Find<ComboBox>(serial, "cbxBaudRate").SelectedIndex = 7;
                CUi.Click(serial, "btnUpdate");
                CUi.Click(serial, "btnWrite");

                byte[] block = dev.ReadFrame(0x02);
                Assert.Equal(400, block.Length);
                // Serial baud index 7 sits at 250. Socket slot 1, at 350, holds work mode 1 at
                // 351, remote port 8080 at 352 and the name at 362.
                Assert.Equal(7, block[250]);
                Assert.Equal(1, block[351]);
                Assert.Equal(new byte[] { 0x1F, 0x90 }, new[] { block[352], block[353] });
                Assert.Equal("dev.example", Encoding.ASCII.GetString(block, 362, 11));
                dev.Send(0x02, new byte[0]);
                // The server only logs a 0x02 answer, so the log line is the only sign that it was
                // received.
                ui.WaitFor(() => ui.DebugText.Contains("接收：命令0x02 长度0"));
            }
        }

        [Fact]
        public void FailedReadsLeaveModelUnchanged()
        {
            using (CUi ui = new CUi())
            {
                Form net = ui.Page("FrmNet");
                byte[] before = Model.ToByte();
                CUi.Click(net, "btnRead");
                // With no device connected, a read only logs the not-connected error.
                Assert.Contains("未连接设备", ui.DebugText);

                using (CDevice dev = new CDevice(ui))
                {
                    CUi.Click(net, "btnRead");
                    dev.ReadFrame(0x01);
                    // The 399-byte answer is one byte short, so the server refuses it and logs the
                    // short-data error.
                    dev.Send(0x01, new byte[399]);
                    ui.WaitFor(() => ui.DebugText.Contains("长度不足"));
                }
                // Neither failed read may change a single byte of the model.
                Assert.Equal(before, Model.ToByte());
            }
        }
    }
}
