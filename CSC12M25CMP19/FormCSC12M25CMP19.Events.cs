/*
 * Event handlers for the form: they copy control values into calls on the shared
 * ClassCSC12M25CMP19.Instance object and read its values back into the controls. Most of these
 * calls return an int code, and the handlers refresh or update controls only when it is 0. The tab
 * Enter handlers pull the current settings when a tab is opened, while the Click, Scroll and
 * SelectionChangeCommitted handlers push single settings. The WOI handlers find 28 numbered sets
 * of controls by name and map them to bits of an enable mask. The FPN save runs on a worker thread
 * while the UI thread polls a shared flag and shows progress.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Reflection;
using System.Diagnostics;

namespace CSC12M25CMP19
{
    /// <summary>
    /// Summary description for FormCSC12M25CMP19.
    /// </summary>
    public partial class FormCSC12M25CMP19 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Lets the gain box accept only digits and Backspace. Enter applies the typed value to
        /// both the scroll bar and the instance.
        /// </summary>
        private void textBoxGain_KeyPress(object sender,
                                             KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    // A non-numeric or empty text makes int.Parse throw, and so does a value
                    // outside the scroll bar's Minimum and Maximum when Value is set. Either way
                    // the empty catch ends the step before SetGain, so the instance receives
                    // nothing.
                    int GainValue = int.Parse(textBoxGain.Text);
                    // The scroll bar is set before SetGain, so the range check on Value also acts
                    // as the only bound on what reaches the instance.
                    hScrollBarGain.Value = GainValue;
                    ClassCSC12M25CMP19.Instance.SetGain(GainValue);
                }
                catch
                {
                }
            }
            else if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                // 0x08 is Backspace; it is let through so the user can still delete digits, while
                // every other non-digit is swallowed.
                if (e.KeyChar != 0x08)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Has the same digit filter and Enter handling as the gain box, applied to the setup
        /// value.
        /// </summary>
        private void textBoxSetup_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    int SetupValue = int.Parse(textBoxSetup.Text);
                    // As with gain, an out-of-range value throws here and SetSetup is skipped.
                    hScrollBarSetup.Value = SetupValue;
                    ClassCSC12M25CMP19.Instance.SetSetup(SetupValue);
                }
                catch
                {
                }

            }
            else if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != 0x08)
                {
                    e.Handled = true;
                }
            }
        }

        private void chkPixelDefect_Click(object sender, System.EventArgs e)
        {
            ClassCSC12M25CMP19.Instance.SetPixelDefect(chkPixelDefect.Checked);
        }

        private void btnPixdefEdit_Click(object sender, System.EventArgs e)
        {
            FormPixdefEdit Dialog = new FormPixdefEdit();
            Dialog.ShowDialog();
            Dialog.Dispose();
        }

        /// <summary>
        /// Shared Click handler for the three image-output radio buttons: OFF sends 0, ON sends 1
        /// and TP sends 2. If none of them is checked, nothing is sent.
        /// </summary>
        private void radioButtonImageOutput_Click(object sender, System.EventArgs e)
        {
            if (this.rdoImageOFF.Checked)
            {
                ClassCSC12M25CMP19.Instance.SetImageOutput(0);
            }
            else if (this.rdoImageON.Checked)
            {
                ClassCSC12M25CMP19.Instance.SetImageOutput(1);
            }
            else if (this.rdoImageTP.Checked)
            {
                ClassCSC12M25CMP19.Instance.SetImageOutput(2);
            }
        }

        /// <summary>
        /// Maps the checked bit-depth button to the number passed on: 8, 10, or 24 for rdoBitEx8.
        /// </summary>
        private void radioButtonBitDepth_Click(object sender, System.EventArgs e)
        {
            if (this.rdoBit8.Checked)
            {
                ClassCSC12M25CMP19.Instance.SetBitDepth(8);
            }
            else if (this.rdoBit10.Checked)
            {
                ClassCSC12M25CMP19.Instance.SetBitDepth(10);
            }
            else if (this.rdoBitEx8.Checked)
            {
                ClassCSC12M25CMP19.Instance.SetBitDepth(24);
            }
        }

        /// <summary>
        /// Bank index 0 disables Save and Reset, but Load stays usable for every index.
        /// </summary>
        private void comboBoxMemBank_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            if (comboBoxMemBank.SelectedIndex == 0)
            {
                this.buttonMemSave.Enabled = false;
                this.buttonMemReset.Enabled = false;
            }
            else
            {
                this.buttonMemSave.Enabled = true;
                this.buttonMemReset.Enabled = true;
            }
        }

        /// <summary>
        /// After a successful save, GetMemBankInfo re-reads the bank information so the display
        /// matches the stored state.
        /// </summary>
        private void buttonMemSave_Click(object sender, System.EventArgs e)
        {
            int MemBankNumber = comboBoxMemBank.SelectedIndex;
            int iRetCode;
            iRetCode = ClassCSC12M25CMP19.Instance.SaveMemBank(MemBankNumber);
            if (iRetCode == 0)
            {
                GetMemBankInfo();
            }
        }

        private void buttonMemLoad_Click(object sender, System.EventArgs e)
        {
            int MemBankNumber = comboBoxMemBank.SelectedIndex;
            int iRetCode;
            // After a successful load, both the bank information and the basic register tab are
            // re-read, because loading a bank changes the active settings.
            iRetCode = ClassCSC12M25CMP19.Instance.LoadMemBank(MemBankNumber);
            if (iRetCode == 0)
            {
                GetMemBankInfo();
                GetBasicRegisterTabsParameter();
            }
        }

        private void buttonMemReset_Click(object sender, System.EventArgs e)
        {
            int MemBankNumber = comboBoxMemBank.SelectedIndex;
            int iRetCode;
            iRetCode = ClassCSC12M25CMP19.Instance.ResetMemBank(MemBankNumber);
            if (iRetCode == 0)
            {
                GetMemBankInfo();
            }
        }

        /// <summary>
        /// The combo's SelectedIndex is passed straight through as the shutter mode, so the item
        /// order must match the mode numbers.
        /// </summary>
        private void comboBoxShutterMode_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            int Mode = comboBoxShutterMode.SelectedIndex;
            ClassCSC12M25CMP19.Instance.SetShutterMode(Mode);
        }

        /// <summary>
        /// Both text boxes are parsed before anything is written, so a bad value in either box
        /// sends nothing.
        /// </summary>
        private void btnShutterSpeedApply_Click(object sender, System.EventArgs e)
        {
            uint Numerator;
            uint Denominator;
            if (!uint.TryParse(this.tbShutterSpeedNume.Text, out Numerator) ||
                !uint.TryParse(this.tbShutterSpeedDeno.Text, out Denominator))
            {
                return;
            }
            int iRetCode;
            // The denominator is written only when the numerator was accepted (return code 0); the
            // denominator's own return code is not checked further.
            iRetCode = ClassCSC12M25CMP19.Instance.SetShutterSpeedNumerator(Numerator);
            if (iRetCode != 0)
            {
                return;
            }
            iRetCode = ClassCSC12M25CMP19.Instance.SetShutterSpeedDenominator(Denominator);
        }

        /// <summary>
        /// Shared by both shutter-speed boxes: Enter moves focus to Apply and runs its handler
        /// directly, and other keys use the same digit-and-Backspace filter as the gain box.
        /// </summary>
        private void tbShutterSpeed_KeyPress(object sender,
                                             KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.btnShutterSpeedApply.Focus();
                btnShutterSpeedApply_Click(sender, e);
            }
            else if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != 0x08)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Fix sends 0 and Pulse sends 1; if neither is checked, nothing is sent.
        /// </summary>
        private void radioButtonRtsMode_Click(object sender, System.EventArgs e)
        {
            if (this.rdoRtsModeFix.Checked)
            {
                ClassCSC12M25CMP19.Instance.SetRtsMode(0);
            }
            else if (this.rdoRtsModePulse.Checked)
            {
                ClassCSC12M25CMP19.Instance.SetRtsMode(1);
            }
        }

        /// <summary>
        /// Negative sends 0 and Positive sends 1.
        /// </summary>
        private void radioButtonTriggerPolarity_Click(object sender, System.EventArgs e)
        {
            if (this.rdoTriggerPolarityNega.Checked)
            {
                ClassCSC12M25CMP19.Instance.SetTriggerPolarity(0);
            }
            else if (this.rdoTriggerPolarityPosi.Checked)
            {
                ClassCSC12M25CMP19.Instance.SetTriggerPolarity(1);
            }
        }

        /// <summary>
        /// Builds one test-pattern code from the combo index plus single-bit flags. For example,
        /// index 2 with vertical direction and reverse on gives 2 + 8 + 128 = 138. Indexes 0 to 7
        /// fit below the 8 flag; a larger index would carry into the flag bits.
        /// </summary>
        private void controlTestPattern_Click(object sender, System.EventArgs e)
        {
            int Mode = 0;
            Mode += this.cmbTestPatternMode.SelectedIndex;

            if (this.rdoTestPatternDirectionV.Checked)
            {
                Mode += 8;
            }

            if (this.chkTestPatternLine.Checked)
            {
                Mode += 16;
            }

            if (this.chkTestPatternCenter.Checked)
            {
                Mode += 32;
            }

            if (this.chkTestPatternChar.Checked)
            {
                Mode += 64;
            }

            if (this.rdoTestPatternReverseON.Checked)
            {
                Mode += 128;
            }

            ClassCSC12M25CMP19.Instance.SetTestPattern(Mode);
        }

        /// <summary>
        /// Shows a wait cursor while the text boxes are blanked and the scan settings are read from
        /// the instance, then puts the saved cursor back.
        /// </summary>
        private void tabPage2_Enter(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor OldCursor = System.Windows.Forms.Cursor.Current;

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // Clearing first means that areas which are not re-read (disabled bits, or a non-WOI
            // scan mode) show empty boxes instead of stale values.
            ClearWoiTextBox();
            GetScanTabsParameter();

            this.Cursor = OldCursor;
        }

        /// <summary>
        /// Blanks all four text boxes (H start, V start, width, height) for each of the 28 areas, 0
        /// through 27.
        /// </summary>
        private void ClearWoiTextBox()
        {
            this.tbWoiHStart0.Text = "";
            this.tbWoiHStart1.Text = "";
            this.tbWoiHStart2.Text = "";
            this.tbWoiHStart3.Text = "";
            this.tbWoiHStart4.Text = "";
            this.tbWoiHStart5.Text = "";
            this.tbWoiHStart6.Text = "";
            this.tbWoiHStart7.Text = "";
            this.tbWoiHStart8.Text = "";
            this.tbWoiHStart9.Text = "";
            this.tbWoiHStart10.Text = "";
            this.tbWoiHStart11.Text = "";
            this.tbWoiHStart12.Text = "";
            this.tbWoiHStart13.Text = "";
            this.tbWoiHStart14.Text = "";
            this.tbWoiHStart15.Text = "";
            this.tbWoiHStart16.Text = "";
            this.tbWoiHStart17.Text = "";
            this.tbWoiHStart18.Text = "";
            this.tbWoiHStart19.Text = "";
            this.tbWoiHStart20.Text = "";
            this.tbWoiHStart21.Text = "";
            this.tbWoiHStart22.Text = "";
            this.tbWoiHStart23.Text = "";
            this.tbWoiHStart24.Text = "";
            this.tbWoiHStart25.Text = "";
            this.tbWoiHStart26.Text = "";
            this.tbWoiHStart27.Text = "";
            this.tbWoiVStart0.Text = "";
            this.tbWoiVStart1.Text = "";
            this.tbWoiVStart2.Text = "";
            this.tbWoiVStart3.Text = "";
            this.tbWoiVStart4.Text = "";
            this.tbWoiVStart5.Text = "";
            this.tbWoiVStart6.Text = "";
            this.tbWoiVStart7.Text = "";
            this.tbWoiVStart8.Text = "";
            this.tbWoiVStart9.Text = "";
            this.tbWoiVStart10.Text = "";
            this.tbWoiVStart11.Text = "";
            this.tbWoiVStart12.Text = "";
            this.tbWoiVStart13.Text = "";
            this.tbWoiVStart14.Text = "";
            this.tbWoiVStart15.Text = "";
            this.tbWoiVStart16.Text = "";
            this.tbWoiVStart17.Text = "";
            this.tbWoiVStart18.Text = "";
            this.tbWoiVStart19.Text = "";
            this.tbWoiVStart20.Text = "";
            this.tbWoiVStart21.Text = "";
            this.tbWoiVStart22.Text = "";
            this.tbWoiVStart23.Text = "";
            this.tbWoiVStart24.Text = "";
            this.tbWoiVStart25.Text = "";
            this.tbWoiVStart26.Text = "";
            this.tbWoiVStart27.Text = "";
            this.tbWoiWidth0.Text = "";
            this.tbWoiWidth1.Text = "";
            this.tbWoiWidth2.Text = "";
            this.tbWoiWidth3.Text = "";
            this.tbWoiWidth4.Text = "";
            this.tbWoiWidth5.Text = "";
            this.tbWoiWidth6.Text = "";
            this.tbWoiWidth7.Text = "";
            this.tbWoiWidth8.Text = "";
            this.tbWoiWidth9.Text = "";
            this.tbWoiWidth10.Text = "";
            this.tbWoiWidth11.Text = "";
            this.tbWoiWidth12.Text = "";
            this.tbWoiWidth13.Text = "";
            this.tbWoiWidth14.Text = "";
            this.tbWoiWidth15.Text = "";
            this.tbWoiWidth16.Text = "";
            this.tbWoiWidth17.Text = "";
            this.tbWoiWidth18.Text = "";
            this.tbWoiWidth19.Text = "";
            this.tbWoiWidth20.Text = "";
            this.tbWoiWidth21.Text = "";
            this.tbWoiWidth22.Text = "";
            this.tbWoiWidth23.Text = "";
            this.tbWoiWidth24.Text = "";
            this.tbWoiWidth25.Text = "";
            this.tbWoiWidth26.Text = "";
            this.tbWoiWidth27.Text = "";
            this.tbWoiHeight0.Text = "";
            this.tbWoiHeight1.Text = "";
            this.tbWoiHeight2.Text = "";
            this.tbWoiHeight3.Text = "";
            this.tbWoiHeight4.Text = "";
            this.tbWoiHeight5.Text = "";
            this.tbWoiHeight6.Text = "";
            this.tbWoiHeight7.Text = "";
            this.tbWoiHeight8.Text = "";
            this.tbWoiHeight9.Text = "";
            this.tbWoiHeight10.Text = "";
            this.tbWoiHeight11.Text = "";
            this.tbWoiHeight12.Text = "";
            this.tbWoiHeight13.Text = "";
            this.tbWoiHeight14.Text = "";
            this.tbWoiHeight15.Text = "";
            this.tbWoiHeight16.Text = "";
            this.tbWoiHeight17.Text = "";
            this.tbWoiHeight18.Text = "";
            this.tbWoiHeight19.Text = "";
            this.tbWoiHeight20.Text = "";
            this.tbWoiHeight21.Text = "";
            this.tbWoiHeight22.Text = "";
            this.tbWoiHeight23.Text = "";
            this.tbWoiHeight24.Text = "";
            this.tbWoiHeight25.Text = "";
            this.tbWoiHeight26.Text = "";
            this.tbWoiHeight27.Text = "";
        }

        /// <summary>
        /// Reads the scan mode and selects it in the combo. The WOI group is enabled and filled
        /// only for mode 1; any other mode disables it. If the read fails, the controls are left as
        /// they were.
        /// </summary>
        private void GetScanTabsParameter()
        {
            int Mode = 0;
            int iRetCode = ClassCSC12M25CMP19.Instance.GetScanMode(ref Mode);
            if (iRetCode != 0)
            {
                return;
            }

            this.cmbScanMode.SelectedIndex = Mode;

            if (Mode == 1)
            {
                this.groupBoxWoi.Enabled = true;
                GetWoiParameter();
            }
            else
            {
                this.groupBoxWoi.Enabled = false;
            }
        }

        /// <summary>
        /// Reads the 28-bit enable mask and checks one box per bit. For example, Enable = 5 checks
        /// areas 0 and 2, and only those areas are read. The WOI bank is read afterwards; a failure
        /// in either read stops the method at that point.
        /// </summary>
        private void GetWoiParameter()
        {
            int Enable = 0;
            int iRetCode;
            iRetCode = ClassCSC12M25CMP19.Instance.GetWoiAreaEnable(ref Enable);
            if (iRetCode != 0)
            {
                return;
            }

            for (int i = 0; i < 28; i++)
            {
                string strName;
                Control[] ctr;
                strName = string.Format("chkWoiNumber{0:D}", i);
                // Controls.Find with true searches nested containers, and index 0 assumes that
                // exactly such a named control exists.
                ctr = this.Controls.Find(strName, true);

                int iCheckFlag = Enable & (1 << i);

                if (iCheckFlag != 0)
                {
                    ((CheckBox)ctr[0]).Checked = true;
                    ReadWoiArea(i);
                    changeTextBoxColor(i, true);
                }
                else
                {
                    ((CheckBox)ctr[0]).Checked = false;
                    changeTextBoxColor(i, false); 
                }
            }

            // The bank read is skipped when the enable read fails, because of the early return
            // above.
            int Bank = 0;
            iRetCode = ClassCSC12M25CMP19.Instance.GetWoiBank(ref Bank);
            if (iRetCode != 0)
            {
                return;
            }

            // Bank index 0 disables Save, matching the rule in
            // cmbWoiBank_SelectionChangeCommitted.
            this.cmbWoiBank.SelectedIndex = Bank;

            if (Bank == 0)
            {
                this.btnWoiBankSave.Enabled = false;
            }
            else
            {
                this.btnWoiBankSave.Enabled = true;
            }
        }

        #region WOI  EVENT

        /// <summary>
        /// Disables the combo while the new mode is applied and the WOI values are reloaded, then
        /// re-enables it on both the failure path and the success path.
        /// </summary>
        private void cmbScanMode_SelectionChangeCommitted(object sender,
                                                            System.EventArgs e)
        {
            this.cmbScanMode.Enabled = false;

            int Mode = this.cmbScanMode.SelectedIndex;

            int iRetCode = ClassCSC12M25CMP19.Instance.SetScanMode(Mode);
            if (iRetCode != 0)
            {
                this.cmbScanMode.Enabled = true;
                return;
            }

            if (Mode == 1)
            {
                this.groupBoxWoi.Enabled = true;
                GetWoiParameter();
            }
            else
            {
                this.groupBoxWoi.Enabled = false;
            }
            this.cmbScanMode.Enabled = true;
            this.cmbScanMode.Focus();
        }

        #region WOI Area

        /// <summary>
        /// Puts "---" into the area's four boxes and repaints them, then asks the instance for the
        /// rectangle. If that read fails, the "---" placeholders stay, which marks the area as
        /// unread.
        /// </summary>
        private void ReadWoiArea(int Number)
        {
            string strName;
            Control[] ctr;
            strName = string.Format("tbWoiHStart{0:D}", Number);
            ctr = this.Controls.Find(strName, true);
            ((TextBox)ctr[0]).Text = "---";

            strName = string.Format("tbWoiVStart{0:D}", Number);
            ctr = this.Controls.Find(strName, true);
            ((TextBox)ctr[0]).Text = "---";

            strName = string.Format("tbWoiWidth{0:D}", Number);
            ctr = this.Controls.Find(strName, true);
            ((TextBox)ctr[0]).Text = "---";

            strName = string.Format("tbWoiHeight{0:D}", Number);
            ctr = this.Controls.Find(strName, true);
            ((TextBox)ctr[0]).Text = "---";

            // Update forces the placeholders to paint before the read, which may take time, since
            // the UI thread is busy until it returns.
            this.Update();
            System.Drawing.Rectangle Area = new Rectangle();
            int iRetCode = ClassCSC12M25CMP19.Instance.GetWoiArea(Number,
                                                                    ref Area);
            if (iRetCode != 0)
            {
                return;
            }

            strName = string.Format("tbWoiHStart{0:D}", Number);
            ctr = this.Controls.Find(strName, true);
            ((TextBox)ctr[0]).Text = Area.X.ToString();

            strName = string.Format("tbWoiVStart{0:D}", Number);
            ctr = this.Controls.Find(strName, true);
            ((TextBox)ctr[0]).Text = Area.Y.ToString();

            strName = string.Format("tbWoiWidth{0:D}", Number);
            ctr = this.Controls.Find(strName, true);
            ((TextBox)ctr[0]).Text = Area.Width.ToString();

            strName = string.Format("tbWoiHeight{0:D}", Number);
            ctr = this.Controls.Find(strName, true);
            ((TextBox)ctr[0]).Text = Area.Height.ToString();
        }

        /// <summary>
        /// Parses the area's four boxes into a Rectangle and sends it. A parse failure (including
        /// "---" or empty text) throws into the empty catch, so nothing is sent.
        /// </summary>
        private void WriteWoiArea(int Number)
        {
            try
            {
                System.Drawing.Rectangle Area = new Rectangle();
                string strName;
                Control[] ctr;
                strName = string.Format("tbWoiHStart{0:D}", Number);
                ctr = this.Controls.Find(strName, true);
                Area.X = int.Parse(((TextBox)ctr[0]).Text);

                strName = string.Format("tbWoiVStart{0:D}", Number);
                ctr = this.Controls.Find(strName, true);
                Area.Y = int.Parse(((TextBox)ctr[0]).Text);

                strName = string.Format("tbWoiWidth{0:D}", Number);
                ctr = this.Controls.Find(strName, true);
                Area.Width = int.Parse(((TextBox)ctr[0]).Text);

                strName = string.Format("tbWoiHeight{0:D}", Number);
                ctr = this.Controls.Find(strName, true);
                Area.Height = int.Parse(((TextBox)ctr[0]).Text);

                int iRetCode = ClassCSC12M25CMP19.Instance.SetWoiArea(Number,
                                                                        Area);
                if (iRetCode != 0)
                {
                    return;
                }

                // WoiUpdate is called only after SetWoiArea reports success.
                ClassCSC12M25CMP19.Instance.WoiUpdate();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The area number comes from the button name. For example, "btnWoiRead12" becomes "12"
        /// after Replace, and then 12, so the name must end in the number.
        /// </summary>
        private void buttonWoiAreaRead_Cliced(object sender,
                                                System.EventArgs e)
        {
            System.Windows.Forms.Button btnCtr = sender as Button;
            string strName = btnCtr.Name;
            strName = strName.Replace("btnWoiRead", "");

            int Number = int.Parse(strName);

            ReadWoiArea(Number);
        }

        private void buttonWoiAreaWrite_Cliced(object sender,
                                                System.EventArgs e)
        {
            System.Windows.Forms.Button btnCtr = sender as Button;
            string strName = btnCtr.Name;

            strName = strName.Replace("btnWoiWrite", "");

            int Number = int.Parse(strName);

            WriteWoiArea(Number);
        }

        /// <summary>
        /// Updates the toggled area's display, then rebuilds the whole enable mask from all 28
        /// boxes instead of flipping one bit. For example, boxes 0 and 3 checked gives 1 + 8 = 9.
        /// </summary>
        private void checkWoiEnable_Cliced(object sender,
                                            System.EventArgs e)
        {
            System.Windows.Forms.CheckBox chkCtr = sender as CheckBox;
            string strName = chkCtr.Name;

            strName = strName.Replace("chkWoiNumber", "");

            int Number = int.Parse(strName);

            if (chkCtr.Checked)
            {
                // A newly enabled area is re-read so its boxes show current values.
                ReadWoiArea(Number);
                changeTextBoxColor(Number, true);
            }
            else
            {
                changeTextBoxColor(Number, false);
            }

            // Check Box
            int Enable = 0;
            for (int i = 0; i < 28; i++)
            {
                string strCtrName;
                Control[] ctr;
                strCtrName = string.Format("chkWoiNumber{0:D}", i);
                ctr = this.Controls.Find(strCtrName, true);
                
                if (((CheckBox)ctr[0]).Checked)
                {
                    Enable |= (1 << i);
                }
            }
            ClassCSC12M25CMP19.Instance.SetWoiAreaEnable(Enable);
        }

        #endregion

        #region WOI Data Bank

        /// <summary>
        /// Index 0 disables WOI bank save; every other index enables it.
        /// </summary>
        private void cmbWoiBank_SelectionChangeCommitted(object sender,
                                                            System.EventArgs e)
        {
            int Bank = this.cmbWoiBank.SelectedIndex;
            if (Bank == 0)
            {
                this.btnWoiBankSave.Enabled = false;
            }
            else
            {
                this.btnWoiBankSave.Enabled = true;
            }
        }

        /// <summary>
        /// Save sends the bank index with 128 added, which sets bit 7. For example, index 2 is sent
        /// as 130; Load sends the plain index.
        /// </summary>
        private void btnWoiBankSave_Click(object sender,
                                            System.EventArgs e)
        {
            int Bank = this.cmbWoiBank.SelectedIndex;
            Bank += 128;

            ClassCSC12M25CMP19.Instance.SetWoiBank(Bank);
        }

        /// <summary>
        /// After the bank is selected, the text boxes are blanked and the scan and WOI settings are
        /// re-read so the display follows the loaded bank.
        /// </summary>
        private void btnWoiBankLoad_Click(object sender,
                                            System.EventArgs e)
        {
            int Bank = this.cmbWoiBank.SelectedIndex;
            ClassCSC12M25CMP19.Instance.SetWoiBank(Bank);
            ClearWoiTextBox();
            GetScanTabsParameter();
        }

        #endregion

        #endregion

        private void changeTextBoxColor(int number,
                                        bool flg)
        {
        }
        
        /// <summary>
        /// Opening this tab re-reads all the function settings below.
        /// </summary>
        private void tabPage3_Enter(object sender, System.EventArgs e)
        {
            GetExFanctionTabsParameter();
        }

        /// <summary>
        /// Reads the settings in a fixed order. The first failed read returns, so that control and
        /// the ones after it keep their previous values. bRetFlag is reused for each boolean read.
        /// </summary>
        private void GetExFanctionTabsParameter()
        {
            int iRetCode;
            bool bRetFlag = true;
            int BankNumber = 0;

            iRetCode = ClassCSC12M25CMP19.Instance.GetGrayLevelCorrection(
                    ref bRetFlag);
            if (iRetCode != 0)
            {
                return;
            }
            this.chkExFanction01.Checked = bRetFlag;

            iRetCode = ClassCSC12M25CMP19.Instance.GetStepInterpolation(
                    ref bRetFlag);
            if (iRetCode != 0)
            {
                return;
            }
            this.chkExFanction02.Checked = bRetFlag;

            iRetCode = ClassCSC12M25CMP19.Instance.GetLowGain(
                    ref bRetFlag);
            if (iRetCode != 0)
            {
                return;
            }
            this.chkExFanction03.Checked = bRetFlag;

            iRetCode = ClassCSC12M25CMP19.Instance.GetFpnMode(
                    ref bRetFlag);
            if (iRetCode != 0)
            {
                return;
            }
            this.chkFpnMode.Checked = bRetFlag;

            iRetCode = ClassCSC12M25CMP19.Instance.GetFpnDataLoad(
                    ref BankNumber);
            if (iRetCode != 0)
            {
                return;
            }
            // The FPN bank index also sets the state of the Save button; index 0 disables it.
            this.cmbFpnBankNumber.SelectedIndex = BankNumber;

            if (BankNumber == 0)
            {
                this.btnFpnDataSave.Enabled = false;
            }
            else
            {
                this.btnFpnDataSave.Enabled = true;
            }
        }

        private void chkExFanction01_Click(object sender, System.EventArgs e)
        {
            ClassCSC12M25CMP19.Instance.SetGrayLevelCorrection(
                chkExFanction01.Checked);
        }

        private void chkExFanction02_Click(object sender, System.EventArgs e)
        {
            ClassCSC12M25CMP19.Instance.SetStepInterpolation(
                chkExFanction02.Checked);
        }

        private void chkExFanction03_Click(object sender, System.EventArgs e)
        {
            ClassCSC12M25CMP19.Instance.SetLowGain(
                chkExFanction03.Checked);
        }

        private void chkFpnMode_Click(object sender, System.EventArgs e)
        {
            ClassCSC12M25CMP19.Instance.SetFpnMode(chkFpnMode.Checked);
        }

        /// <summary>
        /// Starts FPN data creation; the return value is not used here.
        /// </summary>
        private void btnFpnDataExec_Click(object sender, System.EventArgs e)
        {
            ClassCSC12M25CMP19.Instance.SetFpnDataCreate();
        }

        /// <summary>
        /// Index 0 disables FPN save, matching the check made when the tab is read.
        /// </summary>
        private void cmbFpnBankNumber_SelectionChangeCommitted(object sender, 
                                                        System.EventArgs e)
        {
            if (cmbFpnBankNumber.SelectedIndex == 0)
            {
                this.btnFpnDataSave.Enabled = false;
            }
            else
            {
                this.btnFpnDataSave.Enabled = true;
            }
        }

        private void btnFpnDataSave_Click(object sender, System.EventArgs e)
        {
            // The form is disabled for the whole save so that no other handler runs while the
            // worker thread uses the instance.
            this.Enabled = false;
            // The result box is blanked and repainted before the GetFpnMode call so the old OK/NG
            // is not shown during the new save.
            SetFpnDataResult("", System.Drawing.SystemColors.Window);
            this.Update();
            
            bool fpnMode = true;
            int iRetCode = ClassCSC12M25CMP19.Instance.GetFpnMode(ref fpnMode);
            if (iRetCode != 0)
            {
                SetFpnDataResult("NG", System.Drawing.Color.LightPink);
                this.Enabled = true;
                return;
            }

            m_bFpnSaveRunning = true;
            // The bank index is copied into a field on the UI thread, so the worker reads the
            // field and never touches the combo box.
            m_iSaveBankNumber = cmbFpnBankNumber.SelectedIndex;
            // The save runs on a worker thread while this UI thread polls m_bFpnSaveRunning every
            // 500 ms; the form stays disabled until the worker clears the flag, so the loop is the
            // only thing keeping the dialog and disabled state alive.
            System.Threading.Thread thread =
                new System.Threading.Thread(SaveExecThread);
            thread.Start();

            // The dialog is shown modeless so that this handler can keep running its polling loop.
            ProgressDialog Dlg = new ProgressDialog();
            Dlg.Title = "FPN Save";
            Dlg.Minimum = 0;
            Dlg.Maximum = 200;
            Dlg.Value = 0;
            Dlg.Show(this);
            int i = 0;
            // The loop ends only when SaveExecThread sets m_bFpnSaveRunning to false, whether the
            // save succeeded or failed; the call passes 180000 as its final argument.
            while (m_bFpnSaveRunning)
            {
                // After the increment, i % 4 cycles through 1, 2, 3, 0, so the message gains one
                // dot per step and starts over every four steps, about every two seconds.
                Dlg.Value = i++;
                if (i % 4 == 1)
                {
                    Dlg.Message = "Processing";
                }
                else if (i % 4 == 2)
                {
                    Dlg.Message = "Processing.";
                }
                else if (i % 4 == 3)
                {
                    Dlg.Message = "Processing..";
                }
                else
                {
                    Dlg.Message = "Processing...";
                }
                System.Threading.Thread.Sleep(500);
                // Update repaints while Sleep blocks the UI thread, which keeps the dialog and the
                // form drawn.
                this.Update();
            }
            Dlg.Close();

            this.Enabled = true;
        }

        /// <summary>
        /// Runs off the UI thread, so results go through SetFpnDataResult, which marshals to the
        /// text box; m_bFpnSaveRunning must be cleared last so the polling loop ends only after the
        /// result has been posted.
        /// </summary>
        private void SaveExecThread()
        {
            int iRetCode = ClassCSC12M25CMP19.Instance.SetFpnDataSave(
                m_iSaveBankNumber, 180000);
            if (iRetCode == 0)
            {
                SetFpnDataResult("OK", System.Drawing.Color.LightGreen);
            }
            else
            {
                SetFpnDataResult("NG", System.Drawing.Color.LightPink);
            }

            m_bFpnSaveRunning = false;
        }
        /// <summary>
        /// When called from the worker, BeginInvoke posts the same arguments to the UI thread and
        /// returns without waiting; there the method runs again and takes the direct branch.
        /// </summary>
        private void SetFpnDataResult(string str,
                                        System.Drawing.Color c)
        {
            if (tbFpnResult.InvokeRequired)
            {
                SetFpnDataResulDelegate d =
                    new SetFpnDataResulDelegate(SetFpnDataResult);
                this.tbFpnResult.BeginInvoke(d, new object[] { str, c });
            }
            else
            {
                tbFpnResult.BackColor = c;
                tbFpnResult.Text = str;
            }
        }

        /// <summary>
        /// Loads run on the UI thread without a worker. The result box is cleared and repainted
        /// first, then set to OK or NG from the return code.
        /// </summary>
        private void btnFpnDataLoad_Click(object sender, System.EventArgs e)
        {
            SetFpnDataResult("",
                System.Drawing.SystemColors.Window);
            this.Update();

            int Number = cmbFpnBankNumber.SelectedIndex;
            int iRetCode = ClassCSC12M25CMP19.Instance.SetFpnDataLoad(
                                                            Number);
            if (iRetCode == 0)
            {
                SetFpnDataResult("OK", System.Drawing.Color.LightGreen);
            }
            else
            {
                SetFpnDataResult("NG",
                    System.Drawing.Color.LightPink);
            }
        }
        /// <summary>
        /// Saves the register parameters if _FTP exists, then asks any open manual windows to
        /// close. CloseMainWindow sends a close request and does not kill the process.
        /// </summary>
        private void FormCSC12M25CMP19_FormClosing(object sender,
                                                FormClosingEventArgs e)
        {
            if (ClassCSC12M25CMP19.Instance._FTP != null)
            {
                ClassCSC12M25CMP19.Instance._FTP.FreeRegParameter_Save();
            }
            // 取扱説明書
            if (m_processManual != null && !m_processManual.HasExited)
            {
                m_processManual.CloseMainWindow();
            }
            if (m_processManualEnglish != null && !m_processManualEnglish.HasExited)
            {
                m_processManualEnglish.CloseMainWindow();
            }
        }

        /// <summary>
        /// Parameters are loaded when the form is first shown, which pairs with the save in
        /// FormClosing.
        /// </summary>
        private void FormCSC12M25CMP19_Shown(object sender, EventArgs e)
        {
            if (ClassCSC12M25CMP19.Instance._FTP != null)
            {
                ClassCSC12M25CMP19.Instance._FTP.FreeRegParameter_Load();
            }
        }
        private void tabPage1_Click(object sender, EventArgs e)
        {

        }


        #region メニュー（取扱説明書、バージョン情報）イベント処理

        // 取扱説明書
        private void japaneseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Keeps at most one Japanese manual process. The first click starts it, a click after
            // it exits restarts it with the same Process object, and otherwise its window is
            // brought forward. Any exception is shown in an error box.
            try
            {
                if (m_processManual == null)
                {
                    // 初回呼出
                    string manualPath = Path.GetDirectoryName(
                        Assembly.GetExecutingAssembly().Location)
                        + "\\CSC12M25CMP19_Manual_jp.chm";
                    // The .chm path is built from the folder of the running assembly, so the file
                    // must sit next to the executable.
                    m_processManual = Process.Start(manualPath);
                }
                else if (m_processManual.HasExited)
                {
                    // 前回呼出た取扱説明書がすでに閉じてる場合
                    m_processManual.Start();
                }
                else
                {
                    // アクティブにする
                    if (IsIconic(m_processManual.MainWindowHandle))
                    {
                        // The show command is sent only when IsIconic reports the window
                        // minimized; SetForegroundWindow then activates it in every case.
                        ShowWindowAsync(m_processManual.MainWindowHandle, 9);
                    }
                    SetForegroundWindow(m_processManual.MainWindowHandle);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Does the same as the Japanese handler, but tracks the English manual in its own process
        /// field.
        /// </summary>
        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_processManualEnglish == null)
                {
                    // 初回呼出
                    string manualPath = Path.GetDirectoryName(
                        Assembly.GetExecutingAssembly().Location)
                        + "\\CSC12M25CMP19_Manual_en.chm";
                    m_processManualEnglish = Process.Start(manualPath);
                }
                else if (m_processManualEnglish.HasExited)
                {
                    // 前回呼出た取扱説明書がすでに閉じてる場合
                    m_processManualEnglish.Start();
                }
                else
                {
                    // アクティブにする
                    if (IsIconic(m_processManualEnglish.MainWindowHandle))
                    {
                        ShowWindowAsync(m_processManualEnglish.MainWindowHandle, 9);
                    }
                    SetForegroundWindow(m_processManualEnglish.MainWindowHandle);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        /// <summary>
        /// Gains are read back only after OpwbExec returns 0, and each value goes into both the
        /// text box and the scroll bar so they agree.
        /// </summary>
        private void buttonOPWB_Click(object sender, EventArgs e)
        {
            // OPWB Execute
            if (ClassCSC12M25CMP19.Instance.OpwbExec() == 0)
            {
                // WB値取得
                int iGain = 0;
                // The same variable iGain is reused for the blue gain; on a failed red read neither
                // box is updated.
                if (ClassCSC12M25CMP19.Instance.GetWbRGain(ref iGain) != 0)
                {
                    return;
                }
                this.tbWbRGain.Text = iGain.ToString();
                // Setting Value throws if the read gain is outside the scroll bar's range; nothing
                // here catches that.
                this.hsbWbRGain.Value = iGain;
                if (ClassCSC12M25CMP19.Instance.GetWbBGain(ref iGain) != 0)
                {
                    return;
                }
                this.tbWbBGain.Text = iGain.ToString();
                this.hsbWbBGain.Value = iGain;
            }
        }

        /// <summary>
        /// The text follows every scroll event, but the instance is written only on EndScroll. If
        /// that write fails, the text shows "--" while the scroll bar keeps its new position.
        /// </summary>
        private void hsbWbRGain_Scroll(object sender, ScrollEventArgs e)
        {
            tbWbRGain.Text = e.NewValue.ToString();
            int iRetCode;
            if (e.Type == ScrollEventType.EndScroll)
            {
                iRetCode = ClassCSC12M25CMP19.Instance.SetWbRGain(hsbWbRGain.Value);
                if (iRetCode != 0)
                {
                    tbWbRGain.Text = "--";
                    return;
                }
            }
        }

        /// <summary>
        /// Uses the same EndScroll-only write and "--" failure display as the red gain.
        /// </summary>
        private void hsbWbBGain_Scroll(object sender, ScrollEventArgs e)
        {
            tbWbBGain.Text = e.NewValue.ToString();
            int iRetCode;
            if (e.Type == ScrollEventType.EndScroll)
            {
                iRetCode = ClassCSC12M25CMP19.Instance.SetWbBGain(hsbWbBGain.Value);
                if (iRetCode != 0)
                {
                    tbWbBGain.Text = "--";
                    return;
                }
            }
        }

        /// <summary>
        /// The components container is disposed only on explicit disposal, not when called from a
        /// finalizer; the base class is disposed in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
