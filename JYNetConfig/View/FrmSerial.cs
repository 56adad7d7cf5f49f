/*
 * Edits the serial settings of five channels that live in the shared list
 * SysRun.svr.clientinfo.model.SerialConfig. ShowInfo makes that list hold exactly five entries,
 * fills one grid row per channel and loads the selected channel into the editors. ShowModel and
 * ShowDataTable turn each stored index and bitmask back into combo selections, checked items and
 * grid text; Update and Copy build a new model from the editors and put it into the list. The form
 * subscribes to CJYDelegateThread.SerialInfoThread on load, drops it on closing, and raises
 * wroprevent with "read" or "write" for other code to act on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JYModel;
using JYCommon;
using JYMethord;

namespace JYNetConfig.View
{
    public partial class FrmSerial : Form
    {
        /// <summary>
        /// Holds a reference to the shared list, not a copy, so entries replaced here change the
        /// client model directly; ShowInfo reads it again on every refresh.
        /// </summary>
        public List<CSerialConfigModel> listserialmodel = SysRun.svr.clientinfo.model.SerialConfig;
        public FrmSerial()
        {
            InitializeComponent();
        }
        private void FrmSerial_Load(object sender, EventArgs e)
        {
            // SerialInfoThread is reached through the type name, so it is static; FormClosing must
            // remove this handler or the event keeps calling into a closed form.
            CJYDelegateThread.SerialInfoThread += ShowThreadInfo;
            cbxNetChannel.Items.Clear();
            // Replaces the six designer items with one item per socket from
            // CSocketConfigModel.socketnum, each checked at first; ShowInfo then overwrites the
            // checks from the stored mask.
            for (int i = 0; i < CSocketConfigModel.socketnum; i++)
            {
                cbxNetChannel.Items.Add(string.Format("网络通道{0}", i + 1),true);
            }
            cbxNetChannel.SelectedIndex = 0;
            ShowInfo();

            new ToolTip() { AutomaticDelay = 1000, ShowAlways = true }.SetToolTip(grpsel, "当前串口通道接收到数据之后，对当前选择的【网络通道】和【串口通道】进行转发。\r\n【转发时自动屏蔽本串口通道】\r\n【只进行单方向转发】\r\n【若要实现双向转发，需要在对应通道也实现到此串口通道的转发功能】");
        }
        private void FrmSerial_FormClosing(object sender, FormClosingEventArgs e)
        {
            CJYDelegateThread.SerialInfoThread -= ShowThreadInfo;
        }
        /// <summary>
        /// The event may be raised off the UI thread, so ShowInfo is run through Invoke, which
        /// waits until the UI thread has finished it.
        /// </summary>
        private void ShowThreadInfo()
        {
            Action show = new Action(ShowInfo);
            if (this.InvokeRequired)
            {
                this.Invoke(show);
            }
            else
            {
                show();
            }
        }
        /// <summary>
        /// Bit i of rst sets item i, so rst = 5 (binary 101) checks items 0 and 2 and clears the
        /// others; it returns the bits left over beyond the item count, which ShowModel ignores.
        /// </summary>
        private int SetCheckListBox(CheckedListBox chr, int rst)
        {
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
        /// <summary>
        /// Reverses SetCheckListBox: items 0 and 2 checked give 5. Callers cast the result to byte,
        /// so only the first eight items can be kept.
        /// </summary>
        private int GetCheckListBox(CheckedListBox chr)
        {
            int rst = 0;
            for (int i = 0; i < chr.Items.Count; i++)
            {
                if (chr.GetItemChecked(i))
                {
                    rst |= (1 << i);
                }
            }
            return rst;
        }
        /// <summary>
        /// Lists the 1-based numbers of the set bits, each followed by a space, for the grid: 5
        /// gives "1 3 " and 0 gives an empty string.
        /// </summary>
        private string GetCheckListBoxStr(byte bits)
        {
            StringBuilder bd = new StringBuilder();
            for (int i = 0; i < 8; i++)
            {
                if ((bits & 1) == 1)
                {
                    bd.Append(string.Format("{0} ", i + 1));
                }
                bits >>= 1;
            }
            return bd.ToString();
        }
        /// <summary>
        /// The combo index is used directly as the index into the five-entry list.
        /// </summary>
        private void cbxChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowModel(listserialmodel[cbxChannel.SelectedIndex]);
        }

        /// <summary>
        /// The "恢复" button drops unsaved editor changes by reloading the stored model for the
        /// current channel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            ShowModel(listserialmodel[cbxChannel.SelectedIndex]);
        }
        /// <summary>
        /// Grid row i shows channel i, so only rows 0 to 4 select a COM entry; setting
        /// SelectedIndex raises SelectedIndexChanged, which loads that channel into the editors.
        /// </summary>
        private void dgvmain_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int crow = dgvmain.CurrentCell.RowIndex;
            if (crow < 0)
            {
                return;
            }
            else if (crow >= 5)
            {
                return;
            }
            else
            {
                this.cbxChannel.SelectedIndex = crow;
            }
        }
        /// <summary>
        /// Stores combo indexes, not the values shown: a chosen baud of 9600 is item 3, so baudrate
        /// becomes 3. A fresh model replaces the list entry, and if anything throws before that
        /// assignment the list stays unchanged.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                CSerialConfigModel model = new CSerialConfigModel();
                model.baudrate = (byte)cbxBaudRate.SelectedIndex;
                model.parity = (byte)cbxParity.SelectedIndex;
                model.databits = (byte)cbxDataBits.SelectedIndex;
                model.stopbit = (byte)cbxStopBit.SelectedIndex;
                model.netchannel = (byte)GetCheckListBox(cbxNetChannel);
                model.serialchannel = (byte)GetCheckListBox(cbxSerialChannel);
                listserialmodel[cbxChannel.SelectedIndex] = model;

                ShowDataTable(cbxChannel.SelectedIndex, model);
            }
            catch (Exception ex)
            {
                MessageBox.Show("参数有误，未保存：" + ex.Message);
            }
        }
        /// <summary>
        /// Saves like Update, then, unless COM5 (index 4) is selected, also stores the same model
        /// object at the next channel and moves the selection there, so repeated clicks copy one
        /// setup forward channel by channel.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                CSerialConfigModel model = new CSerialConfigModel();
                model.baudrate = (byte)cbxBaudRate.SelectedIndex;
                model.parity = (byte)cbxParity.SelectedIndex;
                model.databits = (byte)cbxDataBits.SelectedIndex;
                model.stopbit = (byte)cbxStopBit.SelectedIndex;
                model.netchannel = (byte)GetCheckListBox(cbxNetChannel);
                model.serialchannel = (byte)GetCheckListBox(cbxSerialChannel);
                listserialmodel[cbxChannel.SelectedIndex] = model;
                ShowDataTable(cbxChannel.SelectedIndex, model);
                if (cbxChannel.SelectedIndex < 4)
                {
                    //复制成功自动转到下一个通道
                    listserialmodel[cbxChannel.SelectedIndex + 1] = model;
                    ShowDataTable(cbxChannel.SelectedIndex + 1, model);
                    // Incrementing raises SelectedIndexChanged, which loads the copied model back
                    // into the editors.
                    cbxChannel.SelectedIndex++;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("参数有误，未保存：" + ex.Message);
            }
        }
        /// <summary>
        /// Writes one grid row from a model; a row index outside the grid is ignored, and any
        /// stored index past the end of its combo is shown as item 0, so baudrate 9 shows "1200".
        /// </summary>
        private void ShowDataTable(int dev, CSerialConfigModel model)
        {
            try
            {
                if (dev < 0)
                {
                    return;
                }
                if (dev >= dgvmain.Rows.Count)
                {
                    return;
                }
                this.dgvmain.Rows[dev].Cells["ColChannel"].Value = cbxChannel.Items[dev].ToString();
                this.dgvmain.Rows[dev].Cells["ColBaud"].Value = cbxBaudRate.Items[(model.baudrate < cbxBaudRate.Items.Count) ? model.baudrate : 0].ToString();
                this.dgvmain.Rows[dev].Cells["ColParity"].Value = cbxParity.Items[(model.parity < cbxParity.Items.Count) ? model.parity : 0].ToString();
                this.dgvmain.Rows[dev].Cells["ColDataBits"].Value = cbxDataBits.Items[(model.databits < cbxDataBits.Items.Count) ? model.databits : 0].ToString();
                this.dgvmain.Rows[dev].Cells["ColStopBits"].Value = cbxStopBit.Items[(model.stopbit < cbxStopBit.Items.Count) ? model.stopbit : 0].ToString();
                this.dgvmain.Rows[dev].Cells["ColNetChannel"].Value = GetCheckListBoxStr(model.netchannel);
                this.dgvmain.Rows[dev].Cells["ColSerialChannel"].Value = GetCheckListBoxStr(model.serialchannel);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Uses the same fallback to item 0 as ShowDataTable, so the editors and the grid agree for
        /// out-of-range values; exceptions are swallowed and leave the editors partly updated.
        /// </summary>
        private void ShowModel(CSerialConfigModel model)
        {
            try
            {
                cbxBaudRate.SelectedIndex = (model.baudrate < cbxBaudRate.Items.Count) ? model.baudrate : 0;
                cbxParity.SelectedIndex = (model.parity < cbxParity.Items.Count) ? model.parity : 0;
                cbxDataBits.SelectedIndex = (model.databits < cbxDataBits.Items.Count) ? model.databits : 0;
                cbxStopBit.SelectedIndex = (model.stopbit < cbxStopBit.Items.Count) ? model.stopbit : 0;
                SetCheckListBox(cbxNetChannel, model.netchannel);
                SetCheckListBox(cbxSerialChannel, model.serialchannel);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// A null list is replaced by a new one that is also assigned back to the shared model, so
        /// both keep referring to the same list.
        /// </summary>
        private void ShowInfo()
        {
            try
            {
                listserialmodel = SysRun.svr.clientinfo.model.SerialConfig;
                if (listserialmodel == null)
                {
                    listserialmodel = SysRun.svr.clientinfo.model.SerialConfig = new List<CSerialConfigModel>();
                }
                // Any count other than five discards every existing entry and puts in five default
                // models.
                if (listserialmodel.Count != 5)
                {
                    listserialmodel.Clear();
                    for (int i = 0; i < 5; i++)
                    {
                        listserialmodel.Add(new CSerialConfigModel());
                    }
                }
                // Rows are rebuilt from scratch, so the grid always has exactly five rows in list
                // order.
                dgvmain.Rows.Clear();
                for (int i = 0; i < 5; i++)
                {
                    dgvmain.Rows.Add();
                    ShowDataTable(i, listserialmodel[i]);
                }
                ShowModel(listserialmodel[cbxChannel.SelectedIndex]);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Applies the same five-entry rule as ShowInfo, but a list created here for null is kept
        /// only in this field, not in the shared model.
        /// </summary>
        public List<CSerialConfigModel> UIGetSerialConfigModel()
        {

            if (listserialmodel == null)
            {
                listserialmodel = new List<CSerialConfigModel>();
            }
            if (listserialmodel.Count != 5)
            {
                listserialmodel.Clear();
                for (int i = 0; i < 5; i++)
                {
                    listserialmodel.Add(new CSerialConfigModel());
                }
            }
            return listserialmodel;
        }

        /// <summary>
        /// The button text is the toggle state: when it reads "全选" a click checks every network
        /// channel and changes it to "清空", otherwise it clears them all and changes it back.
        /// </summary>
        private void btnNetClear_Click(object sender, EventArgs e)
        {
            if (btnNetClear.Text == "全选")
            {
                btnNetClear.Text = "清空";
                for (int i = 0; i < cbxNetChannel.Items.Count; i++)
                {
                    cbxNetChannel.SetItemChecked(i, true);
                }
            }
            else
            {
                btnNetClear.Text = "全选";
                for (int i = 0; i < cbxNetChannel.Items.Count; i++)
                {
                    cbxNetChannel.SetItemChecked(i, false);
                }
            }
        }
        /// <summary>
        /// Same toggle for the serial list, whose control and button start hidden and disabled.
        /// </summary>
        private void btnSerialClear_Click(object sender, EventArgs e)
        {
            if (btnSerialClear.Text == "全选")
            {
                btnSerialClear.Text = "清空";
                for (int i = 0; i < cbxSerialChannel.Items.Count; i++)
                {
                    cbxSerialChannel.SetItemChecked(i, true);
                }
            }
            else
            {
                btnSerialClear.Text = "全选";
                for (int i = 0; i < cbxSerialChannel.Items.Count; i++)
                {
                    cbxSerialChannel.SetItemChecked(i, false);
                }
            }
        }
        /// <summary>
        /// Read and write are not done here; subscribers get the string "read" or "write" and do
        /// the transfer.
        /// </summary>
        public delegate void WROprHandler(string opr);
        public event WROprHandler wroprevent;

        /// <summary>
        /// Does nothing when there is no subscriber.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            if (wroprevent != null)
            {
                wroprevent("write");
            }
        }

        /// <summary>
        /// Like btnWrite_Click but passes "read".
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            if (wroprevent != null)
            {
                wroprevent("read");
            }
        }

    }
}
