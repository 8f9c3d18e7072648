/*
 * Edits one expense line of a service entry in a dialog with four panels, for parts, materials,
 * labor and tax, of which only one is shown at a time. One constructor starts a blank expense for
 * a service entry and fills defaults from AppSettings; the other loads an existing expense into
 * the matching panel. The expense-type radio buttons call ShowPanel and record the choice in
 * ExpenseTypeProperty, which btnOk_Click later reads to decide which panel's controls are copied
 * into currentexpense before Update saves it. Part and material lists come from database views,
 * and each reload reselects the expense's PartId. Closing is cancelled whenever DialogResult is
 * None, which is how OK keeps the dialog open after a validation or format error.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MyGeneration.dOOdads;
using TelreRo.Common;
using TelreRo.Common.Forms;
using static VehicleManager.ViewManager;
using System.Drawing; using TelreRo.Common.Forms.Controls;
using System.Globalization;

namespace TelreRo.VehicleMaintenance
{
	public class ExpenseForm : ThreePanelBaseForm
	{
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private TelreRo.Common.Forms.Controls.KZNumericUpDown txtQuantity;
		private TelreRo.Common.Forms.Controls.KZNumericUpDown txtPricePerUnit;
		private System.Windows.Forms.RadioButton rbLabor;
		private System.Windows.Forms.RadioButton rbMaterials;
		private System.Windows.Forms.RadioButton rbParts;
		private System.Windows.Forms.RadioButton rbTax;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.LinkLabel linkLabelAddPart;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.GroupBox groupBoxExpenseType;
		private System.Windows.Forms.GroupBox subgroupboxParts;		
		private System.Windows.Forms.Label lblCurrencySymbol;
		private System.Windows.Forms.GroupBox subgroupboxMaterials;
		private System.Windows.Forms.GroupBox subgroupboxLabor;
		private TelreRo.Common.Forms.Controls.KZComboBox cboParts;
		/// <summary>
		/// The expense being created or edited; every panel reads from it on load, and btnOk_Click
		/// writes only the active panel's values back into it.
		/// </summary>
		private TelreRo.VehicleMaintenance.BusinessLogic.Expense currentexpense;
		private TelreRo.Common.Forms.Controls.KZComboBox cboMaterials;
		private TelreRo.Common.Forms.Controls.KZNumericUpDown txtMaterialQuantity;
		private TelreRo.Common.Forms.Controls.KZNumericUpDown txtMaterialPriceEach;
		private System.Windows.Forms.RadioButton rbShowAllMaterial;
		private System.Windows.Forms.RadioButton rbShowMaterialsForVehicle;
		private System.Windows.Forms.RadioButton rbShowAllParts;
		private System.Windows.Forms.RadioButton rbShowPartsForVehicle;
		private TelreRo.Common.Forms.Controls.KZNumericUpDown txtLaborHours;
		private TelreRo.Common.Forms.Controls.KZNumericUpDown txtLaborCost;
		private TelreRo.UI.Controls.HighlightingTextBox txtLaborDescription;
		private System.Windows.Forms.Label lblLaborTotalCost;
		private System.Windows.Forms.Label lblLaborCurrencySymbol;
		private System.Windows.Forms.GroupBox subGroupBoxTax;
		private System.Windows.Forms.Label lblTaxSubTotal;
		private System.Windows.Forms.Label lblTaxCurrencySymbol2;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label lblTaxRate;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label lblTaxAmount;
		private System.Windows.Forms.Label lblTaxAmountValue;
		private System.Windows.Forms.Label lblTaxCurrencySymbol1;
		private TelreRo.Common.Forms.Controls.KZNumericUpDown txtTaxAmount;
		private TelreRo.UI.Controls.HighlightingTextBox txtTaxRate;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.LinkLabel linkLabelAddNewMaterial;
		private System.Windows.Forms.CheckBox checkBoxMaterialTaxable;
		private System.Windows.Forms.CheckBox checkBoxPartsTaxable;
		private System.Windows.Forms.CheckBox checkBoxLaborTaxable;
		private System.Windows.Forms.Button buttonRecalculate;
		private VehicleMaintenance.BusinessLogic.ExpenseType expensetype;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Starts a new expense whose ServiceId comes from the given entry; everything else is
		/// filled from AppSettings defaults and from the first row of each list.
		/// </summary>
		public ExpenseForm(TelreRo.VehicleMaintenance.BusinessLogic.ServiceEntry serviceEntry)
		{
			if(serviceEntry == null)
			{
				throw new ArgumentNullException("serviceEntry");
			}

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The recalculate button is hidden only for new expenses, because this constructor
			// computes the tax itself below; the editing constructor leaves it visible.
			buttonRecalculate.Visible = false;

			currentexpense = new TelreRo.VehicleMaintenance.BusinessLogic.Expense();

			currentexpense.ServiceId = serviceEntry.ServiceEntryId;

			lblCurrencySymbol.Text = TelreRo.VehicleMaintenance.BusinessLogic.UnitOfMeasure.DefaultCurrencyUnit.Symbol;
			lblLaborCurrencySymbol.Text = lblCurrencySymbol.Text;
			lblTaxCurrencySymbol1.Text = lblCurrencySymbol.Text;
			lblTaxCurrencySymbol2.Text = lblCurrencySymbol.Text;
		
			// Select to the parts panel
			rbParts.Checked = true;

			// Appends to the designer's title text, so the title reads as the fixed prompt
			// followed by the entry's description.
			lblTitle.Text = lblTitle.Text + serviceEntry.Description;

			// Reloads the service entry by id and shows its taxable total in the current culture's
			// format; calculateTax parses this label back with the same culture, so the two
			// formats must stay in step.
			lblTaxSubTotal.Text = new TelreRo.VehicleMaintenance.BusinessLogic.ServiceEntry(currentexpense.ServiceId).Expenses.TaxableTotal.ToString(CultureInfo.CurrentCulture);

			// Replaces whatever the rbParts handler loaded above with the full parts list; the
			// designer already has the "show all" radios checked to match.
			loadAllParts();
			loadAllMaterials();

			// Passing nulls simulates a user pick so the price boxes start with the Price of
			// whichever row the freshly bound combo boxes selected.
			cboMaterials_SelectionChangeCommitted(null, null);
			cboParts_SelectionChangeCommitted(null, null);

			FormClosing += new FormClosingEventHandler(ExpenseForm_Closing);

			// The rate must be in the text box before calculateTax runs, because calculateTax
			// parses it together with the subtotal label filled above.
			txtTaxRate.Text = AppSettings.Default.DefaultTaxRate.ToString();

			calculateTax();

			// These defaults are set last and so override anything the earlier list loads put into
			// the quantity and price boxes.
			txtMaterialQuantity.Value= decimal.One;
			txtQuantity.Value = decimal.One;
			txtLaborCost.Value = AppSettings.Default.DefaultLaborRate;
			checkBoxLaborTaxable.Checked = AppSettings.Default.TaxableLabor;
			checkBoxMaterialTaxable.Checked = AppSettings.Default.TaxableMaterials;
			checkBoxPartsTaxable.Checked = AppSettings.Default.TaxableParts;
		}

		/// <summary>
		/// Opens an existing expense: both lists are loaded first so that the radio handlers fired
		/// by the switch below find non-empty combo boxes and skip their per-vehicle loads.
		/// </summary>
		public ExpenseForm(TelreRo.VehicleMaintenance.BusinessLogic.Expense expense)
		{
			if(expense == null)
			{
				throw new ArgumentNullException("expense");
			}
			
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			currentexpense = expense;

			loadAllParts();
			loadAllMaterials();

			// Checking a radio fires its CheckedChanged handler, which shows the matching panel
			// and sets ExpenseTypeProperty, so the panel's fields are filled only after it is
			// visible and the type is recorded.
			switch(expense.ExpenseType)
			{
				case TelreRo.VehicleMaintenance.BusinessLogic.ExpenseType.Parts:
					rbParts.Checked = true;
					txtPricePerUnit.Value = Convert.ToDecimal(currentexpense.Amount);
					txtQuantity.Value = Convert.ToDecimal(currentexpense.Quantity);
					checkBoxPartsTaxable.Checked = Convert.ToBoolean(currentexpense.IsTaxable);
					break;
				case TelreRo.VehicleMaintenance.BusinessLogic.ExpenseType.Materials:
					rbMaterials.Checked = true;
					txtMaterialPriceEach.Value = Convert.ToDecimal(currentexpense.Amount);
					txtMaterialQuantity.Value = Convert.ToDecimal(currentexpense.Quantity);
					checkBoxMaterialTaxable.Checked = Convert.ToBoolean(currentexpense.IsTaxable);
					break;
				case TelreRo.VehicleMaintenance.BusinessLogic.ExpenseType.Labor:
					rbLabor.Checked = true;
					txtLaborDescription.Text = currentexpense.Description;
					txtLaborCost.Value = Convert.ToDecimal(currentexpense.Amount);
					txtLaborHours.Value = Convert.ToDecimal(currentexpense.Quantity);
					// Labor shows the stored LineItemTotal here rather than recomputing hours
					// times rate; the label is written once at load.
					lblLaborTotalCost.Text = Convert.ToString(currentexpense.LineItemTotal, CultureInfo.CurrentCulture);
					checkBoxLaborTaxable.Checked = Convert.ToBoolean(currentexpense.IsTaxable);
					break;
				case TelreRo.VehicleMaintenance.BusinessLogic.ExpenseType.Tax:
					rbTax.Checked = true;
					// Tax is restored from LineItemTotal, not Amount, unlike the other three
					// types.
					txtTaxAmount.Value = Convert.ToDecimal(currentexpense.LineItemTotal);
					break;
			}

			lblCurrencySymbol.Text = TelreRo.VehicleMaintenance.BusinessLogic.UnitOfMeasure.DefaultCurrencyUnit.Symbol;
			lblLaborCurrencySymbol.Text = lblCurrencySymbol.Text;
			lblTaxCurrencySymbol1.Text = lblCurrencySymbol.Text;
			lblTaxCurrencySymbol2.Text = lblCurrencySymbol.Text;

			// ServiceEntry is built twice from the same ServiceId, once for the taxable total and
			// once for the title.
			lblTaxSubTotal.Text = new TelreRo.VehicleMaintenance.BusinessLogic.ServiceEntry(currentexpense.ServiceId).Expenses.TaxableTotal.ToString(CultureInfo.CurrentCulture);

			lblTitle.Text = lblTitle.Text + (new TelreRo.VehicleMaintenance.BusinessLogic.ServiceEntry(currentexpense.ServiceId)).Description;

			FormClosing += new FormClosingEventHandler(ExpenseForm_Closing);
		}

		// Fills in the part name combo box with parts from database
		private void loadParts(TelreRo.VehicleMaintenance.BusinessLogic.Vehicle vehicle)
		{
			// Restricts the list to rows of type "Part" that are also linked to the given vehicle;
			// the And conjunction joins the two conditions.
			TelreRo.VehicleManager.BLL.VEHICLEPARTSVIEW Parts = new TelreRo.VehicleManager.BLL.VEHICLEPARTSVIEW();

			Parts.Where.PARTTYPE.Value = "Part";
			Parts.Where.PARTTYPE.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			Parts.Where.PARTTYPE.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;

			Parts.Where.VEHICLE_ID.Value = vehicle.VEHICLEID;
			Parts.Where.VEHICLE_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			Parts.Query.Load();
			// Sorting is applied to the loaded view before binding, and the designer turns the
			// combo box's own sorting off, so the list order is alphabetical by PARTNAMEANDNUMBER.
			Parts.Sort = "PARTNAMEANDNUMBER ASC";

			cboParts.DataSource = Parts.DefaultView;
			// These column names replace the differently cased ones set in the designer.
			cboParts.DisplayMember = "PARTNAMEANDNUMBER";
			cboParts.ValueMember="PARTID";

			// Finally, select the PartId in the control that matches the current selected PartId
			selectCurrentPart();
		}

		/// <summary>
		/// Same binding as loadParts but filtered on type "Part" only, so parts never linked to any
		/// vehicle are included.
		/// </summary>
		private void loadAllParts()
		{
			TelreRo.VehicleManager.BLL.PARTSVIEW Parts = new TelreRo.VehicleManager.BLL.PARTSVIEW();

			Parts.Where.PARTTYPE.Value = "Part";
			Parts.Where.PARTTYPE.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			Parts.Query.Load();
			Parts.Sort = "PARTNAMEANDNUMBER ASC";

			cboParts.DataSource = Parts.DefaultView;
			cboParts.DisplayMember = "PARTNAMEANDNUMBER";
			cboParts.ValueMember="PARTID";

			// Finally, select the PartId in the control that matches the current selected PartId
			selectCurrentPart();
		}
		// Fills in the material name combo box with materials from database
		private void loadMaterials(TelreRo.VehicleMaintenance.BusinessLogic.Vehicle vehicle)
		{
			// Material counterpart of loadParts: type "Material" and the given vehicle's id,
			// combined with And.
			TelreRo.VehicleManager.BLL.VEHICLEPARTSVIEW Materials = new TelreRo.VehicleManager.BLL.VEHICLEPARTSVIEW();

			Materials.Where.PARTTYPE.Value = "Material";
			Materials.Where.PARTTYPE.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			Materials.Where.PARTTYPE.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;

			Materials.Where.VEHICLE_ID.Value = vehicle.VEHICLEID;
			Materials.Where.VEHICLE_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			Materials.Query.Load();
			Materials.Sort = "PARTNAMEANDNUMBER ASC";

			cboMaterials.DataSource = Materials.DefaultView;
			cboMaterials.DisplayMember = "PARTNAMEANDNUMBER";
			cboMaterials.ValueMember="PARTID";

			// Finally, select the PartId in the control that matches the current selected PartId
			selectCurrentMaterial();
		}

		/// <summary>
		/// Material counterpart of loadAllParts, filtering on type "Material" only.
		/// </summary>
		private void loadAllMaterials()
		{
			TelreRo.VehicleManager.BLL.PARTSVIEW Materials = new TelreRo.VehicleManager.BLL.PARTSVIEW();

			Materials.Where.PARTTYPE.Value = "Material";
			Materials.Where.PARTTYPE.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			Materials.Query.Load();
			Materials.Sort = "PARTNAMEANDNUMBER ASC";

			cboMaterials.DataSource = Materials.DefaultView;
			cboMaterials.DisplayMember = "PARTNAMEANDNUMBER";
			cboMaterials.ValueMember="PARTID";

			// Finally, select the PartId in the control that matches the current selected PartId
			selectCurrentMaterial();
		}

		/// <summary>
		/// Called after every parts reload. For a PartId of 0 nothing happens and the combo box
		/// keeps the binding's default selection.
		/// </summary>
		private void selectCurrentPart()
		{
			// If there is no valid PartId (as would happen if we are adding a new service entry, then
			// we don't have to do anything, because the user will be selecting the PartId
			if(currentexpense.PartId != 0)
			{
				// We need to find the PartName that corresponds to this PartId
				TelreRo.VehicleManager.BLL.PARTSVIEW Parts = new TelreRo.VehicleManager.BLL.PARTSVIEW();

				// The query is by id and type together, so a PartId that belongs to a material
				// finds no row here; selectCurrentMaterial handles that case.
				Parts.Where.PARTID.Value = currentexpense.PartId;
				Parts.Where.PARTID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
				Parts.Where.PARTID.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;

				Parts.Where.PARTTYPE.Value = "Part";
				Parts.Where.PARTTYPE.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
				Parts.Query.Load();

				// If we get a hit, it means that the current part is part of the drop down list, so
				// we will select that part. If we don't get a hit, it means that this part is no longer in the (new)
				// drop down list, so there's no need to select anything since nothing will be selected anyway
				if(Parts.RowCount > 0)
				{

					// Use the PartName to select the matching part from the combo box
					cboParts.SelectedIndex = cboParts.FindStringExact(Parts.PARTNAMEANDNUMBER);
				}

				// Fill out the rest of the fields with the data for this expense
				txtQuantity.Value = Convert.ToDecimal(currentexpense.Quantity);
				// The quantity and price are copied whether or not the part was found, so after a
				// reload these boxes show the expense's stored values, not the part's list price.
				txtPricePerUnit.Value = Convert.ToDecimal(currentexpense.Amount);
			}
		}
		/// <summary>
		/// Mirror of selectCurrentPart for the materials combo box; on editing, both run for the
		/// same PartId and only the one whose type matches can select a row.
		/// </summary>
		private void selectCurrentMaterial()
		{
			// If there is no valid Material (as would happen if we are adding a new service entry, then
			// we don't have to do anything, because the user will be selecting the PartId
			if(currentexpense.PartId != 0)
			{
				// We need to find the Material Name that corresponds to this Material Id
				TelreRo.VehicleManager.BLL.PARTSVIEW Materials = new TelreRo.VehicleManager.BLL.PARTSVIEW();

				Materials.Where.PARTID.Value = currentexpense.PartId;
				Materials.Where.PARTID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
				Materials.Where.PARTID.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;

				Materials.Where.PARTTYPE.Value = "Material";
				Materials.Where.PARTTYPE.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
				Materials.Query.Load();

				// If we get a hit, it means that the current material is part of the drop down list, so
				// we will select that material. If we don't get a hit, it means that this material is no longer in the (new)
				// drop down list, so there's no need to select anything since nothing will be selected anyway
				if(Materials.RowCount > 0)
				{

					// Use the PartName to select the matching part from the combo box
					cboMaterials.SelectedIndex = cboMaterials.FindStringExact(Materials.PARTNAMEANDNUMBER);
				}

				// Fill out the rest of the fields with the data for this expense
				txtMaterialQuantity.Value = Convert.ToDecimal(currentexpense.Quantity);
				// As with parts, this runs even on a miss, so both panels' boxes get the expense's
				// quantity and amount; only the active panel is read on OK.
				txtMaterialPriceEach.Value = Convert.ToDecimal(currentexpense.Amount);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed here; the base form handles its own parts.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// This method is required for Windows Form Designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.txtQuantity = new TelreRo.Common.Forms.Controls.KZNumericUpDown();
			this.txtPricePerUnit = new TelreRo.Common.Forms.Controls.KZNumericUpDown();
			this.groupBoxExpenseType = new System.Windows.Forms.GroupBox();
			this.rbTax = new System.Windows.Forms.RadioButton();
			this.rbLabor = new System.Windows.Forms.RadioButton();
			this.rbMaterials = new System.Windows.Forms.RadioButton();
			this.rbParts = new System.Windows.Forms.RadioButton();
			this.cboParts = new TelreRo.Common.Forms.Controls.KZComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.linkLabelAddPart = new System.Windows.Forms.LinkLabel();
			this.rbShowAllParts = new System.Windows.Forms.RadioButton();
			this.rbShowPartsForVehicle = new System.Windows.Forms.RadioButton();
			this.rbShowAllMaterial = new System.Windows.Forms.RadioButton();
			this.rbShowMaterialsForVehicle = new System.Windows.Forms.RadioButton();
			this.linkLabelAddNewMaterial = new System.Windows.Forms.LinkLabel();
			this.cboMaterials = new TelreRo.Common.Forms.Controls.KZComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtMaterialQuantity = new TelreRo.Common.Forms.Controls.KZNumericUpDown();
			this.txtMaterialPriceEach = new TelreRo.Common.Forms.Controls.KZNumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.txtLaborHours = new TelreRo.Common.Forms.Controls.KZNumericUpDown();
			this.txtLaborCost = new TelreRo.Common.Forms.Controls.KZNumericUpDown();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.txtLaborDescription = new TelreRo.UI.Controls.HighlightingTextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.lblLaborTotalCost = new System.Windows.Forms.Label();
			this.subgroupboxParts = new System.Windows.Forms.GroupBox();
			this.checkBoxPartsTaxable = new System.Windows.Forms.CheckBox();
			this.lblCurrencySymbol = new System.Windows.Forms.Label();
			this.subgroupboxMaterials = new System.Windows.Forms.GroupBox();
			this.checkBoxMaterialTaxable = new System.Windows.Forms.CheckBox();
			this.subgroupboxLabor = new System.Windows.Forms.GroupBox();
			this.checkBoxLaborTaxable = new System.Windows.Forms.CheckBox();
			this.lblLaborCurrencySymbol = new System.Windows.Forms.Label();
			this.subGroupBoxTax = new System.Windows.Forms.GroupBox();
			this.buttonRecalculate = new System.Windows.Forms.Button();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.lblTaxCurrencySymbol1 = new System.Windows.Forms.Label();
			this.lblTaxAmountValue = new System.Windows.Forms.Label();
			this.lblTaxAmount = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.lblTaxRate = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.lblTaxSubTotal = new System.Windows.Forms.Label();
			this.lblTaxCurrencySymbol2 = new System.Windows.Forms.Label();
			this.txtTaxAmount = new TelreRo.Common.Forms.Controls.KZNumericUpDown();
			this.txtTaxRate = new TelreRo.UI.Controls.HighlightingTextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.groupBoxExpenseType.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboParts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboMaterials)).BeginInit();
			this.subgroupboxParts.SuspendLayout();
			this.subgroupboxMaterials.SuspendLayout();
			this.subgroupboxLabor.SuspendLayout();
			this.subGroupBoxTax.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.Size = new System.Drawing.Size(554, 48);
			this.lblTitle.Text = "Add an expense to the service entry: ";
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(481, 21);
			this.btnCancel.Values.Text = "Cancel";
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(406, 21);
			this.btnOk.Values.Text = "Ok";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// panel2
			// 
			this.panel2.Location = new System.Drawing.Point(0, 239);
			this.panel2.Size = new System.Drawing.Size(562, 56);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(1696, 8);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(9, 48);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(64, 16);
			this.label3.TabIndex = 6;
			this.label3.Text = "Quantity:";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(9, 78);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(64, 16);
			this.label4.TabIndex = 7;
			this.label4.Text = "Price each:";
			// 
			// txtQuantity
			// 
			this.txtQuantity.DecimalPlaces = 2;
			this.txtQuantity.Location = new System.Drawing.Point(82, 45);
			this.txtQuantity.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.txtQuantity.Name = "txtQuantity";
			this.txtQuantity.Size = new System.Drawing.Size(94, 22);
			this.txtQuantity.TabIndex = 11;
			// 
			// txtPricePerUnit
			// 
			this.txtPricePerUnit.DecimalPlaces = 2;
			this.txtPricePerUnit.Location = new System.Drawing.Point(82, 74);
            this.txtPricePerUnit.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtPricePerUnit.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.txtPricePerUnit.Name = "txtPricePerUnit";
			this.txtPricePerUnit.Size = new System.Drawing.Size(94, 22);
			this.txtPricePerUnit.TabIndex = 12;
			// 
			// groupBoxExpenseType
			// 
			this.groupBoxExpenseType.Controls.Add(this.rbTax);
			this.groupBoxExpenseType.Controls.Add(this.rbLabor);
			this.groupBoxExpenseType.Controls.Add(this.rbMaterials);
			this.groupBoxExpenseType.Controls.Add(this.rbParts);
			this.groupBoxExpenseType.Location = new System.Drawing.Point(12, 69);
			this.groupBoxExpenseType.Name = "groupBoxExpenseType";
			this.groupBoxExpenseType.Size = new System.Drawing.Size(112, 160);
			this.groupBoxExpenseType.TabIndex = 15;
			this.groupBoxExpenseType.TabStop = false;
			this.groupBoxExpenseType.Text = "Type of expense";
			// 
			// rbTax
			// 
			this.rbTax.Location = new System.Drawing.Point(16, 93);
			this.rbTax.Name = "rbTax";
			this.rbTax.Size = new System.Drawing.Size(72, 24);
			this.rbTax.TabIndex = 3;
			this.rbTax.Text = "Tax";
			this.rbTax.CheckedChanged += new System.EventHandler(this.rbTax_CheckedChanged);
			// 
			// rbLabor
			// 
			this.rbLabor.Location = new System.Drawing.Point(16, 70);
			this.rbLabor.Name = "rbLabor";
			this.rbLabor.Size = new System.Drawing.Size(72, 24);
			this.rbLabor.TabIndex = 2;
			this.rbLabor.Text = "Labor";
			this.rbLabor.CheckedChanged += new System.EventHandler(this.rbLabor_CheckedChanged);
			// 
			// rbMaterials
			// 
			this.rbMaterials.Location = new System.Drawing.Point(16, 47);
			this.rbMaterials.Name = "rbMaterials";
			this.rbMaterials.Size = new System.Drawing.Size(72, 24);
			this.rbMaterials.TabIndex = 1;
			this.rbMaterials.Text = "Materials";
			this.rbMaterials.CheckedChanged += new System.EventHandler(this.rbMaterials_CheckedChanged);
			// 
			// rbParts
			// 
			this.rbParts.Location = new System.Drawing.Point(16, 24);
			this.rbParts.Name = "rbParts";
			this.rbParts.Size = new System.Drawing.Size(72, 24);
			this.rbParts.TabIndex = 0;
			this.rbParts.Text = "Parts";
			this.rbParts.CheckedChanged += new System.EventHandler(this.rbParts_CheckedChanged);
			// 
			// cboParts
			// 
			this.cboParts.DisplayMember = "PartNameAndNumber";
			this.cboParts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboParts.DropDownWidth = 250;
			this.cboParts.Location = new System.Drawing.Point(82, 18);
			this.cboParts.Name = "cboParts";
			this.cboParts.Size = new System.Drawing.Size(216, 21);
			this.cboParts.Sorted = false;
			this.cboParts.TabIndex = 16;
			this.cboParts.ValueMember = "PartId";
			this.cboParts.SelectionChangeCommitted += new System.EventHandler(this.cboParts_SelectionChangeCommitted);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(9, 21);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 16);
			this.label2.TabIndex = 15;
			this.label2.Text = "Part*:";
			// 
			// linkLabelAddPart
			// 
			this.linkLabelAddPart.Location = new System.Drawing.Point(305, 22);
			this.linkLabelAddPart.Name = "linkLabelAddPart";
			this.linkLabelAddPart.Size = new System.Drawing.Size(80, 16);
			this.linkLabelAddPart.TabIndex = 17;
			this.linkLabelAddPart.TabStop = true;
			this.linkLabelAddPart.Text = "Add New Part";
			this.linkLabelAddPart.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddPart_LinkClicked);
			// 
			// rbShowAllParts
			// 
			this.rbShowAllParts.Checked = true;
			this.rbShowAllParts.Location = new System.Drawing.Point(207, 45);
			this.rbShowAllParts.Name = "rbShowAllParts";
			this.rbShowAllParts.Size = new System.Drawing.Size(193, 24);
			this.rbShowAllParts.TabIndex = 18;
			this.rbShowAllParts.TabStop = true;
			this.rbShowAllParts.Text = "*Show All Parts";
			this.rbShowAllParts.CheckedChanged += new System.EventHandler(this.rbShowAllParts_CheckedChanged);
			// 
			// rbShowPartsForVehicle
			// 
			this.rbShowPartsForVehicle.Location = new System.Drawing.Point(207, 69);
			this.rbShowPartsForVehicle.Name = "rbShowPartsForVehicle";
			this.rbShowPartsForVehicle.Size = new System.Drawing.Size(193, 24);
			this.rbShowPartsForVehicle.TabIndex = 19;
			this.rbShowPartsForVehicle.Text = "*Show parts used on this vehicle.";
			this.rbShowPartsForVehicle.CheckedChanged += new System.EventHandler(this.rbShowPartsForVehicle_CheckedChanged);
			// 
			// rbShowAllMaterial
			// 
			this.rbShowAllMaterial.Checked = true;
			this.rbShowAllMaterial.Location = new System.Drawing.Point(190, 43);
			this.rbShowAllMaterial.Name = "rbShowAllMaterial";
			this.rbShowAllMaterial.Size = new System.Drawing.Size(196, 24);
			this.rbShowAllMaterial.TabIndex = 18;
			this.rbShowAllMaterial.TabStop = true;
			this.rbShowAllMaterial.Text = "*Show All Materials";
			this.rbShowAllMaterial.CheckedChanged += new System.EventHandler(this.rbShowAllMaterial_CheckedChanged);
			// 
			// rbShowMaterialsForVehicle
			// 
			this.rbShowMaterialsForVehicle.Location = new System.Drawing.Point(190, 67);
			this.rbShowMaterialsForVehicle.Name = "rbShowMaterialsForVehicle";
			this.rbShowMaterialsForVehicle.Size = new System.Drawing.Size(209, 24);
			this.rbShowMaterialsForVehicle.TabIndex = 19;
			this.rbShowMaterialsForVehicle.Text = "*Show materials used in this vehicle.";
			this.rbShowMaterialsForVehicle.CheckedChanged += new System.EventHandler(this.rbShowMaterialsForVehicle_CheckedChanged);
			// 
			// linkLabelAddNewMaterial
			// 
			this.linkLabelAddNewMaterial.Location = new System.Drawing.Point(302, 22);
			this.linkLabelAddNewMaterial.Name = "linkLabelAddNewMaterial";
			this.linkLabelAddNewMaterial.Size = new System.Drawing.Size(98, 16);
			this.linkLabelAddNewMaterial.TabIndex = 17;
			this.linkLabelAddNewMaterial.TabStop = true;
			this.linkLabelAddNewMaterial.Text = "Add New Material";
			this.linkLabelAddNewMaterial.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddNewMaterial_LinkClicked);
			// 
			// cboMaterials
			// 
			this.cboMaterials.DisplayMember = "PartNameAndNumber";
			this.cboMaterials.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMaterials.DropDownWidth = 250;
			this.cboMaterials.Location = new System.Drawing.Point(82, 20);
			this.cboMaterials.Name = "cboMaterials";
			this.cboMaterials.Size = new System.Drawing.Size(216, 21);
			this.cboMaterials.Sorted = false;
			this.cboMaterials.TabIndex = 16;
			this.cboMaterials.ValueMember = "PartId";
			this.cboMaterials.SelectionChangeCommitted += new System.EventHandler(this.cboMaterials_SelectionChangeCommitted);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(9, 23);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 16);
			this.label1.TabIndex = 15;
			this.label1.Text = "Material*:";
			// 
			// txtMaterialQuantity
			// 
			this.txtMaterialQuantity.DecimalPlaces = 2;
			this.txtMaterialQuantity.Location = new System.Drawing.Point(82, 47);
			this.txtMaterialQuantity.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.txtMaterialQuantity.Name = "txtMaterialQuantity";
			this.txtMaterialQuantity.Size = new System.Drawing.Size(94, 22);
			this.txtMaterialQuantity.TabIndex = 11;
			// 
			// txtMaterialPriceEach
			// 
			this.txtMaterialPriceEach.DecimalPlaces = 2;
			this.txtMaterialPriceEach.Location = new System.Drawing.Point(82, 72);
            this.txtMaterialPriceEach.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtMaterialPriceEach.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
			this.txtMaterialPriceEach.Name = "txtMaterialPriceEach";
			this.txtMaterialPriceEach.Size = new System.Drawing.Size(94, 22);
			this.txtMaterialPriceEach.TabIndex = 12;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(9, 50);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(64, 16);
			this.label6.TabIndex = 6;
			this.label6.Text = "Quantity:";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(9, 76);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(64, 16);
			this.label7.TabIndex = 7;
			this.label7.Text = "Price each:";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(9, 24);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(72, 16);
			this.label8.TabIndex = 15;
			this.label8.Text = "Description:";
			// 
			// txtLaborHours
			// 
			this.txtLaborHours.DecimalPlaces = 2;
			this.txtLaborHours.Location = new System.Drawing.Point(82, 48);
			this.txtLaborHours.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.txtLaborHours.Name = "txtLaborHours";
			this.txtLaborHours.Size = new System.Drawing.Size(120, 22);
			this.txtLaborHours.TabIndex = 11;
			// 
			// txtLaborCost
			// 
			this.txtLaborCost.DecimalPlaces = 2;
			this.txtLaborCost.Location = new System.Drawing.Point(82, 72);
            this.txtLaborCost.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtLaborCost.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
			this.txtLaborCost.Name = "txtLaborCost";
			this.txtLaborCost.Size = new System.Drawing.Size(120, 22);
			this.txtLaborCost.TabIndex = 12;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(9, 48);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(72, 16);
			this.label10.TabIndex = 6;
			this.label10.Text = "Hours:";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(9, 72);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(72, 16);
			this.label11.TabIndex = 7;
			this.label11.Text = "per Hour";
			// 
			// txtLaborDescription
			// 
			this.txtLaborDescription.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
			this.txtLaborDescription.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.txtLaborDescription.FocusColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.txtLaborDescription.Location = new System.Drawing.Point(82, 24);
			this.txtLaborDescription.MaxLength = 100;
			this.txtLaborDescription.Name = "txtLaborDescription";
			this.txtLaborDescription.NormalColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.txtLaborDescription.PanelNumber = 0;
			this.txtLaborDescription.Size = new System.Drawing.Size(312, 23);
			this.txtLaborDescription.StatusBar = null;
			this.txtLaborDescription.StatusBarText = "Enter the vehicle VIN.";
			this.txtLaborDescription.TabIndex = 20;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(9, 104);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(39, 16);
			this.label9.TabIndex = 21;
			this.label9.Text = "Total:";
			// 
			// lblLaborTotalCost
			// 
			this.lblLaborTotalCost.Location = new System.Drawing.Point(81, 104);
			this.lblLaborTotalCost.Name = "lblLaborTotalCost";
			this.lblLaborTotalCost.Size = new System.Drawing.Size(72, 16);
			this.lblLaborTotalCost.TabIndex = 22;
			// 
			// subgroupboxParts
			// 
			this.subgroupboxParts.Controls.Add(this.checkBoxPartsTaxable);
			this.subgroupboxParts.Controls.Add(this.txtPricePerUnit);
			this.subgroupboxParts.Controls.Add(this.lblCurrencySymbol);
			this.subgroupboxParts.Controls.Add(this.txtQuantity);
			this.subgroupboxParts.Controls.Add(this.cboParts);
			this.subgroupboxParts.Controls.Add(this.rbShowAllParts);
			this.subgroupboxParts.Controls.Add(this.label2);
			this.subgroupboxParts.Controls.Add(this.linkLabelAddPart);
			this.subgroupboxParts.Controls.Add(this.rbShowPartsForVehicle);
			this.subgroupboxParts.Controls.Add(this.label3);
			this.subgroupboxParts.Controls.Add(this.label4);
			this.subgroupboxParts.Location = new System.Drawing.Point(140, 68);
			this.subgroupboxParts.Name = "subgroupboxParts";
			this.subgroupboxParts.Size = new System.Drawing.Size(408, 160);
			this.subgroupboxParts.TabIndex = 19;
			this.subgroupboxParts.TabStop = false;
			this.subgroupboxParts.Text = "Part Expense Information";
			// 
			// checkBoxPartsTaxable
			// 
			this.checkBoxPartsTaxable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkBoxPartsTaxable.Location = new System.Drawing.Point(9, 101);
			this.checkBoxPartsTaxable.Name = "checkBoxPartsTaxable";
			this.checkBoxPartsTaxable.Size = new System.Drawing.Size(87, 21);
			this.checkBoxPartsTaxable.TabIndex = 21;
			this.checkBoxPartsTaxable.Text = "Taxable:";
			this.checkBoxPartsTaxable.UseVisualStyleBackColor = true;
			// 
			// lblCurrencySymbol
			// 
			this.lblCurrencySymbol.Location = new System.Drawing.Point(71, 77);
			this.lblCurrencySymbol.Name = "lblCurrencySymbol";
			this.lblCurrencySymbol.Size = new System.Drawing.Size(16, 16);
			this.lblCurrencySymbol.TabIndex = 20;
			// 
			// subgroupboxMaterials
			// 
			this.subgroupboxMaterials.Controls.Add(this.checkBoxMaterialTaxable);
			this.subgroupboxMaterials.Controls.Add(this.rbShowMaterialsForVehicle);
			this.subgroupboxMaterials.Controls.Add(this.cboMaterials);
			this.subgroupboxMaterials.Controls.Add(this.label1);
			this.subgroupboxMaterials.Controls.Add(this.txtMaterialQuantity);
			this.subgroupboxMaterials.Controls.Add(this.txtMaterialPriceEach);
			this.subgroupboxMaterials.Controls.Add(this.label6);
			this.subgroupboxMaterials.Controls.Add(this.label7);
			this.subgroupboxMaterials.Controls.Add(this.rbShowAllMaterial);
			this.subgroupboxMaterials.Controls.Add(this.linkLabelAddNewMaterial);
			this.subgroupboxMaterials.Location = new System.Drawing.Point(140, 68);
			this.subgroupboxMaterials.Name = "subgroupboxMaterials";
			this.subgroupboxMaterials.Size = new System.Drawing.Size(406, 160);
			this.subgroupboxMaterials.TabIndex = 20;
			this.subgroupboxMaterials.TabStop = false;
			this.subgroupboxMaterials.Text = "Material Expense Information";
			this.subgroupboxMaterials.Visible = false;
			// 
			// checkBoxMaterialTaxable
			// 
			this.checkBoxMaterialTaxable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkBoxMaterialTaxable.Location = new System.Drawing.Point(9, 96);
			this.checkBoxMaterialTaxable.Name = "checkBoxMaterialTaxable";
			this.checkBoxMaterialTaxable.Size = new System.Drawing.Size(87, 21);
			this.checkBoxMaterialTaxable.TabIndex = 20;
			this.checkBoxMaterialTaxable.Text = "Taxable:";
			this.checkBoxMaterialTaxable.UseVisualStyleBackColor = true;
			// 
			// subgroupboxLabor
			// 
			this.subgroupboxLabor.Controls.Add(this.checkBoxLaborTaxable);
			this.subgroupboxLabor.Controls.Add(this.lblLaborTotalCost);
			this.subgroupboxLabor.Controls.Add(this.lblLaborCurrencySymbol);
			this.subgroupboxLabor.Controls.Add(this.txtLaborDescription);
			this.subgroupboxLabor.Controls.Add(this.label9);
			this.subgroupboxLabor.Controls.Add(this.label8);
			this.subgroupboxLabor.Controls.Add(this.txtLaborHours);
			this.subgroupboxLabor.Controls.Add(this.txtLaborCost);
			this.subgroupboxLabor.Controls.Add(this.label10);
			this.subgroupboxLabor.Controls.Add(this.label11);
			this.subgroupboxLabor.Location = new System.Drawing.Point(140, 68);
			this.subgroupboxLabor.Name = "subgroupboxLabor";
			this.subgroupboxLabor.Size = new System.Drawing.Size(408, 160);
			this.subgroupboxLabor.TabIndex = 21;
			this.subgroupboxLabor.TabStop = false;
			this.subgroupboxLabor.Text = "Labor Expense Information";
			this.subgroupboxLabor.Visible = false;
			// 
			// checkBoxLaborTaxable
			// 
			this.checkBoxLaborTaxable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkBoxLaborTaxable.Location = new System.Drawing.Point(8, 128);
			this.checkBoxLaborTaxable.Name = "checkBoxLaborTaxable";
			this.checkBoxLaborTaxable.Size = new System.Drawing.Size(87, 21);
			this.checkBoxLaborTaxable.TabIndex = 24;
			this.checkBoxLaborTaxable.Text = "Taxable:";
			this.checkBoxLaborTaxable.UseVisualStyleBackColor = true;
			// 
			// lblLaborCurrencySymbol
			// 
			this.lblLaborCurrencySymbol.Location = new System.Drawing.Point(68, 104);
			this.lblLaborCurrencySymbol.Name = "lblLaborCurrencySymbol";
			this.lblLaborCurrencySymbol.Size = new System.Drawing.Size(9, 16);
			this.lblLaborCurrencySymbol.TabIndex = 23;
			this.lblLaborCurrencySymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// subGroupBoxTax
			// 
			this.subGroupBoxTax.Controls.Add(this.buttonRecalculate);
			this.subGroupBoxTax.Controls.Add(this.label13);
			this.subGroupBoxTax.Controls.Add(this.label12);
			this.subGroupBoxTax.Controls.Add(this.label5);
			this.subGroupBoxTax.Controls.Add(this.lblTaxCurrencySymbol1);
			this.subGroupBoxTax.Controls.Add(this.lblTaxAmountValue);
			this.subGroupBoxTax.Controls.Add(this.lblTaxAmount);
			this.subGroupBoxTax.Controls.Add(this.label19);
			this.subGroupBoxTax.Controls.Add(this.label18);
			this.subGroupBoxTax.Controls.Add(this.label17);
			this.subGroupBoxTax.Controls.Add(this.lblTaxRate);
			this.subGroupBoxTax.Controls.Add(this.label14);
			this.subGroupBoxTax.Controls.Add(this.lblTaxSubTotal);
			this.subGroupBoxTax.Controls.Add(this.lblTaxCurrencySymbol2);
			this.subGroupBoxTax.Controls.Add(this.txtTaxAmount);
			this.subGroupBoxTax.Controls.Add(this.txtTaxRate);
			this.subGroupBoxTax.Controls.Add(this.label15);
			this.subGroupBoxTax.Controls.Add(this.label16);
			this.subGroupBoxTax.Location = new System.Drawing.Point(140, 68);
			this.subGroupBoxTax.Name = "subGroupBoxTax";
			this.subGroupBoxTax.Size = new System.Drawing.Size(408, 160);
			this.subGroupBoxTax.TabIndex = 23;
			this.subGroupBoxTax.TabStop = false;
			this.subGroupBoxTax.Text = "Tax Expense Information";
			this.subGroupBoxTax.Visible = false;
			// 
			// buttonRecalculate
			// 
			this.buttonRecalculate.AutoSize = true;
			this.buttonRecalculate.Location = new System.Drawing.Point(8, 112);
			this.buttonRecalculate.Name = "buttonRecalculate";
			this.buttonRecalculate.Size = new System.Drawing.Size(77, 25);
			this.buttonRecalculate.TabIndex = 36;
			this.buttonRecalculate.Text = "Recalculate";
			this.buttonRecalculate.UseVisualStyleBackColor = true;
			this.buttonRecalculate.Click += new System.EventHandler(this.buttonRecalculate_Click);
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(284, 90);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(9, 16);
			this.label13.TabIndex = 35;
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label12
			// 
			this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label12.Location = new System.Drawing.Point(272, 91);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(20, 16);
			this.label12.TabIndex = 34;
			this.label12.Text = "=";
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label5.Location = new System.Drawing.Point(176, 91);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(20, 16);
			this.label5.TabIndex = 33;
			this.label5.Text = "X";
			// 
			// lblTaxCurrencySymbol1
			// 
			this.lblTaxCurrencySymbol1.Location = new System.Drawing.Point(104, 35);
			this.lblTaxCurrencySymbol1.Name = "lblTaxCurrencySymbol1";
			this.lblTaxCurrencySymbol1.Size = new System.Drawing.Size(9, 16);
			this.lblTaxCurrencySymbol1.TabIndex = 32;
			this.lblTaxCurrencySymbol1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTaxAmountValue
			// 
			this.lblTaxAmountValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblTaxAmountValue.Location = new System.Drawing.Point(296, 88);
			this.lblTaxAmountValue.Name = "lblTaxAmountValue";
			this.lblTaxAmountValue.Size = new System.Drawing.Size(72, 20);
			this.lblTaxAmountValue.TabIndex = 31;
			this.lblTaxAmountValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTaxAmount
			// 
			this.lblTaxAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
			this.lblTaxAmount.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblTaxAmount.Location = new System.Drawing.Point(298, 116);
			this.lblTaxAmount.Name = "lblTaxAmount";
			this.lblTaxAmount.Size = new System.Drawing.Size(72, 16);
			this.lblTaxAmount.TabIndex = 30;
			this.lblTaxAmount.Text = "Tax Amount";
			// 
			// label19
			// 
			this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.label19.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label19.Location = new System.Drawing.Point(272, 116);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(20, 16);
			this.label19.TabIndex = 28;
			this.label19.Text = "=";
			// 
			// label18
			// 
			this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
			this.label18.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label18.Location = new System.Drawing.Point(206, 116);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(56, 16);
			this.label18.TabIndex = 27;
			this.label18.Text = "Sub Total";
			// 
			// label17
			// 
			this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.label17.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label17.Location = new System.Drawing.Point(176, 116);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(20, 16);
			this.label17.TabIndex = 26;
			this.label17.Text = "X";
			// 
			// lblTaxRate
			// 
			this.lblTaxRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
			this.lblTaxRate.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblTaxRate.Location = new System.Drawing.Point(109, 116);
			this.lblTaxRate.Name = "lblTaxRate";
			this.lblTaxRate.Size = new System.Drawing.Size(64, 16);
			this.lblTaxRate.TabIndex = 25;
			this.lblTaxRate.Text = "Tax Rate:";
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(11, 63);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(40, 16);
			this.label14.TabIndex = 24;
			this.label14.Text = "-OR-";
			// 
			// lblTaxSubTotal
			// 
			this.lblTaxSubTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblTaxSubTotal.Location = new System.Drawing.Point(208, 88);
			this.lblTaxSubTotal.Name = "lblTaxSubTotal";
			this.lblTaxSubTotal.Size = new System.Drawing.Size(56, 20);
			this.lblTaxSubTotal.TabIndex = 22;
			this.lblTaxSubTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTaxCurrencySymbol2
			// 
			this.lblTaxCurrencySymbol2.Location = new System.Drawing.Point(196, 91);
			this.lblTaxCurrencySymbol2.Name = "lblTaxCurrencySymbol2";
			this.lblTaxCurrencySymbol2.Size = new System.Drawing.Size(9, 16);
			this.lblTaxCurrencySymbol2.TabIndex = 23;
			this.lblTaxCurrencySymbol2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtTaxAmount
			// 
			this.txtTaxAmount.DecimalPlaces = 2;
			this.txtTaxAmount.Location = new System.Drawing.Point(114, 32);
			this.txtTaxAmount.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.txtTaxAmount.Name = "txtTaxAmount";
			this.txtTaxAmount.Size = new System.Drawing.Size(76, 22);
			this.txtTaxAmount.TabIndex = 11;
			// 
			// txtTaxRate
			// 
			this.txtTaxRate.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Decimal;
			this.txtTaxRate.FocusColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.txtTaxRate.Location = new System.Drawing.Point(112, 88);
			this.txtTaxRate.MaxLength = 9;
			this.txtTaxRate.Name = "txtTaxRate";
			this.txtTaxRate.NormalColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.txtTaxRate.PanelNumber = 0;
			this.txtTaxRate.Size = new System.Drawing.Size(56, 23);
			this.txtTaxRate.StatusBar = null;
			this.txtTaxRate.StatusBarText = "";
			this.txtTaxRate.TabIndex = 12;
			this.txtTaxRate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtTaxRate_KeyUp);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(9, 32);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(95, 16);
			this.label15.TabIndex = 6;
			this.label15.Text = "Enter tax amount:";
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(8, 91);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(80, 16);
			this.label16.TabIndex = 7;
			this.label16.Text = "Calculate tax:";
			// 
			// ExpenseForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(241)), ((System.Byte)(239)), ((System.Byte)(226)));
			this.ClientSize = new System.Drawing.Size(562, 296);
			this.Controls.Add(this.subGroupBoxTax);
			this.Controls.Add(this.subgroupboxMaterials);
			this.Controls.Add(this.subgroupboxParts);
			this.Controls.Add(this.subgroupboxLabor);
			this.Controls.Add(this.groupBoxExpenseType);
			this.Name = "ExpenseForm";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.ExpenseForm_Closing);
			this.Controls.SetChildIndex(this.groupBoxExpenseType, 0);
			this.Controls.SetChildIndex(this.panel2, 0);
			this.Controls.SetChildIndex(this.subgroupboxLabor, 0);
			this.Controls.SetChildIndex(this.subgroupboxParts, 0);
			this.Controls.SetChildIndex(this.subgroupboxMaterials, 0);
			this.Controls.SetChildIndex(this.subGroupBoxTax, 0);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.groupBoxExpenseType.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cboParts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboMaterials)).EndInit();
			this.subgroupboxParts.ResumeLayout(false);
			this.subgroupboxMaterials.ResumeLayout(false);
			this.subgroupboxLabor.ResumeLayout(false);
			this.subgroupboxLabor.PerformLayout();
			this.subGroupBoxTax.ResumeLayout(false);
			this.subGroupBoxTax.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// On the first constructor this fires while cboParts is still empty, so loadParts runs for
		/// VehicleView.SelectedVehicle before loadAllParts replaces the list.
		/// </summary>
		private void rbParts_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rbParts.Checked)
			{
				ShowPanel(subgroupboxParts);
			}

			// The type is recorded only on the checked transition; the handler also fires when
			// another radio unchecks this one, and that call does nothing.
			if(rbParts.Checked)
			{
				ExpenseTypeProperty = TelreRo.VehicleMaintenance.BusinessLogic.ExpenseType.Parts;

				// Per-vehicle loading is a fallback for an empty list only; a populated list, such
				// as the one loaded in the constructors, is kept.
				if(cboParts.Items.Count == 0)
				{
					loadParts(VehicleView.SelectedVehicle);
				}
			}		
		}

		/// <summary>
		/// Works like the parts handler; because both constructors already load all materials,
		/// loadMaterials runs here only when no material rows exist at all.
		/// </summary>
		private void rbMaterials_CheckedChanged(object sender, System.EventArgs e)
		{
			
			if(rbMaterials.Checked)
			{
				ShowPanel(this.subgroupboxMaterials);
			}
			
			if(rbMaterials.Checked)
			{
				ExpenseTypeProperty = TelreRo.VehicleMaintenance.BusinessLogic.ExpenseType.Materials;

				if(cboMaterials.Items.Count == 0)
				{
					loadMaterials(VehicleView.SelectedVehicle);
				}
			}
		}

		/// <summary>
		/// The tax panel needs no list load; its values come from calculateTax or from the stored
		/// expense.
		/// </summary>
		private void rbTax_CheckedChanged(object sender, System.EventArgs e)
		{
			
			if(rbTax.Checked)
			{
				ShowPanel(this.subGroupBoxTax);
			}
			
			if(rbTax.Checked)
			{
				ExpenseTypeProperty = TelreRo.VehicleMaintenance.BusinessLogic.ExpenseType.Tax;
			}
		}

		/// <summary>
		/// Labor has no list, so only the panel and the type are set.
		/// </summary>
		private void rbLabor_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rbLabor.Checked)
			{
				ExpenseTypeProperty = TelreRo.VehicleMaintenance.BusinessLogic.ExpenseType.Labor;

				ShowPanel(subgroupboxLabor);
			}			
		}
		/// <summary>
		/// Fires for both transitions; only the checked one reloads, so switching between the two
		/// filter radios reloads once.
		/// </summary>
		private void rbShowAllMaterial_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rbShowAllMaterial.Checked)
			{
				loadAllMaterials();
			}
		}

		/// <summary>
		/// The vehicle is found through the expense's own service entry, not through
		/// VehicleView.SelectedVehicle as in rbMaterials_CheckedChanged.
		/// </summary>
		private void rbShowMaterialsForVehicle_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rbShowMaterialsForVehicle.Checked)
			{
				// If only show materials for this vehicle is checked, load materials limited to the vehicle
				loadMaterials(new TelreRo.VehicleMaintenance.BusinessLogic.Vehicle((new TelreRo.VehicleMaintenance.BusinessLogic.ServiceEntry(currentexpense.ServiceId)).VehicleId));
			}
		}

		/// <summary>
		/// Like the materials version, resolves the vehicle from currentexpense.ServiceId, loading
		/// a ServiceEntry and then a Vehicle on each switch.
		/// </summary>
		private void rbShowPartsForVehicle_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rbShowPartsForVehicle.Checked)
			{
				// If only show parts for this vehicle is checked, load parts limited to the vehicle
				loadParts(new TelreRo.VehicleMaintenance.BusinessLogic.Vehicle((new TelreRo.VehicleMaintenance.BusinessLogic.ServiceEntry(currentexpense.ServiceId)).VehicleId));
			}
		}

		/// <summary>
		/// Reloads all parts; selectCurrentPart then reselects the expense's part and restores its
		/// stored quantity and price.
		/// </summary>
		private void rbShowAllParts_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rbShowAllParts.Checked)
			{
				loadAllParts();
			}
		}

		/// <summary>
		/// Copies the active panel into currentexpense and saves it. Setting DialogResult to None
		/// makes ExpenseForm_Closing cancel the close, so the user stays on the form after a
		/// missing selection or a FormatException; other exceptions are not caught here.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			try
			{
				switch(ExpenseTypeProperty)
				{
					case TelreRo.VehicleMaintenance.BusinessLogic.ExpenseType.Parts:
						if(cboParts.SelectedItem != null)
						{
							TelreRo.VehicleManager.BLL.PART part = new TelreRo.VehicleManager.BLL.PART();
							// The part is reloaded by the PartID of the selected row, and its
							// PARTNAME, not the combo box's name-and-number text, becomes the
							// description.
							part.LoadByPrimaryKey(Convert.ToInt32((((DataRowView)cboParts.SelectedItem).Row)["PartID"]));
							currentexpense.Description = part.PARTNAME;
							currentexpense.Quantity = Convert.ToDouble(txtQuantity.Value);
							currentexpense.Amount = Convert.ToDouble(txtPricePerUnit.Value);
							currentexpense.UnitOfMeasure = BusinessLogic.UnitOfMeasureType.Units;
							currentexpense.ExpenseType = TelreRo.VehicleMaintenance.BusinessLogic.ExpenseType.Parts;
							currentexpense.PartId = part.PARTID;
							// Convert.ToInt32 turns the check box into 1 or 0; the same choice is
							// stored as the default for the next new parts expense.
							currentexpense.IsTaxable = Convert.ToInt32(checkBoxPartsTaxable.Checked);
							AppSettings.Default.TaxableParts = checkBoxPartsTaxable.Checked;
							// The part is linked to VehicleView.SelectedVehicle before Update
							// runs, so the link is made even if saving the expense then fails.
							TelreRo.VehicleManager.BLL.VEHICLEPART.LinkPartToVehicle(part.PARTID, VehicleView.SelectedVehicle.VEHICLEID);
						}
						else
						{
							MessageBox.Show("To add this expense, please select a part from the drop down." + Environment.NewLine +
								"Or click the Cancel button to close the form.");
							DialogResult = DialogResult.None;
							return;
						}
						
						break;

					case TelreRo.VehicleMaintenance.BusinessLogic.ExpenseType.Materials:
						if(cboMaterials.SelectedItem != null)
						{
							TelreRo.VehicleManager.BLL.PART part = new TelreRo.VehicleManager.BLL.PART();
							part.LoadByPrimaryKey(Convert.ToInt32((((DataRowView)cboMaterials.SelectedItem).Row)["PartID"]));
							currentexpense.Description = part.PARTNAME;
							currentexpense.Quantity = Convert.ToDouble(txtMaterialQuantity.Value);
							currentexpense.Amount = Convert.ToDouble(txtMaterialPriceEach.Value);
							currentexpense.UnitOfMeasure = BusinessLogic.UnitOfMeasureType.Units;
							currentexpense.ExpenseType = TelreRo.VehicleMaintenance.BusinessLogic.ExpenseType.Materials;
							currentexpense.PartId = part.PARTID;

							currentexpense.IsTaxable = Convert.ToInt32(checkBoxMaterialTaxable.Checked);
							AppSettings.Default.TaxableMaterials = checkBoxMaterialTaxable.Checked;

							// Materials link to BusinessLogic.Vehicle.SelectedVehicle, a different
							// source from the one the parts branch uses.
							TelreRo.VehicleManager.BLL.VEHICLEPART.LinkPartToVehicle(part.PARTID, TelreRo.VehicleMaintenance.BusinessLogic.Vehicle.SelectedVehicle.VEHICLEID);
						}
						else
						{
							MessageBox.Show("To add this expense, please select a material from the drop down.");
							DialogResult = DialogResult.None;
							return;
						}
						break;

					case TelreRo.VehicleMaintenance.BusinessLogic.ExpenseType.Labor:
						currentexpense.Description = txtLaborDescription.Text;
						currentexpense.Quantity = Convert.ToDouble(txtLaborHours.Value);
						currentexpense.Amount = Convert.ToDouble(txtLaborCost.Value);
						currentexpense.UnitOfMeasure = BusinessLogic.UnitOfMeasureType.Hours;
						currentexpense.ExpenseType = TelreRo.VehicleMaintenance.BusinessLogic.ExpenseType.Labor;
						// Labor has no catalogue item, so PartId is reset to 0, which also stops
						// selectCurrentPart and selectCurrentMaterial from matching a row when the
						// expense is reopened.
						currentexpense.PartId=0;

						currentexpense.IsTaxable = Convert.ToInt32(checkBoxLaborTaxable.Checked);
						AppSettings.Default.TaxableLabor = checkBoxLaborTaxable.Checked;
						// The rate just used becomes the default for the next new labor expense,
						// read back by the first constructor.
						AppSettings.Default.DefaultLaborRate = txtLaborCost.Value;

						break;

					case TelreRo.VehicleMaintenance.BusinessLogic.ExpenseType.Tax:
						currentexpense.Description = "Tax";
						// Tax is stored as a flat Amount with Quantity 0; IsTaxable is not touched
						// and keeps whatever value the expense already had.
						currentexpense.Quantity = 0;
						currentexpense.Amount = Convert.ToDouble(txtTaxAmount.Value);
						currentexpense.UnitOfMeasure = BusinessLogic.UnitOfMeasureType.Units;
						currentexpense.ExpenseType = TelreRo.VehicleMaintenance.BusinessLogic.ExpenseType.Tax;
						currentexpense.PartId=0;
						break;
				}

				// Reached for every type once the selected branch has run; the early returns above
				// skip it.
				currentexpense.Update();
			}
			catch(FormatException)
			{
				MessageBoxInformation.Show("Vehicle Manager was unable to format one or more fields. Please ensure that all numeric fields include numbers only.", "Incorrect format");
				this.DialogResult = DialogResult.None;
			}
		}

		/// <summary>
		/// Parses the Price column of the selected row by way of its string form using the current
		/// culture. A failed parse, for example an empty value, is swallowed and the previous price
		/// stays.
		/// </summary>
		private void cboParts_SelectionChangeCommitted(object sender, System.EventArgs e)
		{           
			// We want the price to change to whatever is in the database - not the default installed on the computer -
			// for whatever the current culture is.
			if(cboParts.SelectedItem != null)
			{
				try
				{
					txtPricePerUnit.Value = Convert.ToDecimal((((DataRowView)cboParts.SelectedItem).Row)["Price"].ToString());
                }
				catch{}
			}
		}

		/// <summary>
		/// Material version of cboParts_SelectionChangeCommitted, with the same parse and the same
		/// silent fallback to the previous price.
		/// </summary>
		private void cboMaterials_SelectionChangeCommitted(object sender, System.EventArgs e)
		{           
			// We want the price to change to whatever is in the database - not the default installed on the computer -
			// for whatever the current culture is.
			if(cboMaterials.SelectedItem != null)
			{
				try
				{
					txtMaterialPriceEach.Value = Convert.ToDecimal((((DataRowView)cboMaterials.SelectedItem).Row)["Price"].ToString());
				}
				catch{}
			}

		}

		/// <summary>
		/// Runs on every key release, so partial input such as "0." is parsed as typed;
		/// calculateTax ignores values it cannot parse.
		/// </summary>
		private void txtTaxRate_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			calculateTax();
			
		}

		/// <summary>
		/// Opens the new-part dialog limited to type "Part". A row still in the Added state is
		/// treated as not saved and ignored.
		/// </summary>
		private void linkLabelAddPart_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			using(NewPartForm newpartform = new NewPartForm("Part"))
			{
				if(newpartform.ShowDialog() == DialogResult.OK)
				{
					if(newpartform.NewPart.RowState() != DataRowState.Added)
					{
						// We need to set the unit cost for the price because this will auto populate in the form. Set the PartId so we get the correct
						// default part name.
						currentexpense.PartId = newpartform.NewPart.PARTID;
						// Storing the new id and price in currentexpense lets the reload below
						// select the new part through selectCurrentPart and fill the price box
						// from Amount.
						currentexpense.Amount = Convert.ToDouble(newpartform.NewPart.PRICE);
						// Reload the parts
						loadAllParts();
					}
				}
			}
		}

		/// <summary>
		/// Material counterpart of linkLabelAddPart_LinkClicked, opening the dialog with type
		/// "Material" and reloading all materials afterwards.
		/// </summary>
		private void linkLabelAddNewMaterial_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			using(NewPartForm newpartform = new NewPartForm("Material"))
			{
				if(newpartform.ShowDialog() == DialogResult.OK)
				{
					if(newpartform.NewPart.RowState() != DataRowState.Added)
					{
						// We need to set the unit cost for the price because this will auto populate in the form. Set the PartId so we get the correct
						// default part name.
						currentexpense.PartId = newpartform.NewPart.PARTID;
						// As with parts, the saved price goes into Amount so selectCurrentMaterial
						// shows it in the price box after the reload.
						currentexpense.Amount = Convert.ToDouble(newpartform.NewPart.PRICE);
						// Reload the parts
						loadAllMaterials();
					}
				}
			}		
		}

		/// <summary>
		/// Wired to both Closing in the designer and FormClosing in each constructor;
		/// FormClosingEventArgs derives from CancelEventArgs, so the same method fits both, and
		/// either call cancels the close.
		/// </summary>
		private void ExpenseForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// If we don't enforce data we want to cancel the close
			if(this.DialogResult == DialogResult.None)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Rereads the taxable total from the database before recomputing, so it picks up expenses
		/// saved since the form opened, and restores the default rate if the box was cleared.
		/// </summary>
		private void buttonRecalculate_Click(object sender, System.EventArgs e)
		{
			lblTaxSubTotal.Text = new TelreRo.VehicleMaintenance.BusinessLogic.ServiceEntry(currentexpense.ServiceId).Expenses.TaxableTotal.ToString(CultureInfo.CurrentCulture);
			if(string.IsNullOrEmpty(txtTaxRate.Text))
			{
				txtTaxRate.Text = AppSettings.Default.DefaultTaxRate.ToString();
			}

			calculateTax();
		}

		// shows the proper panel for new and adjusted expense panel
        private void ShowPanel(Control panel)
        {
            // Only the form's direct children are checked. With the sub group box for parts passed
            // in, that box is shown, the other three whose names start with "sub" are hidden, and
            // groupBoxExpenseType and panel2 are left as they are.
            foreach (var control in Controls)
            {
				// Show the panel with the name you passed in, and hide any other "sub" panel
				if ((control is Panel || control is GroupBox) && ((Control)control).Name == panel.Name)
				{
					((Control)control).Visible = true;
				}
				else
				{
                    if (((Control)control).Name.Substring(0, 3) == "sub")
					{
						((Control)control).Visible = false;
					}
				}
            }
        }
		/// <summary>
		/// Tax is rate times the taxable subtotal, so the rate is a fraction: 0.1 on a subtotal of
		/// 10.25 gives 1.025, which Math.Round's default round-half-to-even turns into 1.02.
		/// </summary>
		private void calculateTax()
		{
			try
			{
				// Both values are parsed with the current culture; any parse or assignment
				// exception is swallowed by the empty catch, leaving the tax boxes and the stored
				// default rate unchanged.
				decimal rate = Convert.ToDecimal(txtTaxRate.Text, CultureInfo.CurrentCulture);
				decimal subtotal = Convert.ToDecimal(lblTaxSubTotal.Text, CultureInfo.CurrentCulture);
				decimal taxtotal = Math.Round(rate * subtotal, 2);
				
				txtTaxAmount.Value = taxtotal; // rounded
				// The text box and the read-only label get the same rounded figure; OK later saves
				// the text box value, which the user may have changed by hand.
				lblTaxAmountValue.Text = taxtotal.ToString();

				// Store this value as our new default for the tax
				AppSettings.Default.DefaultTaxRate = rate;
			}
			catch{}
		}
		// This variable expensetype stores the expense type that was selected so we know
		// which panel is in use
		public TelreRo.VehicleMaintenance.BusinessLogic.ExpenseType ExpenseTypeProperty
		{
			// The setter only stores the value; panel switching is done by the radio handlers that
			// call it.
			get{return expensetype;}
			set{expensetype=value;}
		}
	}
}
