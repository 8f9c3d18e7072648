namespace TelreRo.VehicleMaintenance
{
    partial class ReportView
    {
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel1;
        private Krypton.Toolkit.KryptonListBox kryptonListBoxReports;
        private DevExpress.XtraPrinting.Control.PrintControl printControl1;
        private System.Windows.Forms.GroupBox groupBoxFilter;
        private Krypton.Toolkit.KryptonComboBox kryptonComboBoxDepartments;
        private Krypton.Toolkit.KryptonComboBox kryptonComboBoxTypes;
        private Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private Krypton.Toolkit.KryptonComboBox kryptonComboBoxVehicle;
        private Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private Krypton.Toolkit.KryptonCheckBox kryptonCheckBoxPageBreak;
        private System.ComponentModel.IContainer components;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportView));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.kryptonCheckBoxPageBreak = new Krypton.Toolkit.KryptonCheckBox();
            this.groupBoxFilter = new System.Windows.Forms.GroupBox();
            this.kryptonComboBoxVehicle = new Krypton.Toolkit.KryptonComboBox();
            this.kryptonComboBoxDepartments = new Krypton.Toolkit.KryptonComboBox();
            this.kryptonComboBoxTypes = new Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel3 = new Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new Krypton.Toolkit.KryptonLabel();
            this.kryptonListBoxReports = new Krypton.Toolkit.KryptonListBox();
            this.printControl1 = new DevExpress.XtraPrinting.Control.PrintControl();
            this.panel1.SuspendLayout();
            this.groupBoxFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonComboBoxVehicle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonComboBoxDepartments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonComboBoxTypes)).BeginInit();
            this.printControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.kryptonCheckBoxPageBreak);
            this.panel1.Controls.Add(this.groupBoxFilter);
            this.panel1.Controls.Add(this.kryptonListBoxReports);
            this.panel1.Controls.Add(this.printControl1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5);
            this.panel1.Size = new System.Drawing.Size(779, 499);
            this.panel1.TabIndex = 12;
            // 
            // kryptonCheckBoxPageBreak
            // 
            this.kryptonCheckBoxPageBreak.Location = new System.Drawing.Point(9, 353);
            this.kryptonCheckBoxPageBreak.Name = "kryptonCheckBoxPageBreak";
            this.kryptonCheckBoxPageBreak.Size = new System.Drawing.Size(198, 16);
            this.kryptonCheckBoxPageBreak.TabIndex = 14;
            this.kryptonCheckBoxPageBreak.Values.Text = "Page Break between report groups";
            this.kryptonCheckBoxPageBreak.CheckedChanged += new System.EventHandler(this.kryptonCheckBoxPageBreak_CheckedChanged);
            // 
            // groupBoxFilter
            // 
            this.groupBoxFilter.Controls.Add(this.kryptonComboBoxVehicle);
            this.groupBoxFilter.Controls.Add(this.kryptonComboBoxDepartments);
            this.groupBoxFilter.Controls.Add(this.kryptonComboBoxTypes);
            this.groupBoxFilter.Controls.Add(this.kryptonLabel3);
            this.groupBoxFilter.Controls.Add(this.kryptonLabel2);
            this.groupBoxFilter.Controls.Add(this.kryptonLabel1);
            this.groupBoxFilter.Location = new System.Drawing.Point(0, 377);
            this.groupBoxFilter.Name = "groupBoxFilter";
            this.groupBoxFilter.Size = new System.Drawing.Size(231, 103);
            this.groupBoxFilter.TabIndex = 13;
            this.groupBoxFilter.TabStop = false;
            this.groupBoxFilter.Text = "Filter to include:";
            // 
            // kryptonComboBoxVehicle
            // 
            this.kryptonComboBoxVehicle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kryptonComboBoxVehicle.DropDownWidth = 250;
            this.kryptonComboBoxVehicle.Location = new System.Drawing.Point(55, 72);
            this.kryptonComboBoxVehicle.Name = "kryptonComboBoxVehicle";
            this.kryptonComboBoxVehicle.Size = new System.Drawing.Size(170, 20);
            this.kryptonComboBoxVehicle.TabIndex = 4;
            this.kryptonComboBoxVehicle.SelectedIndexChanged += new System.EventHandler(this.kryptonComboBoxVehicle_SelectedIndexChanged);
            // 
            // kryptonComboBoxDepartments
            // 
            this.kryptonComboBoxDepartments.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kryptonComboBoxDepartments.DropDownWidth = 220;
            this.kryptonComboBoxDepartments.Location = new System.Drawing.Point(55, 46);
            this.kryptonComboBoxDepartments.Name = "kryptonComboBoxDepartments";
            this.kryptonComboBoxDepartments.Size = new System.Drawing.Size(170, 20);
            this.kryptonComboBoxDepartments.TabIndex = 1;
            this.kryptonComboBoxDepartments.SelectedIndexChanged += new System.EventHandler(this.kryptonComboBoxDepartments_SelectedIndexChanged);
            // 
            // kryptonComboBoxTypes
            // 
            this.kryptonComboBoxTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kryptonComboBoxTypes.DropDownWidth = 220;
            this.kryptonComboBoxTypes.Location = new System.Drawing.Point(55, 20);
            this.kryptonComboBoxTypes.Name = "kryptonComboBoxTypes";
            this.kryptonComboBoxTypes.Size = new System.Drawing.Size(170, 20);
            this.kryptonComboBoxTypes.TabIndex = 0;
            this.kryptonComboBoxTypes.SelectedIndexChanged += new System.EventHandler(this.kryptonComboBoxTypes_SelectedIndexChanged);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(4, 74);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(51, 16);
            this.kryptonLabel3.TabIndex = 5;
            this.kryptonLabel3.Values.Text = "Vehicle:";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(4, 48);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(37, 16);
            this.kryptonLabel2.TabIndex = 3;
            this.kryptonLabel2.Values.Text = "Dept:";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(3, 22);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(44, 16);
            this.kryptonLabel1.TabIndex = 2;
            this.kryptonLabel1.Values.Text = "Types:";
            // 
            // kryptonListBoxReports
            // 
            this.kryptonListBoxReports.Location = new System.Drawing.Point(0, 0);
            this.kryptonListBoxReports.Name = "kryptonListBoxReports";
            this.kryptonListBoxReports.Size = new System.Drawing.Size(231, 345);
            this.kryptonListBoxReports.StateTracking.Item.Back.Color1 = System.Drawing.Color.White;
            this.kryptonListBoxReports.StateTracking.Item.Back.Color2 = System.Drawing.Color.White;
            this.kryptonListBoxReports.TabIndex = 12;
            this.kryptonListBoxReports.SelectedIndexChanged += new System.EventHandler(this.kryptonListBoxReports_SelectedIndexChanged);
            // 
            // printControl1
            // 
            this.printControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.printControl1.AutoZoom = true;
            this.printControl1.BackColor = System.Drawing.Color.FromArgb(241, 239, 226);
            this.printControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.printControl1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.printControl1.IsMetric = false;
            this.printControl1.Location = new System.Drawing.Point(237, 0);
            this.printControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.printControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.printControl1.Name = "printControl1";
            this.printControl1.ShowPageMargins = false;
            this.printControl1.Size = new System.Drawing.Size(542, 499);
            this.printControl1.TabIndex = 11;
            this.printControl1.TooltipFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // ReportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(241, 239, 226);
            this.ClientSize = new System.Drawing.Size(779, 499);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ReportView";
            this.Text = "ReportView";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxFilter.ResumeLayout(false);
            this.groupBoxFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonComboBoxVehicle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonComboBoxDepartments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonComboBoxTypes)).EndInit();
            this.printControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
