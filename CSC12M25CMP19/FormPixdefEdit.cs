/*
 * Edits the device's pixel-defect list through ClassCSC12M25CMP19.Instance, with each entry packed
 * as X above bit 12 and Y in the low 12 bits. Read walks addresses 0 to 2047 and lists the decoded
 * X/Y pairs until a failure, an all-ones word or an out-of-range entry. The user may then edit,
 * add or delete rows. Send validates every row and stores a key in the hidden third column. It
 * then sorts by that key and writes entries one after another from address 0, skipping duplicates,
 * and finally saves. Send stays disabled until a Read has run, and Reset asks for confirmation
 * first.
 */
namespace CSC12M25CMP19
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Summary description for FormPixdefEdit.
    /// </summary>
    public class FormPixdefEdit : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owns the context menu, so Dispose also releases it.
        /// </summary>
        private IContainer components;
        private Panel panelPixelDefect;
        private Button btnPixelDefectSend;
        private Button btnPixelDefectRead;
        private Button btnPixelDefectReset;
        private ProgressBar prgPixelDefect;
        private DataGridView dgvPixelDefect;
        private DataGridViewTextBoxColumn X;
        private DataGridViewTextBoxColumn Y;
        /// <summary>
        /// Hidden column holding the sort key that Send computes.
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem deleteToolStripMenuItem;

        public FormPixdefEdit()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
        }

        #region --- [dgvPixelDefect] event ---

        /// <summary>
        // Number the left of the display line
        /// </summary>
        private void dgvPixelDefect_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // line number 
            int index = e.RowIndex;

            // start position of line number
            int x = e.RowBounds.Location.X;
            // The index is zero-based, so the first row shows 0. It is drawn 15 px right and 4 px
            // down from the row's corner, inside the 45 px row header.
            int y = e.RowBounds.Location.Y;

            // Brush for the line number
            using (System.Drawing.Brush b = new System.Drawing.SolidBrush(this.dgvPixelDefect.RowHeadersDefaultCellStyle.ForeColor))
            {
                // Display of line number
                e.Graphics.DrawString(index.ToString(), this.dgvPixelDefect.DefaultCellStyle.Font, b, x + 15, y + 4);
            }
        }

        #endregion //--- [dgvPixelDefect] event of END ---

        #region --- Pixel defect button event of the top page ---

        /// <summary>
        // Read button event
        /// </summary>
        private void btnPixelDefectRead_Click(object sender, EventArgs e)
        {
            uint pixdef = 0;

            // Invalidate the form until the end process
            this.Enabled = false;

            // cleaning
            dgvPixelDefect.Rows.Clear();
            // Repaints the emptied grid before the long read loop starts.
            dgvPixelDefect.Update();

            // pixel defect map data query
            this.prgPixelDefect.Minimum = 0;
            // One progress step for each address the loop visits.
            this.prgPixelDefect.Maximum = 2048;

            // Any stop leaves the rows read so far in the grid.
            for (int i = 0; i < 2048; ++i)
            {
                // pixel defect map data address setting
                if (ClassCSC12M25CMP19.Instance.SetPixdefAddress(i) != 0)
                {
                    break;
                }

                // Pixel defect data reading of address appointment
                if (ClassCSC12M25CMP19.Instance.GetPixdefData(ref pixdef) != 0 || pixdef == 0xFFFFFFFF)
                {
                    break;
                }

                // Dividing X and Y from the pixel defect data
                uint x = pixdef >> 12;
                // Example: pixdef 0x64032 gives x = 0x64 (100) and y = 0x032 (50).
                uint y = pixdef & 0xFFF;

                // Check the data for pixel defect data
                if (x > 0xFFF || y > 0xBFF)
                {
                    // These are the same limits Send enforces, X 0-4095 and Y 0-3071.
                    break;
                }

                // Display in the list
                this.dgvPixelDefect.Rows.Add(x.ToString(), y.ToString());
                this.dgvPixelDefect.Update();
                this.prgPixelDefect.Value = i + 1;
            }

            // Full display after the end of the progress bar
            this.prgPixelDefect.Value = this.prgPixelDefect.Maximum;
            this.Enabled = true;
            // Send becomes usable after any Read, even one that stopped early or found nothing.
            this.btnPixelDefectSend.Enabled = true;
        }

        /// <summary>
        // Send button event
        /// </summary>
        private void btnPixelDefectSend_Click(object sender, EventArgs e)
        {
            // Check the length of the input data
            if (this.dgvPixelDefect.RowCount <= 1)
            {
                // RowCount includes the empty new-row placeholder, so 1 means no data rows.
                MessageBox.Show("No data.\t", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Check the length of the input data (max 2048)
            if (this.dgvPixelDefect.RowCount > 2049)
            {
                // 2049 is 2048 data rows plus the placeholder.
                MessageBox.Show("Max 2048 pixels.\t", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // arrangement
            for (int m = 0; m < this.dgvPixelDefect.RowCount - 1; ++m)
            {
                // A blank cell (null Value) or non-integer text throws, which the catch reports
                // before selecting the offending row.
                try
                {
                    // Evaluation of invalidity of X, Y value
                    int x = int.Parse(dgvPixelDefect[0, m].Value.ToString());
                    int y = int.Parse(dgvPixelDefect[1, m].Value.ToString());

                    // Check the ranges of the input data
                    if (x < 0 || x > 4095 || y < 0 || y > 3071)
                    {
                        MessageBox.Show("Please input the value within the following ranges. \r\nX: 0-4095, Y: 0-3071 " , "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        dgvPixelDefect.CurrentCell = dgvPixelDefect.Rows[m].Cells[0];
                        dgvPixelDefect.Rows[m].Selected = true;
                        return;
                    }
                    else
                    {
                        // The key orders rows by Y, then X, and is unique for each pair because X
                        // is below 4096. Example: x=100, y=50 gives 204900.
                        dgvPixelDefect[2, m].Value = x +  4096 * y;
                    }
                }
                catch
                {
                    MessageBox.Show("There is a cell to which data is not input or things except the integer value are input. ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dgvPixelDefect.CurrentCell = dgvPixelDefect.Rows[m].Cells[0];
                    dgvPixelDefect.Rows[m].Selected = true;
                    return;
                }
            }

            // Sort in ascending order by the combined value (column 2)
            System.Windows.Forms.DataGridViewColumn keyColumn = dgvPixelDefect.Columns[2];
            // Sorting goes through dgvPixelDefect_SortCompare, so keys compare as numbers rather
            // than text.
            dgvPixelDefect.Sort(keyColumn, ListSortDirection.Ascending);
            this.dgvPixelDefect.Update();

            // Set the map data address to the start
            if (ClassCSC12M25CMP19.Instance.SetPixdefAddress(0) != 0)
            {
                return;
            }

            // Settings for progress bar
            prgPixelDefect.Minimum = 0;
            // One progress step for each data row.
            prgPixelDefect.Maximum = this.dgvPixelDefect.RowCount - 1;

            // Invalidate the form until the end process
            this.Enabled = false;

            // Transmission pixel defect data 
            int old_key = -1;
            for (int i = 0; i < this.dgvPixelDefect.RowCount - 1; ++i)
            {
                int key = int.Parse(dgvPixelDefect[2, i].Value.ToString());
                if (old_key != key)
                {
                    // Combining X and Y into one value
                    uint x = uint.Parse(dgvPixelDefect[0, i].Value.ToString());
                    uint y = uint.Parse(dgvPixelDefect[1, i].Value.ToString());
                    // This is the inverse of the Read split: x=100, y=50 gives 409600+50 =
                    // 0x64032.
                    uint pixdef = (x << 12) + y;

                    // pixel defect data set
                    if (ClassCSC12M25CMP19.Instance.SetPixdefData(pixdef) != 0)
                    {
                        // Entries already sent stay written, and the save step is not reached.
                        this.Enabled = true;
                        return;
                    }
                }

                // Progress bar display   
                old_key = key;
                prgPixelDefect.Value = i + 1;
                // Lets the progress bar repaint while the form is disabled.
                Application.DoEvents();
            }
            this.Enabled = true;

            // Save to nonvolatile memory
            if (ClassCSC12M25CMP19.Instance.SetPixdefSave() != 0)
            {
                return;
            }

            MessageBox.Show("Sorting and transmission of data were completed. ", "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        /// <summary>
        // Reset button event
        /// </summary>
        private void btnPixelDefectReset_Click(object sender, EventArgs e)
        {
            // confirmation button
            DialogResult result = MessageBox.Show("The defect data is reset. ", "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

            // Cancel does nothing; a nonzero reset result shows no message.
            if (result == DialogResult.OK)
            {
                // reset
                if(ClassCSC12M25CMP19.Instance.SetPixdefReset() == 0)
                {
                    MessageBox.Show("Reset done. ", "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        #endregion --- Pixel defect button event of END ---

        #region --- contextMenuStrip2 event ---

        /// <summary>
        /// Right-click menu
        /// </summary>
        private void dgvPixelDefect_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The menu opens only when the right-clicked header belongs to a row that is already
            // selected.
            if (e.Button == MouseButtons.Right && dgvPixelDefect.SelectedRows.Count != 0 && dgvPixelDefect.Rows[e.RowIndex].Selected)
            {
                this.contextMenuStrip2.Show(Cursor.Position);
                return;
            }
        }

        /// <summary>
        /// Delete selection
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in dgvPixelDefect.SelectedRows)
            {
                // The placeholder row cannot be removed, so it is skipped.
                if (!dr.IsNewRow)
                    dgvPixelDefect.Rows.Remove(dr);
            }
        }

        #endregion --- contextMenuStrip2 event of END ---

        /// <summary>
        /// Add Comparison
        /// </summary>
        private void dgvPixelDefect_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {

            // Runs for every column sort, including a click on the X or Y header, so all columns
            // sort numerically.
            int SortCell1 = int.Parse(e.CellValue1.ToString());
            int SortCell2 = int.Parse(e.CellValue2.ToString());

            // Only the sign matters. The largest key, 4095+4096*3071 = 12582911, keeps the
            // difference well inside int range.
            e.SortResult = SortCell1 - SortCell2;

            // Replaces the grid's default text comparison, under which "10" would sort before "9".
            e.Handled = true;
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.panelPixelDefect = new System.Windows.Forms.Panel();
            this.btnPixelDefectSend = new System.Windows.Forms.Button();
            this.btnPixelDefectRead = new System.Windows.Forms.Button();
            this.btnPixelDefectReset = new System.Windows.Forms.Button();
            this.prgPixelDefect = new System.Windows.Forms.ProgressBar();
            this.dgvPixelDefect = new System.Windows.Forms.DataGridView();
            this.X = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Y = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelPixelDefect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPixelDefect)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelPixelDefect
            // 
            this.panelPixelDefect.Controls.Add(this.btnPixelDefectSend);
            this.panelPixelDefect.Controls.Add(this.btnPixelDefectRead);
            this.panelPixelDefect.Controls.Add(this.btnPixelDefectReset);
            this.panelPixelDefect.Location = new System.Drawing.Point(14, 321);
            this.panelPixelDefect.Name = "panelPixelDefect";
            this.panelPixelDefect.Size = new System.Drawing.Size(188, 38);
            this.panelPixelDefect.TabIndex = 5;
            // 
            // btnPixelDefectSend
            // 
            this.btnPixelDefectSend.Enabled = false;
            this.btnPixelDefectSend.Location = new System.Drawing.Point(66, 8);
            this.btnPixelDefectSend.Name = "btnPixelDefectSend";
            this.btnPixelDefectSend.Size = new System.Drawing.Size(54, 23);
            this.btnPixelDefectSend.TabIndex = 1;
            this.btnPixelDefectSend.Text = "Send";
            this.btnPixelDefectSend.UseVisualStyleBackColor = true;
            this.btnPixelDefectSend.Click += new System.EventHandler(this.btnPixelDefectSend_Click);
            // 
            // btnPixelDefectRead
            // 
            this.btnPixelDefectRead.Location = new System.Drawing.Point(2, 8);
            this.btnPixelDefectRead.Name = "btnPixelDefectRead";
            this.btnPixelDefectRead.Size = new System.Drawing.Size(54, 23);
            this.btnPixelDefectRead.TabIndex = 1;
            this.btnPixelDefectRead.Text = "Read";
            this.btnPixelDefectRead.UseVisualStyleBackColor = true;
            this.btnPixelDefectRead.Click += new System.EventHandler(this.btnPixelDefectRead_Click);
            // 
            // btnPixelDefectReset
            // 
            this.btnPixelDefectReset.Location = new System.Drawing.Point(130, 8);
            this.btnPixelDefectReset.Name = "btnPixelDefectReset";
            this.btnPixelDefectReset.Size = new System.Drawing.Size(54, 23);
            this.btnPixelDefectReset.TabIndex = 1;
            this.btnPixelDefectReset.Text = "Reset";
            this.btnPixelDefectReset.UseVisualStyleBackColor = true;
            this.btnPixelDefectReset.Click += new System.EventHandler(this.btnPixelDefectReset_Click);
            // 
            // prgPixelDefect
            // 
            this.prgPixelDefect.Location = new System.Drawing.Point(14, 307);
            this.prgPixelDefect.Name = "prgPixelDefect";
            this.prgPixelDefect.Size = new System.Drawing.Size(184, 10);
            this.prgPixelDefect.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.prgPixelDefect.TabIndex = 6;
            // 
            // dgvPixelDefect
            // 
            this.dgvPixelDefect.AllowUserToResizeColumns = false;
            this.dgvPixelDefect.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPixelDefect.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllHeaders;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPixelDefect.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPixelDefect.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPixelDefect.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.X,
            this.Y,
            this.dataGridViewTextBoxColumn3});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPixelDefect.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPixelDefect.Location = new System.Drawing.Point(16, 15);
            this.dgvPixelDefect.Name = "dgvPixelDefect";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPixelDefect.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPixelDefect.RowHeadersWidth = 45;
            this.dgvPixelDefect.RowTemplate.Height = 21;
            this.dgvPixelDefect.Size = new System.Drawing.Size(182, 283);
            this.dgvPixelDefect.TabIndex = 4;
            this.dgvPixelDefect.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvPixelDefect_RowPostPaint);
            this.dgvPixelDefect.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPixelDefect_RowHeaderMouseClick);
            this.dgvPixelDefect.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dgvPixelDefect_SortCompare);
            // 
            // X
            // 
            this.X.HeaderText = "X";
            this.X.Name = "X";
            // 
            // Y
            // 
            this.Y.HeaderText = "Y";
            this.Y.Name = "Y";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Column";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Visible = false;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.ShowImageMargin = false;
            this.contextMenuStrip2.Size = new System.Drawing.Size(79, 26);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(78, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // FormPixdefEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(216, 365);
            this.Controls.Add(this.panelPixelDefect);
            this.Controls.Add(this.prgPixelDefect);
            this.Controls.Add(this.dgvPixelDefect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPixdefEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pixel defect Edit";
            this.panelPixelDefect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPixelDefect)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
