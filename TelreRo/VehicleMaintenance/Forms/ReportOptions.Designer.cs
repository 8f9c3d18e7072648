namespace TelreRo.VehicleMaintenance.Forms
{
    partial class ReportOptions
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelReport = new System.Windows.Forms.Label();
            this.labelReportName = new System.Windows.Forms.Label();
            this.labelHeader = new System.Windows.Forms.Label();
            this.textBoxHeader = new System.Windows.Forms.TextBox();
            this.labelFooter = new System.Windows.Forms.Label();
            this.textBoxFooter = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelReport
            // 
            this.labelReport.AutoSize = true;
            this.labelReport.Location = new System.Drawing.Point(12, 12);
            this.labelReport.Name = "labelReport";
            this.labelReport.Size = new System.Drawing.Size(42, 13);
            this.labelReport.TabIndex = 0;
            this.labelReport.Text = "Report:";
            // 
            // labelReportName
            // 
            this.labelReportName.AutoSize = true;
            this.labelReportName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelReportName.Location = new System.Drawing.Point(100, 12);
            this.labelReportName.Name = "labelReportName";
            this.labelReportName.Size = new System.Drawing.Size(0, 13);
            this.labelReportName.TabIndex = 1;
            // 
            // labelHeader
            // 
            this.labelHeader.AutoSize = true;
            this.labelHeader.Location = new System.Drawing.Point(12, 44);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new System.Drawing.Size(45, 13);
            this.labelHeader.TabIndex = 2;
            this.labelHeader.Text = "Header:";
            // 
            // textBoxHeader
            // 
            this.textBoxHeader.Location = new System.Drawing.Point(100, 41);
            this.textBoxHeader.MaxLength = 1000;
            this.textBoxHeader.Name = "textBoxHeader";
            this.textBoxHeader.Size = new System.Drawing.Size(340, 20);
            this.textBoxHeader.TabIndex = 3;
            // 
            // labelFooter
            // 
            this.labelFooter.AutoSize = true;
            this.labelFooter.Location = new System.Drawing.Point(12, 76);
            this.labelFooter.Name = "labelFooter";
            this.labelFooter.Size = new System.Drawing.Size(40, 13);
            this.labelFooter.TabIndex = 4;
            this.labelFooter.Text = "Footer:";
            // 
            // textBoxFooter
            // 
            this.textBoxFooter.Location = new System.Drawing.Point(100, 73);
            this.textBoxFooter.MaxLength = 1000;
            this.textBoxFooter.Name = "textBoxFooter";
            this.textBoxFooter.Size = new System.Drawing.Size(340, 20);
            this.textBoxFooter.TabIndex = 5;
            // 
            // ReportOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBoxFooter);
            this.Controls.Add(this.labelFooter);
            this.Controls.Add(this.textBoxHeader);
            this.Controls.Add(this.labelHeader);
            this.Controls.Add(this.labelReportName);
            this.Controls.Add(this.labelReport);
            this.Name = "ReportOptions";
            this.Size = new System.Drawing.Size(460, 110);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelReport;
        private System.Windows.Forms.Label labelReportName;
        private System.Windows.Forms.Label labelHeader;
        internal System.Windows.Forms.TextBox textBoxHeader;
        private System.Windows.Forms.Label labelFooter;
        internal System.Windows.Forms.TextBox textBoxFooter;
    }
}
