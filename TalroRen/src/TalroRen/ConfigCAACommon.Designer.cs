namespace TalroRen
{
    partial class ConfigCAACommon
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabControlUnit;
        private System.Windows.Forms.TabPage tabPagePrice;
        private System.Windows.Forms.ComboBox cbUnitPressure;
        private System.Windows.Forms.Label lblPressure;
        private System.Windows.Forms.ComboBox cbFlow;
        private System.Windows.Forms.Label lblEngineOutput;
        private System.Windows.Forms.ComboBox cbUnitEnergy;
        private System.Windows.Forms.Label lblEnergy;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbConsumption;
        private System.Windows.Forms.Label lblConsumption;


        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.CheckBox chkDualtariff;
        private DevExpress.XtraEditors.TimeEdit teStartTariff1;
        private DevExpress.XtraEditors.TimeEdit teEndTariff2;
        private DevExpress.XtraEditors.TimeEdit teStartTariff2;
        private DevExpress.XtraEditors.TimeEdit teEndTariff1;
        private System.Windows.Forms.Label lblTimeEditTariff2End;
        private System.Windows.Forms.Label lblTimeEditTariff1End;
        private System.Windows.Forms.Label lblTimeEditTariff2Start;
        private System.Windows.Forms.Label lblTimeEditTariff1Start;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownTariff2PricePerUnit;
        private System.Windows.Forms.NumericUpDown numericUpDownTariff1PricePerUnit;
        private System.Windows.Forms.Label lblTariff2PricePerUnit;
        private System.Windows.Forms.GroupBox grpTariff1;
        private System.Windows.Forms.GroupBox grpTariff2;
        private System.Windows.Forms.TextBox txtCurrency;
        private System.Windows.Forms.Label lblCurrency;
        private System.Windows.Forms.NumericUpDown nudHrsPerYear;
        private System.Windows.Forms.Label lblkWhTariff1;
        private System.Windows.Forms.Label lblkWhTariff2;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigCAACommon));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabControlUnit = new System.Windows.Forms.TabPage();
            this.nudHrsPerYear = new System.Windows.Forms.NumericUpDown();
            this.txtCurrency = new System.Windows.Forms.TextBox();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbConsumption = new System.Windows.Forms.ComboBox();
            this.lblConsumption = new System.Windows.Forms.Label();
            this.cbUnitEnergy = new System.Windows.Forms.ComboBox();
            this.lblEnergy = new System.Windows.Forms.Label();
            this.cbFlow = new System.Windows.Forms.ComboBox();
            this.lblEngineOutput = new System.Windows.Forms.Label();
            this.cbUnitPressure = new System.Windows.Forms.ComboBox();
            this.lblPressure = new System.Windows.Forms.Label();
            this.tabPagePrice = new System.Windows.Forms.TabPage();
            this.numericUpDownTariff1PricePerUnit = new System.Windows.Forms.NumericUpDown();
            this.teEndTariff1 = new DevExpress.XtraEditors.TimeEdit();
            this.chkDualtariff = new System.Windows.Forms.CheckBox();
            this.grpTariff1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTimeEditTariff1End = new System.Windows.Forms.Label();
            this.lblkWhTariff1 = new System.Windows.Forms.Label();
            this.lblTimeEditTariff1Start = new System.Windows.Forms.Label();
            this.teStartTariff1 = new DevExpress.XtraEditors.TimeEdit();
            this.grpTariff2 = new System.Windows.Forms.GroupBox();
            this.lblkWhTariff2 = new System.Windows.Forms.Label();
            this.lblTariff2PricePerUnit = new System.Windows.Forms.Label();
            this.numericUpDownTariff2PricePerUnit = new System.Windows.Forms.NumericUpDown();
            this.lblTimeEditTariff2End = new System.Windows.Forms.Label();
            this.teStartTariff2 = new DevExpress.XtraEditors.TimeEdit();
            this.lblTimeEditTariff2Start = new System.Windows.Forms.Label();
            this.teEndTariff2 = new DevExpress.XtraEditors.TimeEdit();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.tabControlUnit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHrsPerYear)).BeginInit();
            this.tabPagePrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTariff1PricePerUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEndTariff1.Properties)).BeginInit();
            this.grpTariff1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teStartTariff1.Properties)).BeginInit();
            this.grpTariff2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTariff2PricePerUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStartTariff2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEndTariff2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Controls.Add(this.tabControlUnit);
            this.tabControl.Controls.Add(this.tabPagePrice);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // tabControlUnit
            // 
            this.tabControlUnit.Controls.Add(this.nudHrsPerYear);
            this.tabControlUnit.Controls.Add(this.txtCurrency);
            this.tabControlUnit.Controls.Add(this.lblCurrency);
            this.tabControlUnit.Controls.Add(this.label1);
            this.tabControlUnit.Controls.Add(this.cbConsumption);
            this.tabControlUnit.Controls.Add(this.lblConsumption);
            this.tabControlUnit.Controls.Add(this.cbUnitEnergy);
            this.tabControlUnit.Controls.Add(this.lblEnergy);
            this.tabControlUnit.Controls.Add(this.cbFlow);
            this.tabControlUnit.Controls.Add(this.lblEngineOutput);
            this.tabControlUnit.Controls.Add(this.cbUnitPressure);
            this.tabControlUnit.Controls.Add(this.lblPressure);
            resources.ApplyResources(this.tabControlUnit, "tabControlUnit");
            this.tabControlUnit.Name = "tabControlUnit";
            this.tabControlUnit.UseVisualStyleBackColor = true;
            // 
            // nudHrsPerYear
            // 
            this.nudHrsPerYear.DecimalPlaces = 1;
            resources.ApplyResources(this.nudHrsPerYear, "nudHrsPerYear");
            this.nudHrsPerYear.Maximum = new decimal(new int[] {
            9000,
            0,
            0,
            0});
            this.nudHrsPerYear.Name = "nudHrsPerYear";
            this.nudHrsPerYear.Value = new decimal(new int[] {
            8700,
            0,
            0,
            0});
            // 
            // txtCurrency
            // 
            resources.ApplyResources(this.txtCurrency, "txtCurrency");
            this.txtCurrency.Name = "txtCurrency";
            // 
            // lblCurrency
            // 
            resources.ApplyResources(this.lblCurrency, "lblCurrency");
            this.lblCurrency.Name = "lblCurrency";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cbConsumption
            // 
            this.cbConsumption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConsumption.FormattingEnabled = true;
            resources.ApplyResources(this.cbConsumption, "cbConsumption");
            this.cbConsumption.Name = "cbConsumption";
            this.cbConsumption.Sorted = true;
            // 
            // lblConsumption
            // 
            resources.ApplyResources(this.lblConsumption, "lblConsumption");
            this.lblConsumption.Name = "lblConsumption";
            // 
            // cbUnitEnergy
            // 
            this.cbUnitEnergy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnitEnergy.FormattingEnabled = true;
            resources.ApplyResources(this.cbUnitEnergy, "cbUnitEnergy");
            this.cbUnitEnergy.Name = "cbUnitEnergy";
            this.cbUnitEnergy.Sorted = true;
            // 
            // lblEnergy
            // 
            resources.ApplyResources(this.lblEnergy, "lblEnergy");
            this.lblEnergy.Name = "lblEnergy";
            // 
            // cbFlow
            // 
            this.cbFlow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFlow.FormattingEnabled = true;
            resources.ApplyResources(this.cbFlow, "cbFlow");
            this.cbFlow.Name = "cbFlow";
            this.cbFlow.Sorted = true;
            // 
            // lblEngineOutput
            // 
            resources.ApplyResources(this.lblEngineOutput, "lblEngineOutput");
            this.lblEngineOutput.Name = "lblEngineOutput";
            // 
            // cbUnitPressure
            // 
            this.cbUnitPressure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnitPressure.FormattingEnabled = true;
            resources.ApplyResources(this.cbUnitPressure, "cbUnitPressure");
            this.cbUnitPressure.Name = "cbUnitPressure";
            this.cbUnitPressure.Sorted = true;
            // 
            // lblPressure
            // 
            resources.ApplyResources(this.lblPressure, "lblPressure");
            this.lblPressure.Name = "lblPressure";
            // 
            // tabPagePrice
            // 
            this.tabPagePrice.Controls.Add(this.numericUpDownTariff1PricePerUnit);
            this.tabPagePrice.Controls.Add(this.teEndTariff1);
            this.tabPagePrice.Controls.Add(this.chkDualtariff);
            this.tabPagePrice.Controls.Add(this.grpTariff1);
            this.tabPagePrice.Controls.Add(this.grpTariff2);
            resources.ApplyResources(this.tabPagePrice, "tabPagePrice");
            this.tabPagePrice.Name = "tabPagePrice";
            this.tabPagePrice.UseVisualStyleBackColor = true;
            // 
            // numericUpDownTariff1PricePerUnit
            // 
            this.numericUpDownTariff1PricePerUnit.DecimalPlaces = 2;
            resources.ApplyResources(this.numericUpDownTariff1PricePerUnit, "numericUpDownTariff1PricePerUnit");
            this.numericUpDownTariff1PricePerUnit.Name = "numericUpDownTariff1PricePerUnit";
            // 
            // teEndTariff1
            // 
            resources.ApplyResources(this.teEndTariff1, "teEndTariff1");
            this.teEndTariff1.Name = "teEndTariff1";
            this.teEndTariff1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teEndTariff1.EditValueChanged += new System.EventHandler(this.teEndTariff1_EditValueChanged);
            // 
            // chkDualtariff
            // 
            resources.ApplyResources(this.chkDualtariff, "chkDualtariff");
            this.chkDualtariff.Name = "chkDualtariff";
            this.chkDualtariff.UseVisualStyleBackColor = true;
            this.chkDualtariff.Click += new System.EventHandler(this.chkDualtariff_Click);
            // 
            // grpTariff1
            // 
            this.grpTariff1.Controls.Add(this.label2);
            this.grpTariff1.Controls.Add(this.lblTimeEditTariff1End);
            this.grpTariff1.Controls.Add(this.lblkWhTariff1);
            this.grpTariff1.Controls.Add(this.lblTimeEditTariff1Start);
            this.grpTariff1.Controls.Add(this.teStartTariff1);
            resources.ApplyResources(this.grpTariff1, "grpTariff1");
            this.grpTariff1.Name = "grpTariff1";
            this.grpTariff1.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // lblTimeEditTariff1End
            // 
            resources.ApplyResources(this.lblTimeEditTariff1End, "lblTimeEditTariff1End");
            this.lblTimeEditTariff1End.Name = "lblTimeEditTariff1End";
            // 
            // lblkWhTariff1
            // 
            resources.ApplyResources(this.lblkWhTariff1, "lblkWhTariff1");
            this.lblkWhTariff1.Name = "lblkWhTariff1";
            // 
            // lblTimeEditTariff1Start
            // 
            resources.ApplyResources(this.lblTimeEditTariff1Start, "lblTimeEditTariff1Start");
            this.lblTimeEditTariff1Start.Name = "lblTimeEditTariff1Start";
            // 
            // teStartTariff1
            // 
            resources.ApplyResources(this.teStartTariff1, "teStartTariff1");
            this.teStartTariff1.Name = "teStartTariff1";
            this.teStartTariff1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teStartTariff1.EditValueChanged += new System.EventHandler(this.teStartTariff1_EditValueChanged);
            // 
            // grpTariff2
            // 
            this.grpTariff2.Controls.Add(this.lblkWhTariff2);
            this.grpTariff2.Controls.Add(this.lblTariff2PricePerUnit);
            this.grpTariff2.Controls.Add(this.numericUpDownTariff2PricePerUnit);
            this.grpTariff2.Controls.Add(this.lblTimeEditTariff2End);
            this.grpTariff2.Controls.Add(this.teStartTariff2);
            this.grpTariff2.Controls.Add(this.lblTimeEditTariff2Start);
            this.grpTariff2.Controls.Add(this.teEndTariff2);
            resources.ApplyResources(this.grpTariff2, "grpTariff2");
            this.grpTariff2.Name = "grpTariff2";
            this.grpTariff2.TabStop = false;
            // 
            // lblkWhTariff2
            // 
            resources.ApplyResources(this.lblkWhTariff2, "lblkWhTariff2");
            this.lblkWhTariff2.Name = "lblkWhTariff2";
            // 
            // lblTariff2PricePerUnit
            // 
            resources.ApplyResources(this.lblTariff2PricePerUnit, "lblTariff2PricePerUnit");
            this.lblTariff2PricePerUnit.Name = "lblTariff2PricePerUnit";
            // 
            // numericUpDownTariff2PricePerUnit
            // 
            this.numericUpDownTariff2PricePerUnit.DecimalPlaces = 2;
            resources.ApplyResources(this.numericUpDownTariff2PricePerUnit, "numericUpDownTariff2PricePerUnit");
            this.numericUpDownTariff2PricePerUnit.Name = "numericUpDownTariff2PricePerUnit";
            // 
            // lblTimeEditTariff2End
            // 
            resources.ApplyResources(this.lblTimeEditTariff2End, "lblTimeEditTariff2End");
            this.lblTimeEditTariff2End.Name = "lblTimeEditTariff2End";
            // 
            // teStartTariff2
            // 
            resources.ApplyResources(this.teStartTariff2, "teStartTariff2");
            this.teStartTariff2.Name = "teStartTariff2";
            this.teStartTariff2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teStartTariff2.EditValueChanged += new System.EventHandler(this.teStartTariff2_EditValueChanged);
            // 
            // lblTimeEditTariff2Start
            // 
            resources.ApplyResources(this.lblTimeEditTariff2Start, "lblTimeEditTariff2Start");
            this.lblTimeEditTariff2Start.Name = "lblTimeEditTariff2Start";
            // 
            // teEndTariff2
            // 
            resources.ApplyResources(this.teEndTariff2, "teEndTariff2");
            this.teEndTariff2.Name = "teEndTariff2";
            this.teEndTariff2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teEndTariff2.EditValueChanged += new System.EventHandler(this.teEndTariff2_EditValueChanged);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // ConfigCAACommon
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tabControl);
            this.DataBindings.Add(new System.Windows.Forms.Binding("WindowRestoreState", global::TalroRen.Properties.Settings.Default, "CfgCAACommonWindowRestoreState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigCAACommon";
            this.WindowRestoreState = global::TalroRen.Properties.Settings.Default.CfgCAACommonWindowRestoreState;
            this.Load += new System.EventHandler(this.ConfigCAACommon_Load);
            this.tabControl.ResumeLayout(false);
            this.tabControlUnit.ResumeLayout(false);
            this.tabControlUnit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHrsPerYear)).EndInit();
            this.tabPagePrice.ResumeLayout(false);
            this.tabPagePrice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTariff1PricePerUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEndTariff1.Properties)).EndInit();
            this.grpTariff1.ResumeLayout(false);
            this.grpTariff1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teStartTariff1.Properties)).EndInit();
            this.grpTariff2.ResumeLayout(false);
            this.grpTariff2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTariff2PricePerUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStartTariff2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEndTariff2.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
