/*
 * Port settings dialog. The constructor fills the controls from the port singleton's current
 * PortParameter; OK builds a new PortParameter from them and passes it to PortOpen. DialogResult
 * becomes OK only when PortOpen returns true, so a failed open keeps the dialog up. Camera Link
 * choices come from the singleton's parallel manufacturer and port-ID arrays, and prefix, suffix
 * and separator are copied over unchanged.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace PortControl
{
	/// <summary>
	/// The port settings dialog. OK opens the port with the chosen settings and closes once that
	/// succeeds; Cancel leaves everything as it was.
	/// </summary>
	public class FormPortControl : Form
	{
		//PortOpenが対応しているボーレート
		private static readonly int[] BAUDRATES = { 9600, 19200, 38400, 57600, 115200, 230400, 460800, 921600 };

		private RadioButton rdoComm;
		private RadioButton rdoClAllSerial;
		private ComboBox cmbCommPort;
		private ComboBox cmbClPort;
		private ComboBox cmbBaudRate;
		private NumericUpDown numHsTimeOut;
		private Button btnOK;
		private Button btnCancel;

		public FormPortControl()
		{
			InitializeComponent();

			//現在の設定を表示
			ClassPortControl pc = ClassPortControl.Instance;
			PortParameter pm = pc.Param;

			cmbCommPort.Items.AddRange(SerialPort.GetPortNames());
			// The combo is editable, so a stored name is shown even when GetPortNames no longer
			// lists it.
			cmbCommPort.Text = pm.strPortName;

			for (int i = 0; i < pc.m_iNumPorts; i++)
				cmbClPort.Items.Add(pc.m_strAllManufacture[i] + " " + pc.m_strAllPortId[i]);
			// An out-of-range stored index falls back to the first port, e.g. iIndex 3 with two
			// ports selects 0.
			if (pm.iIndex >= 0 && pm.iIndex < cmbClPort.Items.Count)
				cmbClPort.SelectedIndex = pm.iIndex;
			else if (cmbClPort.Items.Count > 0)
				cmbClPort.SelectedIndex = 0;
			// Camera Link ポートが無ければ選べない
			rdoClAllSerial.Enabled = (cmbClPort.Items.Count > 0);

			// A saved Camera Link choice still falls back to COM when no Camera Link port is
			// listed.
			if (pm.iSelectPort == PortParameter.CL_ALL_SERIAL && rdoClAllSerial.Enabled)
				rdoClAllSerial.Checked = true;
			else
				rdoComm.Checked = true;

			int iBaud = Array.IndexOf(BAUDRATES, pm.iBaudRate);
			// An unlisted stored rate, e.g. 4800, gives -1 here and shows 9600.
			cmbBaudRate.SelectedIndex = (iBaud < 0) ? 0 : iBaud;

			// Clamped to 1..600000 because NumericUpDown throws when Value is set outside its
			// range.
			numHsTimeOut.Value = Math.Max(numHsTimeOut.Minimum, Math.Min(numHsTimeOut.Maximum, pm.iHsTimeOut));
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			ClassPortControl pc = ClassPortControl.Instance;
			PortParameter pm = new PortParameter();

			pm.iSelectPort = rdoClAllSerial.Checked ? PortParameter.CL_ALL_SERIAL : PortParameter.COMM;
			pm.strPortName = cmbCommPort.Text;
			pm.iBaudRate = BAUDRATES[cmbBaudRate.SelectedIndex];
			pm.iHsTimeOut = (int)numHsTimeOut.Value;
			if (pm.iSelectPort == PortParameter.CL_ALL_SERIAL)
			{
				// Index and names are filled only for Camera Link; for COM they keep whatever the
				// new PortParameter starts with.
				pm.iIndex = cmbClPort.SelectedIndex;
				pm.strManuName = pc.m_strAllManufacture[pm.iIndex];
				pm.strPortID = pc.m_strAllPortId[pm.iIndex];
			}
			//プレフィックス、サフィックス、セパレータはそのまま
			pm.cPreFix = pc.Param.cPreFix;
			pm.cSufFix = pc.Param.cSufFix;
			pm.cSeparator = pc.Param.cSeparator;

			if (pc.PortOpen(pm))
				DialogResult = DialogResult.OK;
		}

		private void rdoPort_CheckedChanged(object sender, EventArgs e)
		{
			// Only the combo of the checked port type can be edited.
			cmbCommPort.Enabled = rdoComm.Checked;
			cmbClPort.Enabled = rdoClAllSerial.Checked;
		}

		private void InitializeComponent()
		{
			Label label1 = new Label();
			Label label2 = new Label();
			this.rdoComm = new RadioButton();
			this.rdoClAllSerial = new RadioButton();
			this.cmbCommPort = new ComboBox();
			this.cmbClPort = new ComboBox();
			this.cmbBaudRate = new ComboBox();
			this.numHsTimeOut = new NumericUpDown();
			this.btnOK = new Button();
			this.btnCancel = new Button();
			((System.ComponentModel.ISupportInitialize)(this.numHsTimeOut)).BeginInit();
			this.SuspendLayout();
			// 
			// rdoComm
			// 
			this.rdoComm.Location = new Point(12, 12);
			this.rdoComm.Name = "rdoComm";
			this.rdoComm.Size = new Size(120, 20);
			this.rdoComm.Text = "COM port";
			this.rdoComm.CheckedChanged += new EventHandler(this.rdoPort_CheckedChanged);
			// 
			// cmbCommPort
			// 
			this.cmbCommPort.Location = new Point(140, 12);
			this.cmbCommPort.Name = "cmbCommPort";
			this.cmbCommPort.Size = new Size(200, 20);
			// 
			// rdoClAllSerial
			// 
			this.rdoClAllSerial.Location = new Point(12, 40);
			this.rdoClAllSerial.Name = "rdoClAllSerial";
			this.rdoClAllSerial.Size = new Size(120, 20);
			this.rdoClAllSerial.Text = "Camera Link port";
			this.rdoClAllSerial.CheckedChanged += new EventHandler(this.rdoPort_CheckedChanged);
			// 
			// cmbClPort
			// 
			this.cmbClPort.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbClPort.Location = new Point(140, 40);
			this.cmbClPort.Name = "cmbClPort";
			this.cmbClPort.Size = new Size(200, 20);
			// 
			// label1
			// 
			label1.Location = new Point(12, 72);
			label1.Size = new Size(120, 20);
			label1.Text = "Baudrate";
			// 
			// cmbBaudRate
			// 
			this.cmbBaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
			foreach (int iRate in BAUDRATES)
				this.cmbBaudRate.Items.Add(iRate.ToString());
			this.cmbBaudRate.Location = new Point(140, 72);
			this.cmbBaudRate.Name = "cmbBaudRate";
			this.cmbBaudRate.Size = new Size(100, 20);
			// 
			// label2
			// 
			label2.Location = new Point(12, 100);
			label2.Size = new Size(120, 20);
			label2.Text = "Timeout (ms)";
			// 
			// numHsTimeOut
			// 
			this.numHsTimeOut.Location = new Point(140, 100);
			this.numHsTimeOut.Maximum = 600000;
			this.numHsTimeOut.Minimum = 1;
			this.numHsTimeOut.Name = "numHsTimeOut";
			this.numHsTimeOut.Size = new Size(100, 20);
			// 
			// btnOK
			// 
			this.btnOK.Location = new Point(184, 136);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 23);
			this.btnOK.Text = "OK";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(265, 136);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 23);
			this.btnCancel.Text = "Cancel";
			// 
			// FormPortControl
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(352, 171);
			this.Controls.AddRange(new Control[] {
				this.rdoComm, this.cmbCommPort, this.rdoClAllSerial, this.cmbClPort,
				label1, this.cmbBaudRate, label2, this.numHsTimeOut, this.btnOK, this.btnCancel });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormPortControl";
			this.ShowInTaskbar = false;
			this.Text = "Port Setting";
			((System.ComponentModel.ISupportInitialize)(this.numHsTimeOut)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
