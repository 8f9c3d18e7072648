namespace TelreRo.VehicleMaintenance.UserControls
{
    partial class FileAttachmentsView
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
            this.fileAttachments1 = new TelreRo.VehicleMaintenance.UserControls.FileAttachments();
            this.SuspendLayout();
            // 
            // fileAttachments1
            // 
            this.fileAttachments1.AllowDrop = true;
            this.fileAttachments1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fileAttachments1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileAttachments1.Location = new System.Drawing.Point(4, 3);
            this.fileAttachments1.Name = "fileAttachments1";
            this.fileAttachments1.RecordNumber = 0;
            this.fileAttachments1.RecordType = "Vehicle";
            this.fileAttachments1.Size = new System.Drawing.Size(580, 538);
            this.fileAttachments1.TabIndex = 0;
            // 
            // FileAttachmentsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fileAttachments1);
            this.Name = "FileAttachmentsView";
            this.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Size = new System.Drawing.Size(588, 544);
            this.ResumeLayout(false);

        }

        #endregion

        private TelreRo.VehicleMaintenance.UserControls.FileAttachments fileAttachments1;
    }
}
