namespace TelreRo.VehicleMaintenance
{
    partial class ApplyServiceTemplateToSelectedVehicle
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.listBoxTemplates = new System.Windows.Forms.ListBox();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(330, 48);
            this.lblTitle.Text = "Apply a service template to the schedule of:";
            // 
            // btnOk
            // 
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // listBoxTemplates
            // 
            this.listBoxTemplates.DisplayMember = "TemplateName";
            this.listBoxTemplates.IntegralHeight = false;
            this.listBoxTemplates.Location = new System.Drawing.Point(12, 64);
            this.listBoxTemplates.Name = "listBoxTemplates";
            this.listBoxTemplates.Size = new System.Drawing.Size(394, 140);
            this.listBoxTemplates.TabIndex = 1;
            // 
            // ApplyServiceTemplateToSelectedVehicle
            // 
            this.ClientSize = new System.Drawing.Size(420, 266);
            this.Controls.Add(this.listBoxTemplates);
            this.Name = "ApplyServiceTemplateToSelectedVehicle";
            this.Text = "Apply Service Template";
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox listBoxTemplates;
    }
}
