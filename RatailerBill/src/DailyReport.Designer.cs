namespace RatailerBill
{
    partial class DailyReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.label9 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.RDBProfile = new System.Windows.Forms.RadioButton();
            this.RDBPatient = new System.Windows.Forms.RadioButton();
            this.RDBtestwise = new System.Windows.Forms.RadioButton();
            this.DtToDt = new System.Windows.Forms.DateTimePicker();
            this.DTFromDT = new System.Windows.Forms.DateTimePicker();
            this.lbltodate = new System.Windows.Forms.Label();
            this.lblfromdt = new System.Windows.Forms.Label();
            this.btnclose = new System.Windows.Forms.Button();
            this.btnshow = new System.Windows.Forms.Button();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.IndianRed;
            this.label9.Location = new System.Drawing.Point(453, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(122, 25);
            this.label9.TabIndex = 58;
            this.label9.Text = "Daily Report";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.RDBProfile);
            this.panel1.Controls.Add(this.RDBPatient);
            this.panel1.Controls.Add(this.RDBtestwise);
            this.panel1.Controls.Add(this.DtToDt);
            this.panel1.Controls.Add(this.DTFromDT);
            this.panel1.Controls.Add(this.lbltodate);
            this.panel1.Controls.Add(this.lblfromdt);
            this.panel1.Controls.Add(this.btnclose);
            this.panel1.Controls.Add(this.btnshow);
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.panel1.Location = new System.Drawing.Point(66, 49);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(936, 83);
            this.panel1.TabIndex = 57;
            // 
            // RDBProfile
            // 
            this.RDBProfile.AutoSize = true;
            this.RDBProfile.Location = new System.Drawing.Point(576, 3);
            this.RDBProfile.Name = "RDBProfile";
            this.RDBProfile.Size = new System.Drawing.Size(205, 21);
            this.RDBProfile.TabIndex = 61;
            this.RDBProfile.Text = "Profile Daily Test Report";
            this.RDBProfile.UseVisualStyleBackColor = true;
            this.RDBProfile.Visible = false;
            // 
            // RDBPatient
            // 
            this.RDBPatient.AutoSize = true;
            this.RDBPatient.Checked = true;
            this.RDBPatient.Location = new System.Drawing.Point(151, 3);
            this.RDBPatient.Name = "RDBPatient";
            this.RDBPatient.Size = new System.Drawing.Size(208, 21);
            this.RDBPatient.TabIndex = 60;
            this.RDBPatient.TabStop = true;
            this.RDBPatient.Text = "Patientwise  Daily Report";
            this.RDBPatient.UseVisualStyleBackColor = true;
            this.RDBPatient.CheckedChanged += new System.EventHandler(this.RDBPatient_CheckedChanged);
            // 
            // RDBtestwise
            // 
            this.RDBtestwise.AutoSize = true;
            this.RDBtestwise.Location = new System.Drawing.Point(386, 3);
            this.RDBtestwise.Name = "RDBtestwise";
            this.RDBtestwise.Size = new System.Drawing.Size(184, 21);
            this.RDBtestwise.TabIndex = 59;
            this.RDBtestwise.Text = "Testwise Daily Report";
            this.RDBtestwise.UseVisualStyleBackColor = true;
            // 
            // DtToDt
            // 
            this.DtToDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DtToDt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtToDt.Location = new System.Drawing.Point(520, 46);
            this.DtToDt.Name = "DtToDt";
            this.DtToDt.Size = new System.Drawing.Size(104, 23);
            this.DtToDt.TabIndex = 27;
            // 
            // DTFromDT
            // 
            this.DTFromDT.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTFromDT.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTFromDT.Location = new System.Drawing.Point(260, 45);
            this.DTFromDT.Name = "DTFromDT";
            this.DTFromDT.Size = new System.Drawing.Size(103, 23);
            this.DTFromDT.TabIndex = 26;
            // 
            // lbltodate
            // 
            this.lbltodate.AutoSize = true;
            this.lbltodate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltodate.ForeColor = System.Drawing.Color.Black;
            this.lbltodate.Location = new System.Drawing.Point(426, 51);
            this.lbltodate.Name = "lbltodate";
            this.lbltodate.Size = new System.Drawing.Size(77, 17);
            this.lbltodate.TabIndex = 25;
            this.lbltodate.Text = "To-Date :";
            // 
            // lblfromdt
            // 
            this.lblfromdt.AutoSize = true;
            this.lblfromdt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblfromdt.ForeColor = System.Drawing.Color.Black;
            this.lblfromdt.Location = new System.Drawing.Point(160, 45);
            this.lblfromdt.Name = "lblfromdt";
            this.lblfromdt.Size = new System.Drawing.Size(94, 17);
            this.lblfromdt.TabIndex = 24;
            this.lblfromdt.Text = "From-Date :";
            // 
            // btnclose
            // 
            this.btnclose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnclose.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnclose.ForeColor = System.Drawing.Color.Black;
            this.btnclose.Location = new System.Drawing.Point(780, 26);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(73, 56);
            this.btnclose.TabIndex = 18;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = false;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // btnshow
            // 
            this.btnshow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnshow.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnshow.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnshow.Location = new System.Drawing.Point(662, 27);
            this.btnshow.Name = "btnshow";
            this.btnshow.Size = new System.Drawing.Size(73, 56);
            this.btnshow.TabIndex = 17;
            this.btnshow.Text = "Show";
            this.btnshow.UseVisualStyleBackColor = false;
            this.btnshow.Click += new System.EventHandler(this.btnshow_Click);
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.crystalReportViewer1.Location = new System.Drawing.Point(12, 138);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.Size = new System.Drawing.Size(1097, 487);
            this.crystalReportViewer1.TabIndex = 59;
            this.crystalReportViewer1.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // DailyReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(1154, 630);
            this.Controls.Add(this.crystalReportViewer1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "DailyReport";
            this.Text = "DailyReport";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton RDBProfile;
        private System.Windows.Forms.RadioButton RDBPatient;
        private System.Windows.Forms.RadioButton RDBtestwise;
        internal System.Windows.Forms.DateTimePicker DtToDt;
        internal System.Windows.Forms.DateTimePicker DTFromDT;
        internal System.Windows.Forms.Label lbltodate;
        internal System.Windows.Forms.Label lblfromdt;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.Button btnshow;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
    }
}
