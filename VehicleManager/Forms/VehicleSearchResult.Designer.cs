namespace VehicleManager.Forms
{
    partial class VehicleSearchResult
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.listViewVehicles = new System.Windows.Forms.ListView();
            this.columnHeaderNumber = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderYear = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMake = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderModel = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderVin = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDepartment = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStatus = new System.Windows.Forms.ColumnHeader();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // listViewVehicles
            // 
            this.listViewVehicles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderNumber,
            this.columnHeaderYear,
            this.columnHeaderMake,
            this.columnHeaderModel,
            this.columnHeaderVin,
            this.columnHeaderDepartment,
            this.columnHeaderStatus});
            this.listViewVehicles.FullRowSelect = true;
            this.listViewVehicles.HideSelection = false;
            this.listViewVehicles.Location = new System.Drawing.Point(8, 62);
            this.listViewVehicles.MultiSelect = false;
            this.listViewVehicles.Name = "listViewVehicles";
            this.listViewVehicles.Size = new System.Drawing.Size(546, 172);
            this.listViewVehicles.TabIndex = 1;
            this.listViewVehicles.UseCompatibleStateImageBehavior = false;
            this.listViewVehicles.View = System.Windows.Forms.View.Details;
            this.listViewVehicles.DoubleClick += new System.EventHandler(this.listViewVehicles_DoubleClick);
            // 
            // columnHeaderNumber
            // 
            this.columnHeaderNumber.Text = "Vehicle #";
            this.columnHeaderNumber.Width = 70;
            // 
            // columnHeaderYear
            // 
            this.columnHeaderYear.Text = "Year";
            this.columnHeaderYear.Width = 45;
            // 
            // columnHeaderMake
            // 
            this.columnHeaderMake.Text = "Make";
            this.columnHeaderMake.Width = 80;
            // 
            // columnHeaderModel
            // 
            this.columnHeaderModel.Text = "Model";
            this.columnHeaderModel.Width = 80;
            // 
            // columnHeaderVin
            // 
            this.columnHeaderVin.Text = "VIN";
            this.columnHeaderVin.Width = 120;
            // 
            // columnHeaderDepartment
            // 
            this.columnHeaderDepartment.Text = "Department";
            this.columnHeaderDepartment.Width = 85;
            // 
            // columnHeaderStatus
            // 
            this.columnHeaderStatus.Text = "Status";
            this.columnHeaderStatus.Width = 60;
            // 
            // VehicleSearchResult
            // 
            this.Controls.Add(this.listViewVehicles);
            this.Name = "VehicleSearchResult";
            this.Text = "Search Results";
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView listViewVehicles;
        private System.Windows.Forms.ColumnHeader columnHeaderNumber;
        private System.Windows.Forms.ColumnHeader columnHeaderYear;
        private System.Windows.Forms.ColumnHeader columnHeaderMake;
        private System.Windows.Forms.ColumnHeader columnHeaderModel;
        private System.Windows.Forms.ColumnHeader columnHeaderVin;
        private System.Windows.Forms.ColumnHeader columnHeaderDepartment;
        private System.Windows.Forms.ColumnHeader columnHeaderStatus;
    }
}
