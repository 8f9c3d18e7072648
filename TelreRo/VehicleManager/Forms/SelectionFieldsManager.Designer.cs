namespace TelreRo.VehicleManager.Forms
{
    partial class SelectionFieldsManager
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
            this.labelPickList = new System.Windows.Forms.Label();
            this.comboBoxPickList = new System.Windows.Forms.ComboBox();
            this.listBoxValues = new System.Windows.Forms.ListBox();
            this.textBoxValue = new System.Windows.Forms.TextBox();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonRename = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelPickList
            // 
            this.labelPickList.Location = new System.Drawing.Point(12, 15);
            this.labelPickList.Name = "labelPickList";
            this.labelPickList.Size = new System.Drawing.Size(60, 23);
            this.labelPickList.Text = "List:";
            // 
            // comboBoxPickList
            // 
            this.comboBoxPickList.DisplayMember = "DisplayText";
            this.comboBoxPickList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPickList.Location = new System.Drawing.Point(78, 12);
            this.comboBoxPickList.Name = "comboBoxPickList";
            this.comboBoxPickList.Size = new System.Drawing.Size(220, 23);
            this.comboBoxPickList.TabIndex = 0;
            this.comboBoxPickList.SelectedIndexChanged += new System.EventHandler(this.comboBoxPickList_SelectedIndexChanged);
            // 
            // listBoxValues
            // 
            this.listBoxValues.DisplayMember = "DisplayText";
            this.listBoxValues.IntegralHeight = false;
            this.listBoxValues.Location = new System.Drawing.Point(12, 45);
            this.listBoxValues.Name = "listBoxValues";
            this.listBoxValues.Size = new System.Drawing.Size(286, 220);
            this.listBoxValues.TabIndex = 1;
            this.listBoxValues.SelectedIndexChanged += new System.EventHandler(this.listBoxValues_SelectedIndexChanged);
            // 
            // textBoxValue
            // 
            this.textBoxValue.Location = new System.Drawing.Point(12, 275);
            this.textBoxValue.MaxLength = 50;
            this.textBoxValue.Name = "textBoxValue";
            this.textBoxValue.Size = new System.Drawing.Size(286, 23);
            this.textBoxValue.TabIndex = 2;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(310, 274);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(80, 25);
            this.buttonAdd.TabIndex = 3;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonRename
            // 
            this.buttonRename.Location = new System.Drawing.Point(310, 45);
            this.buttonRename.Name = "buttonRename";
            this.buttonRename.Size = new System.Drawing.Size(80, 25);
            this.buttonRename.TabIndex = 4;
            this.buttonRename.Text = "Rename";
            this.buttonRename.Click += new System.EventHandler(this.buttonRename_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(310, 76);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(80, 25);
            this.buttonDelete.TabIndex = 5;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(310, 312);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(80, 25);
            this.buttonClose.TabIndex = 6;
            this.buttonClose.Text = "Close";
            // 
            // SelectionFieldsManager
            // 
            this.AcceptButton = this.buttonAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(402, 349);
            this.Controls.Add(this.labelPickList);
            this.Controls.Add(this.comboBoxPickList);
            this.Controls.Add(this.listBoxValues);
            this.Controls.Add(this.textBoxValue);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonRename);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectionFieldsManager";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pick Lists";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelPickList;
        private System.Windows.Forms.ComboBox comboBoxPickList;
        private System.Windows.Forms.ListBox listBoxValues;
        private System.Windows.Forms.TextBox textBoxValue;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonRename;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonClose;
    }
}
