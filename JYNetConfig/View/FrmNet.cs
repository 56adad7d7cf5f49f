/*
 * Edits the per-channel socket settings kept in the shared list
 * JYCommon.SysRun.svr.clientinfo.model.SocketModel, one entry per channel and one grid row per
 * entry. Choosing a channel loads its entry into the editors through ShowModel. Update and Copy
 * build a new entry from the editors, store it in the list and redraw that grid row with
 * ShowDataTable. Channel selections in the checked list boxes are held as bitmasks, with bit i
 * standing for item i. A NetInfoThread notification redraws everything through ShowInfo on the UI
 * thread, and the Read and Write buttons only raise wroprevent for the owner to act on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JYNetConfig.View
{
    public partial class FrmNet : Form
    {

        /// <summary>
        /// Taken from the shared model when the form is built; ShowInfo reads it again, so a list
        /// replaced later is still picked up.
        /// </summary>
        public List<JYModel.CSocketConfigModel> listsocketmodel = JYCommon.SysRun.svr.clientinfo.model.SocketModel;
        public FrmNet()
        {
            InitializeComponent();
        }

        private void FrmNet_Load(object sender, EventArgs e)
        {
            // FrmNet_FormClosing removes this handler again, so each load and close pair leaves no
            // subscription behind.
            JYCommon.CJYDelegateThread.NetInfoThread += ShowThreadInfo;
            // The designer items are replaced so that combo index i, list index i and grid row i
            // always name the same channel.
            cbxChannel.Items.Clear();
            for (int i = 0; i < JYModel.CSocketConfigModel.socketnum; i++)
            {
                cbxChannel.Items.Add(string.Format("通道{0}", i + 1));
            }
            // This raises cbxChannel_SelectedIndexChanged, which loads entry 0. If the list is not
            // ready yet, that handler swallows the error and ShowInfo below fills the editors
            // anyway.
            cbxChannel.SelectedIndex = 0;

            ToolTip toolTip1 = new ToolTip()
            {
                AutomaticDelay = 1000,
                ShowAlways = true
            };
            toolTip1.SetToolTip(this.cbxWorkmode,
                "TCP Server模式下,若需要支持多个客户端连接,需要通过设置多个通道为同一服务端口的TCP Server模式。");
            toolTip1.SetToolTip(this.grpsel,
                "当前网络通道接收到数据之后，对当前选择的【网络通道】和【串口通道】进行转发。\r\n"
                + "【转发时自动屏蔽本网络通道】\r\n"
                + "【只进行单方向转发】\r\n"
                + "【若要实现双向转发，需要在对应通道也实现到此网络通道的转发功能】");
            toolTip1.SetToolTip(this.txtport,
                "TCP Server模式下，多个通道可以选择相同的服务端口号.\r\n"
                + " UDP Server/Client模式下，本地端口需要选择不同的端口号。");

            // Runs last because it reads cbxChannel.SelectedIndex, which must already be set.
            ShowInfo();
        }

        private void FrmNet_FormClosing(object sender, FormClosingEventArgs e)
        {
            JYCommon.CJYDelegateThread.NetInfoThread -= ShowThreadInfo;
        }

        /// <summary>
        /// The notification may come from a worker thread. Invoke runs ShowInfo on the UI thread
        /// and blocks the caller until it returns.
        /// </summary>
        private void ShowThreadInfo()
        {
            Action show = new Action(ShowInfo);
            if (InvokeRequired)
            {
                this.Invoke(show);
            }
            else
            {
                show.Invoke();
            }
        }

        /// <summary>
        /// 设置 checklistbox 的选中项
        /// </summary>
        /// <param name="chr"></param>
        /// <param name="rst"></param>
        /// <returns></returns>
        private int SetCheckListBox(CheckedListBox chr, int rst)
        {
            // Reads the bits least significant first: bit i checks item i, so rst = 5 (binary 101)
            // checks items 0 and 2 and unchecks the rest. It returns the bits left over past the
            // last item, which ShowModel ignores.
            for (int i = 0; i < chr.Items.Count; i++)
            {
                if ((rst & 1) == 1)
                {
                    chr.SetItemChecked(i, true);
                }
                else
                {
                    chr.SetItemChecked(i, false);
                }
                rst >>= 1;
            }
            return rst;
        }
        private int GetCheckListBox(CheckedListBox chr)
        {
            int n = 0;
            // The inverse of SetCheckListBox: items 0 and 2 checked give 1 | 4 = 5. Callers cast
            // the result to byte, so only the first eight items can be kept.
            for (int i = 0; i < chr.Items.Count; i++)
            {
                if (chr.GetItemChecked(i))
                {
                    n |= (1 << i);
                }
            }
            return n;
        }

        private string GetCheckListBoxStr(ushort bits)
        {
            StringBuilder sb = new StringBuilder();
            // Only the low eight bits are read, each set bit giving its 1-based number and a
            // space: 5 gives "1 3 ", and 0 gives an empty cell.
            for (int i = 0; i < 8; i++)
            {
                if ((bits & 1) == 1)
                {
                    sb.Append(string.Format("{0} ", i + 1));
                }
                bits >>= 1;
            }
            return sb.ToString();
        }

        private void cbxWorkmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ShowDataTable follows the same rule: disabled hides every address field, index 1
            // shows remote IP and port only, and index 2 also shows the local port.
            switch (cbxWorkmode.SelectedIndex)
            {
                case 0:
                    txtremoteip.Visible =
                        txtremoteport.Visible =
                        txtport.Visible =
                        lblremoteip.Visible =
                        lblremoteport.Visible =
                        lblport.Visible = false;
                    break;
                case 1:
                    txtremoteip.Visible =
                        txtremoteport.Visible =
                        lblremoteip.Visible =
                        lblremoteport.Visible = true;
                    txtport.Visible =
                        lblport.Visible = false;
                    break;
                case 2:
                    txtremoteip.Visible =
                        txtremoteport.Visible =
                        txtport.Visible =
                        lblremoteip.Visible =
                        lblremoteport.Visible =
                        lblport.Visible = true;
                    break;
                default:
                    // Text typed that matches no item leaves index -1. Resetting it to 0 raises
                    // this handler again, which then hides the fields.
                    cbxWorkmode.SelectedIndex = 0;
                    break;
            }
        }

        private void cbxChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A SelectedIndex of -1 or a short list throws, and the catch leaves the editors
                // unchanged.
                ShowModel(listsocketmodel[cbxChannel.SelectedIndex]);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reloads the stored entry, dropping any edits that Update or Copy has not saved.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                ShowModel(listsocketmodel[cbxChannel.SelectedIndex]);
            }
            catch (Exception)
            {
            }
        }

        private void dgvmain_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Uses the current cell's row, not e.RowIndex. Rows past the channel count are
            // ignored, and setting the index loads that row through
            // cbxChannel_SelectedIndexChanged.
            int idx = dgvmain.CurrentCell.RowIndex;
            if (idx < 0)
            {
                return;
            }
            if (idx >= JYModel.CSocketConfigModel.socketnum)
            {
                return;
            }
            cbxChannel.SelectedIndex = idx;
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // The list slot gets a new model instead of having the old one changed.
                JYModel.CSocketConfigModel model = new JYModel.CSocketConfigModel();
                // An index of -1 casts to 255; ShowDataTable and ShowModel both show item 0 for
                // any index that large.
                model.workmode = (byte)cbxWorkmode.SelectedIndex;
                model.LinkMode = (byte)cbxLinkmode.SelectedIndex;
                model.remotename = txtremoteip.Text;
                // Convert.ToUInt16 throws on empty, non-numeric or over-65535 text. The catch then
                // stores nothing and tells the user, whose edit stays in the editors.
                model.remoteport = Convert.ToUInt16(txtremoteport.Text);
                model.port = Convert.ToUInt16(txtport.Text);
                model.conntime = Convert.ToUInt16(txtConntime.Text);
                // Taken from the hidden network-channel list, which ShowModel still fills, so a
                // stored mask is kept.
                model.netchannel = (byte)GetCheckListBox(cbxNetChannel);
                model.serialchannel = (byte)GetCheckListBox(cbxSerialChannel);

                // Reached only if every conversion above succeeded, so a failed edit never changes
                // the list.
                listsocketmodel[cbxChannel.SelectedIndex] = model;
                ShowDataTable(cbxChannel.SelectedIndex, model);
            }
            catch (Exception ex)
            {
                MessageBox.Show("参数有误，未保存：" + ex.Message);
            }
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                // Saves the current channel exactly as btnUpdate_Click does, then stops if that
                // fails.
                JYModel.CSocketConfigModel model = new JYModel.CSocketConfigModel();
                model.workmode = (byte)cbxWorkmode.SelectedIndex;
                model.LinkMode = (byte)cbxLinkmode.SelectedIndex;
                model.remotename = txtremoteip.Text;
                model.remoteport = Convert.ToUInt16(txtremoteport.Text);
                model.port = Convert.ToUInt16(txtport.Text);
                model.conntime = Convert.ToUInt16(txtConntime.Text);
                model.netchannel = (byte)GetCheckListBox(cbxNetChannel);
                model.serialchannel = (byte)GetCheckListBox(cbxSerialChannel);

                listsocketmodel[cbxChannel.SelectedIndex] = model;
                ShowDataTable(cbxChannel.SelectedIndex, model);
            }
            catch (Exception ex)
            {
                MessageBox.Show("参数有误，未保存：" + ex.Message);
                return;
            }
            int idx = cbxChannel.SelectedIndex;
            if (idx < 0)
            {
                return;
            }
            // The last channel has no next one, so only the save happens. With six channels,
            // indices 0 to 4 copy forward and 5 does not.
            if (idx >= JYModel.CSocketConfigModel.socketnum - 1)     //到倒数第二个
            {
                return;
            }
            JYModel.CSocketConfigModel nextmodel = listsocketmodel[idx];
            listsocketmodel[idx + 1] = nextmodel;
            ShowDataTable(idx + 1, nextmodel);
            // The change loads the copied entry back into the editors, so pressing Copy again
            // carries the same values on to the following channel.
            this.cbxChannel.SelectedIndex += 1;
        }

        private void ShowDataTable(int dev, JYModel.CSocketConfigModel model)
        {
            try
            {
                // An index outside the grid is ignored, which is why ShowInfo adds each row before
                // it fills it.
                if (dev < 0)
                {
                    return;
                }
                if (dev >= dgvmain.Rows.Count)
                {
                    return;
                }

                dgvmain.Rows[dev].Cells["colChannel"].Value = cbxChannel.Items[dev].ToString();
                // Joins the two combo texts; an index past the items falls back to item 0, so
                // workmode 2 with LinkMode 1 shows "UDP / 力控".
                dgvmain.Rows[dev].Cells["colWorkMode"].Value =
                    cbxWorkmode.Items[model.workmode < cbxWorkmode.Items.Count ? model.workmode : 0]
                    + " / "
                    + cbxLinkmode.Items[model.LinkMode < cbxLinkmode.Items.Count ? model.LinkMode : 0];
                // Address cells are filled under the same mode rule as the editor visibility in
                // cbxWorkmode_SelectedIndexChanged.
                if (model.workmode == 1 || model.workmode == 2)
                {
                    dgvmain.Rows[dev].Cells["colDomainName"].Value = model.remotename;
                    dgvmain.Rows[dev].Cells["colRemotePort"].Value = model.remoteport.ToString();
                }
                else
                {
                    dgvmain.Rows[dev].Cells["colDomainName"].Value = "";
                    dgvmain.Rows[dev].Cells["colRemotePort"].Value = "";
                }
                if (model.workmode == 2)
                {
                    dgvmain.Rows[dev].Cells["colPort"].Value = model.port.ToString();
                }
                else
                {
                    dgvmain.Rows[dev].Cells["colPort"].Value = "";
                }

                dgvmain.Rows[dev].Cells["colConnTime"].Value = model.conntime.ToString();
                dgvmain.Rows[dev].Cells["colNetChannel"].Value = GetCheckListBoxStr(model.netchannel);
                dgvmain.Rows[dev].Cells["colSerialChannel"].Value = GetCheckListBoxStr(model.serialchannel);
            }
            catch (Exception)
            {
            }
        }
        private void ShowModel(JYModel.CSocketConfigModel model)
        {
            try
            {
                // Setting this index raises cbxWorkmode_SelectedIndexChanged, so the address
                // fields shown match the loaded mode before their text is set.
                cbxWorkmode.SelectedIndex = model.workmode < cbxWorkmode.Items.Count ? model.workmode : 0;
                cbxLinkmode.SelectedIndex = model.LinkMode < cbxLinkmode.Items.Count ? model.LinkMode : 0;
                txtremoteip.Text = model.remotename;
                txtremoteport.Text = model.remoteport.ToString();
                txtport.Text = model.port.ToString();
                txtConntime.Text = model.conntime.ToString();

                SetCheckListBox(cbxNetChannel, model.netchannel);
                SetCheckListBox(cbxSerialChannel, model.serialchannel);
            }
            catch (Exception)
            {
            }
        }

        private void ShowInfo()
        {
            try
            {
                // Reads the shared list again, so a list the shared model replaced is picked up.
                listsocketmodel = JYCommon.SysRun.svr.clientinfo.model.SocketModel;
                if (listsocketmodel == null)
                {
                    listsocketmodel = JYCommon.SysRun.svr.clientinfo.model.SocketModel = new List<JYModel.CSocketConfigModel>();
                }
                // A wrong-sized list is cleared in place, so the shared list is reset to defaults
                // too. A null list is replaced by a new one, which the shared model holds too.
                if (listsocketmodel.Count != JYModel.CSocketConfigModel.socketnum)
                {
                    listsocketmodel.Clear();
                    for (int i = 0; i < JYModel.CSocketConfigModel.socketnum; i++)
                    {
                        listsocketmodel.Add(new JYModel.CSocketConfigModel());
                    }
                }
                // The grid is rebuilt with exactly one row per channel; rows must exist before
                // ShowDataTable, which skips any index past the row count.
                dgvmain.Rows.Clear();
                for (int i = 0; i < JYModel.CSocketConfigModel.socketnum; i++)
                {
                    dgvmain.Rows.Add();
                    ShowDataTable(i, listsocketmodel[i]);
                }
                // Needs cbxChannel to have a selection; with -1 this throws and the catch leaves
                // the editors as they were.
                ShowModel(listsocketmodel[cbxChannel.SelectedIndex]);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Hands the owner the list this form edits, padded or reset to the channel count. A null
        /// list replaced here is not written back to the shared model, and the grid is not redrawn.
        /// </summary>
        public List<JYModel.CSocketConfigModel> UIGetSocketConfigModel()
        {
            if (listsocketmodel == null)
            {
                listsocketmodel = new List<JYModel.CSocketConfigModel>();
            }
            if (listsocketmodel.Count != JYModel.CSocketConfigModel.socketnum)
            {
                listsocketmodel.Clear();
                for (int i = 0; i < JYModel.CSocketConfigModel.socketnum; i++)
                {
                    listsocketmodel.Add(new JYModel.CSocketConfigModel());
                }
            }
            return listsocketmodel;
        }

        private void btnNetClear_Click(object sender, EventArgs e)
        {
            bool set;
            // The button text holds the toggle state: "全选" checks every item and changes the text
            // to "清空", and any other text clears every item. The designer starts it at "清空", so
            // the first click clears.
            if (btnNetClear.Text == "全选")
            {
                btnNetClear.Text = "清空";
                set = true;
            }
            else
            {
                btnNetClear.Text = "全选";
                set = false;
            }
            for (int i = 0; i < cbxNetChannel.Items.Count; i++)
            {
                cbxNetChannel.SetItemChecked(i, set);
            }
        }

        private void btnSerialClear_Click(object sender, EventArgs e)
        {
            // Same toggle as btnNetClear_Click, applied to the serial-channel list.
            bool set;
            if (btnSerialClear.Text == "全选")
            {
                btnSerialClear.Text = "清空";
                set = true;
            }
            else
            {
                btnSerialClear.Text = "全选";
                set = false;
            }
            for (int i = 0; i < cbxSerialChannel.Items.Count; i++)
            {
                cbxSerialChannel.SetItemChecked(i, set);
            }
        }

        /// <summary>
        /// Raised with "write" or "read"; with no handler attached, the buttons do nothing.
        /// </summary>
        public event WROprHandler wroprevent;

        public delegate void WROprHandler(string opr);

        private void btnWrite_Click(object sender, EventArgs e)
        {
            if (wroprevent != null)
            {
                wroprevent("write");
            }
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            if (wroprevent != null)
            {
                wroprevent("read");
            }
        }
    }
}
