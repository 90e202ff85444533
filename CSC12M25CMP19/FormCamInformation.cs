/*
 * Builds a dialog of label and read-only text box rows in code, one row per entry of CAPTIONS, and
 * fills the boxes when the form is first shown. The Shown handler calls the camera singleton's
 * string getters in the same order as CAPTIONS, so one index i ties each caption, box and getter
 * together. Reading stops at the first getter that returns nonzero, which leaves that box and
 * every later box empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CSC12M25CMP19
{
    /// <summary>
    /// Camera information: reads the camera's name and version strings when it is shown.
    /// </summary>
    public class FormCamInformation : Form
    {
        /// <summary>
        /// Shared signature of the camera getters: str receives the text, and a nonzero return is
        /// treated as failure.
        /// </summary>
        private delegate int GetStringDelegate(ref string str);

        /// <summary>
        /// The order must match the getters array in FormCamInformation_Shown, since both are
        /// indexed by the same i; the count also sets the number of rows and the form height.
        /// </summary>
        private static readonly string[] CAPTIONS = {
            "Vendor name", "Camera name", "Serial number", "Firmware version",
            "FPGA1 version", "FPGA2 version", "CPLD1 version", "Register map version" };

        private TextBox[] m_tbValue = new TextBox[CAPTIONS.Length];
        private Button btnOK;

        public FormCamInformation()
        {
            for (int i = 0; i < CAPTIONS.Length; i++)
            {
                Label label = new Label();
                // Rows are 26 pixels apart and each label sits 3 pixels below its box, e.g. row 2
                // has its label at y=67 and its box at y=64.
                label.Location = new Point(12, 15 + i * 26);
                label.Size = new Size(130, 16);
                label.Text = CAPTIONS[i];

                m_tbValue[i] = new TextBox();
                m_tbValue[i].Location = new Point(148, 12 + i * 26);
                m_tbValue[i].Name = "tbInformation" + i;
                m_tbValue[i].ReadOnly = true;
                m_tbValue[i].Size = new Size(220, 19);

                this.Controls.Add(label);
                this.Controls.Add(m_tbValue[i]);
            }

            this.btnOK = new Button();
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(293, 20 + CAPTIONS.Length * 26);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.Controls.Add(this.btnOK);

            this.AcceptButton = this.btnOK;
            this.ClientSize = new Size(380, 55 + CAPTIONS.Length * 26);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCamInformation";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Camera Information";
            this.Shown += new EventHandler(this.FormCamInformation_Shown);
        }

        private void FormCamInformation_Shown(object sender, EventArgs e)
        {
            ClassCSC12M25CMP19 cam = ClassCSC12M25CMP19.Instance;
            GetStringDelegate[] getters = {
                cam.GetVendorName, cam.GetCameraName, cam.GetSerialNumber, cam.GetFirmVersion,
                cam.GetFPGA1Version, cam.GetFPGA2Version, cam.GetCPLD1Version, cam.GetRegmapVersion };

            for (int i = 0; i < getters.Length; i++)
            {
                string str = "";
                // Reading stops at the first failure, which has shown its own message.
                if (getters[i](ref str) != 0)
                {
                    return;
                }
                // Trailing NUL padding in the returned string is stripped so it does not reach the
                // box.
                m_tbValue[i].Text = str.TrimEnd('\0');
                // Update paints each box at once, so values appear one by one while the handler is
                // still reading.
                m_tbValue[i].Update();
            }
        }
    }
}
