namespace TalroRen.Compressor
{
    partial class ComprDBAddCompr3
    {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Clean up any resources being used.</summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComprDBAddCompr3));
            this.grpCommonType3 = new System.Windows.Forms.GroupBox();
            this.nudType3Press = new System.Windows.Forms.NumericUpDown();
            this.txtType3ManufactDescr = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtType3Manufact = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.tabPageCharacteristics = new System.Windows.Forms.TabPage();
            this.nudType3ComprCosphi = new System.Windows.Forms.NumericUpDown();
            this.btnRejectType3Charac = new System.Windows.Forms.Button();
            this.btnAcceptType3Charac = new System.Windows.Forms.Button();
            this.lblType3CharacCosPhi = new System.Windows.Forms.Label();
            this.rbKwType3Charac = new System.Windows.Forms.RadioButton();
            this.rbAType3Charac = new System.Windows.Forms.RadioButton();
            this.grpType3Charac = new System.Windows.Forms.GroupBox();
            this.nudType3ComprPwrLimitValues = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.lblType3LimitValuesComprPwrUnit = new System.Windows.Forms.Label();
            this.nudType3MaxCurrent = new System.Windows.Forms.NumericUpDown();
            this.lblType3LimitValuesComprPwr = new System.Windows.Forms.Label();
            this.cbType3DeliveryUnit = new System.Windows.Forms.ComboBox();
            this.nudType3P2Current = new System.Windows.Forms.NumericUpDown();
            this.nudType3P1Current = new System.Windows.Forms.NumericUpDown();
            this.nudType3MinCurrent = new System.Windows.Forms.NumericUpDown();
            this.nudType3MaxEnergy = new System.Windows.Forms.NumericUpDown();
            this.nudType3P2Energy = new System.Windows.Forms.NumericUpDown();
            this.nudType3P1Energy = new System.Windows.Forms.NumericUpDown();
            this.nudType3MinEnergy = new System.Windows.Forms.NumericUpDown();
            this.nudType3MaxFlow = new System.Windows.Forms.NumericUpDown();
            this.nudType3MinFlow = new System.Windows.Forms.NumericUpDown();
            this.nudType3P1Flow = new System.Windows.Forms.NumericUpDown();
            this.nudType3P2Flow = new System.Windows.Forms.NumericUpDown();
            this.lblType3CharacFlow = new System.Windows.Forms.Label();
            this.lblType3P1 = new System.Windows.Forms.Label();
            this.lblType3Max = new System.Windows.Forms.Label();
            this.lblType3Min = new System.Windows.Forms.Label();
            this.lblType3P2 = new System.Windows.Forms.Label();
            this.lblType3CharacEnergy = new System.Windows.Forms.Label();
            this.lblType3CharacCurrent = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.lblUnitPress = new System.Windows.Forms.Label();
            this.grpCommonType3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3Press)).BeginInit();
            this.tabPageCharacteristics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3ComprCosphi)).BeginInit();
            this.grpType3Charac.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3ComprPwrLimitValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3MaxCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3P2Current)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3P1Current)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3MinCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3MaxEnergy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3P2Energy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3P1Energy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3MinEnergy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3MaxFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3MinFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3P1Flow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3P2Flow)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCommonType3
            // 
            this.grpCommonType3.Controls.Add(this.lblUnitPress);
            this.grpCommonType3.Controls.Add(this.nudType3Press);
            this.grpCommonType3.Controls.Add(this.txtType3ManufactDescr);
            this.grpCommonType3.Controls.Add(this.label80);
            this.grpCommonType3.Controls.Add(this.label3);
            this.grpCommonType3.Controls.Add(this.txtType3Manufact);
            this.grpCommonType3.Controls.Add(this.label81);
            this.grpCommonType3.Controls.Add(this.label82);
            resources.ApplyResources(this.grpCommonType3, "grpCommonType3");
            this.grpCommonType3.Name = "grpCommonType3";
            this.grpCommonType3.TabStop = false;
            // 
            // nudType3Press
            // 
            this.nudType3Press.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType3Press, "nudType3Press");
            this.nudType3Press.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudType3Press.Minimum = new decimal(new int[] { 1000000, 0, 0, -2147483648 });
            this.nudType3Press.Name = "nudType3Press";
            // 
            // txtType3ManufactDescr
            // 
            resources.ApplyResources(this.txtType3ManufactDescr, "txtType3ManufactDescr");
            this.txtType3ManufactDescr.Name = "txtType3ManufactDescr";
            // 
            // label80
            // 
            resources.ApplyResources(this.label80, "label80");
            this.label80.Name = "label80";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txtType3Manufact
            // 
            resources.ApplyResources(this.txtType3Manufact, "txtType3Manufact");
            this.txtType3Manufact.Name = "txtType3Manufact";
            // 
            // label81
            // 
            resources.ApplyResources(this.label81, "label81");
            this.label81.Name = "label81";
            // 
            // label82
            // 
            resources.ApplyResources(this.label82, "label82");
            this.label82.Name = "label82";
            // 
            // tabPageCharacteristics
            // 
            this.tabPageCharacteristics.Controls.Add(this.nudType3ComprCosphi);
            this.tabPageCharacteristics.Controls.Add(this.btnRejectType3Charac);
            this.tabPageCharacteristics.Controls.Add(this.btnAcceptType3Charac);
            this.tabPageCharacteristics.Controls.Add(this.lblType3CharacCosPhi);
            this.tabPageCharacteristics.Controls.Add(this.rbKwType3Charac);
            this.tabPageCharacteristics.Controls.Add(this.rbAType3Charac);
            this.tabPageCharacteristics.Controls.Add(this.grpType3Charac);
            resources.ApplyResources(this.tabPageCharacteristics, "tabPageCharacteristics");
            this.tabPageCharacteristics.Name = "tabPageCharacteristics";
            this.tabPageCharacteristics.UseVisualStyleBackColor = true;
            // 
            // nudType3ComprCosphi
            // 
            this.nudType3ComprCosphi.DecimalPlaces = 2;
            this.nudType3ComprCosphi.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            resources.ApplyResources(this.nudType3ComprCosphi, "nudType3ComprCosphi");
            this.nudType3ComprCosphi.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudType3ComprCosphi.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.nudType3ComprCosphi.Name = "nudType3ComprCosphi";
            this.nudType3ComprCosphi.ValueChanged += new System.EventHandler(this.nudType3ComprCosphi_ValueChanged);
            // 
            // btnRejectType3Charac
            // 
            this.btnRejectType3Charac.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnRejectType3Charac, "btnRejectType3Charac");
            this.btnRejectType3Charac.Name = "btnRejectType3Charac";
            this.btnRejectType3Charac.UseVisualStyleBackColor = true;
            // 
            // btnAcceptType3Charac
            // 
            resources.ApplyResources(this.btnAcceptType3Charac, "btnAcceptType3Charac");
            this.btnAcceptType3Charac.Name = "btnAcceptType3Charac";
            this.btnAcceptType3Charac.UseVisualStyleBackColor = true;
            this.btnAcceptType3Charac.Click += new System.EventHandler(this.btnAcceptType3Charac_Click);
            // 
            // lblType3CharacCosPhi
            // 
            resources.ApplyResources(this.lblType3CharacCosPhi, "lblType3CharacCosPhi");
            this.lblType3CharacCosPhi.Name = "lblType3CharacCosPhi";
            // 
            // rbKwType3Charac
            // 
            resources.ApplyResources(this.rbKwType3Charac, "rbKwType3Charac");
            this.rbKwType3Charac.Name = "rbKwType3Charac";
            this.rbKwType3Charac.UseVisualStyleBackColor = true;
            this.rbKwType3Charac.CheckedChanged += new System.EventHandler(this.rbKwType3Charac_CheckedChanged);
            // 
            // rbAType3Charac
            // 
            resources.ApplyResources(this.rbAType3Charac, "rbAType3Charac");
            this.rbAType3Charac.Checked = true;
            this.rbAType3Charac.Name = "rbAType3Charac";
            this.rbAType3Charac.TabStop = true;
            this.rbAType3Charac.UseVisualStyleBackColor = true;
            this.rbAType3Charac.CheckedChanged += new System.EventHandler(this.rbAType3Charac_CheckedChanged);
            // 
            // grpType3Charac
            // 
            this.grpType3Charac.Controls.Add(this.nudType3ComprPwrLimitValues);
            this.grpType3Charac.Controls.Add(this.label1);
            this.grpType3Charac.Controls.Add(this.lblType3LimitValuesComprPwrUnit);
            this.grpType3Charac.Controls.Add(this.nudType3MaxCurrent);
            this.grpType3Charac.Controls.Add(this.lblType3LimitValuesComprPwr);
            this.grpType3Charac.Controls.Add(this.cbType3DeliveryUnit);
            this.grpType3Charac.Controls.Add(this.nudType3P2Current);
            this.grpType3Charac.Controls.Add(this.nudType3P1Current);
            this.grpType3Charac.Controls.Add(this.nudType3MinCurrent);
            this.grpType3Charac.Controls.Add(this.nudType3MaxEnergy);
            this.grpType3Charac.Controls.Add(this.nudType3P2Energy);
            this.grpType3Charac.Controls.Add(this.nudType3P1Energy);
            this.grpType3Charac.Controls.Add(this.nudType3MinEnergy);
            this.grpType3Charac.Controls.Add(this.nudType3MaxFlow);
            this.grpType3Charac.Controls.Add(this.nudType3MinFlow);
            this.grpType3Charac.Controls.Add(this.nudType3P1Flow);
            this.grpType3Charac.Controls.Add(this.nudType3P2Flow);
            this.grpType3Charac.Controls.Add(this.lblType3CharacFlow);
            this.grpType3Charac.Controls.Add(this.lblType3P1);
            this.grpType3Charac.Controls.Add(this.lblType3Max);
            this.grpType3Charac.Controls.Add(this.lblType3Min);
            this.grpType3Charac.Controls.Add(this.lblType3P2);
            this.grpType3Charac.Controls.Add(this.lblType3CharacEnergy);
            this.grpType3Charac.Controls.Add(this.lblType3CharacCurrent);
            resources.ApplyResources(this.grpType3Charac, "grpType3Charac");
            this.grpType3Charac.Name = "grpType3Charac";
            this.grpType3Charac.TabStop = false;
            // 
            // nudType3ComprPwrLimitValues
            // 
            this.nudType3ComprPwrLimitValues.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType3ComprPwrLimitValues, "nudType3ComprPwrLimitValues");
            this.nudType3ComprPwrLimitValues.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudType3ComprPwrLimitValues.Name = "nudType3ComprPwrLimitValues";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lblType3LimitValuesComprPwrUnit
            // 
            resources.ApplyResources(this.lblType3LimitValuesComprPwrUnit, "lblType3LimitValuesComprPwrUnit");
            this.lblType3LimitValuesComprPwrUnit.Name = "lblType3LimitValuesComprPwrUnit";
            // 
            // nudType3MaxCurrent
            // 
            this.nudType3MaxCurrent.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType3MaxCurrent, "nudType3MaxCurrent");
            this.nudType3MaxCurrent.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudType3MaxCurrent.Name = "nudType3MaxCurrent";
            this.nudType3MaxCurrent.ValueChanged += new System.EventHandler(this.nudType3MaxCurrent_ValueChanged);
            // 
            // lblType3LimitValuesComprPwr
            // 
            resources.ApplyResources(this.lblType3LimitValuesComprPwr, "lblType3LimitValuesComprPwr");
            this.lblType3LimitValuesComprPwr.Name = "lblType3LimitValuesComprPwr";
            // 
            // cbType3DeliveryUnit
            // 
            this.cbType3DeliveryUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType3DeliveryUnit.FormattingEnabled = true;
            resources.ApplyResources(this.cbType3DeliveryUnit, "cbType3DeliveryUnit");
            this.cbType3DeliveryUnit.Name = "cbType3DeliveryUnit";
            // 
            // nudType3P2Current
            // 
            this.nudType3P2Current.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType3P2Current, "nudType3P2Current");
            this.nudType3P2Current.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudType3P2Current.Name = "nudType3P2Current";
            this.nudType3P2Current.ValueChanged += new System.EventHandler(this.nudType3P2Current_ValueChanged);
            // 
            // nudType3P1Current
            // 
            this.nudType3P1Current.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType3P1Current, "nudType3P1Current");
            this.nudType3P1Current.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudType3P1Current.Name = "nudType3P1Current";
            this.nudType3P1Current.ValueChanged += new System.EventHandler(this.nudType3P1Current_ValueChanged);
            // 
            // nudType3MinCurrent
            // 
            this.nudType3MinCurrent.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType3MinCurrent, "nudType3MinCurrent");
            this.nudType3MinCurrent.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudType3MinCurrent.Name = "nudType3MinCurrent";
            this.nudType3MinCurrent.ValueChanged += new System.EventHandler(this.nudType3MinCurrent_ValueChanged);
            // 
            // nudType3MaxEnergy
            // 
            this.nudType3MaxEnergy.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType3MaxEnergy, "nudType3MaxEnergy");
            this.nudType3MaxEnergy.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudType3MaxEnergy.Name = "nudType3MaxEnergy";
            this.nudType3MaxEnergy.ValueChanged += new System.EventHandler(this.nudType3MaxEnergy_ValueChanged);
            // 
            // nudType3P2Energy
            // 
            this.nudType3P2Energy.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType3P2Energy, "nudType3P2Energy");
            this.nudType3P2Energy.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudType3P2Energy.Name = "nudType3P2Energy";
            this.nudType3P2Energy.ValueChanged += new System.EventHandler(this.nudType3P2Energy_ValueChanged);
            // 
            // nudType3P1Energy
            // 
            this.nudType3P1Energy.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType3P1Energy, "nudType3P1Energy");
            this.nudType3P1Energy.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudType3P1Energy.Name = "nudType3P1Energy";
            this.nudType3P1Energy.ValueChanged += new System.EventHandler(this.nudType3P1Energy_ValueChanged);
            // 
            // nudType3MinEnergy
            // 
            this.nudType3MinEnergy.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType3MinEnergy, "nudType3MinEnergy");
            this.nudType3MinEnergy.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudType3MinEnergy.Name = "nudType3MinEnergy";
            this.nudType3MinEnergy.ValueChanged += new System.EventHandler(this.nudType3MinEnergy_ValueChanged);
            // 
            // nudType3MaxFlow
            // 
            this.nudType3MaxFlow.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType3MaxFlow, "nudType3MaxFlow");
            this.nudType3MaxFlow.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudType3MaxFlow.Name = "nudType3MaxFlow";
            // 
            // nudType3MinFlow
            // 
            this.nudType3MinFlow.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType3MinFlow, "nudType3MinFlow");
            this.nudType3MinFlow.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudType3MinFlow.Name = "nudType3MinFlow";
            // 
            // nudType3P1Flow
            // 
            this.nudType3P1Flow.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType3P1Flow, "nudType3P1Flow");
            this.nudType3P1Flow.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudType3P1Flow.Name = "nudType3P1Flow";
            // 
            // nudType3P2Flow
            // 
            this.nudType3P2Flow.DecimalPlaces = 2;
            resources.ApplyResources(this.nudType3P2Flow, "nudType3P2Flow");
            this.nudType3P2Flow.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudType3P2Flow.Name = "nudType3P2Flow";
            // 
            // lblType3CharacFlow
            // 
            resources.ApplyResources(this.lblType3CharacFlow, "lblType3CharacFlow");
            this.lblType3CharacFlow.Name = "lblType3CharacFlow";
            // 
            // lblType3P1
            // 
            resources.ApplyResources(this.lblType3P1, "lblType3P1");
            this.lblType3P1.Name = "lblType3P1";
            // 
            // lblType3Max
            // 
            resources.ApplyResources(this.lblType3Max, "lblType3Max");
            this.lblType3Max.Name = "lblType3Max";
            // 
            // lblType3Min
            // 
            resources.ApplyResources(this.lblType3Min, "lblType3Min");
            this.lblType3Min.Name = "lblType3Min";
            // 
            // lblType3P2
            // 
            resources.ApplyResources(this.lblType3P2, "lblType3P2");
            this.lblType3P2.Name = "lblType3P2";
            // 
            // lblType3CharacEnergy
            // 
            resources.ApplyResources(this.lblType3CharacEnergy, "lblType3CharacEnergy");
            this.lblType3CharacEnergy.Name = "lblType3CharacEnergy";
            // 
            // lblType3CharacCurrent
            // 
            resources.ApplyResources(this.lblType3CharacCurrent, "lblType3CharacCurrent");
            this.lblType3CharacCurrent.Name = "lblType3CharacCurrent";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageCharacteristics);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // lblUnitPress
            // 
            resources.ApplyResources(this.lblUnitPress, "lblUnitPress");
            this.lblUnitPress.Name = "lblUnitPress";
            // 
            // ComprDBAddCompr3
            // 
            this.AcceptButton = this.btnAcceptType3Charac;
            this.CancelButton = this.btnRejectType3Charac;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.grpCommonType3);
            this.DataBindings.Add(new System.Windows.Forms.Binding("WindowRestoreState", global::TalroRen.Properties.Settings.Default, "CdbAddComprT3WindowRestoreState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ComprDBAddCompr3";
            this.WindowRestoreState = global::TalroRen.Properties.Settings.Default.CdbAddComprT3WindowRestoreState;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ComprDBAddCompr3_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ComprDBAddCompr3_FormClosed);
            this.Load += new System.EventHandler(this.ComprDBAddCompr3_Load);
            this.grpCommonType3.ResumeLayout(false);
            this.grpCommonType3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3Press)).EndInit();
            this.tabPageCharacteristics.ResumeLayout(false);
            this.tabPageCharacteristics.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3ComprCosphi)).EndInit();
            this.grpType3Charac.ResumeLayout(false);
            this.grpType3Charac.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3ComprPwrLimitValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3MaxCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3P2Current)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3P1Current)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3MinCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3MaxEnergy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3P2Energy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3P1Energy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3MinEnergy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3MaxFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3MinFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3P1Flow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudType3P2Flow)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpCommonType3;
        private System.Windows.Forms.NumericUpDown nudType3Press;
        private System.Windows.Forms.TextBox txtType3ManufactDescr;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtType3Manufact;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.TabPage tabPageCharacteristics;
        private System.Windows.Forms.NumericUpDown nudType3ComprCosphi;
        private System.Windows.Forms.Button btnRejectType3Charac;
        private System.Windows.Forms.Button btnAcceptType3Charac;
        private System.Windows.Forms.Label lblType3CharacCosPhi;
        private System.Windows.Forms.RadioButton rbKwType3Charac;
        private System.Windows.Forms.RadioButton rbAType3Charac;
        private System.Windows.Forms.GroupBox grpType3Charac;
        private System.Windows.Forms.NumericUpDown nudType3ComprPwrLimitValues;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblType3LimitValuesComprPwrUnit;
        private System.Windows.Forms.NumericUpDown nudType3MaxCurrent;
        private System.Windows.Forms.Label lblType3LimitValuesComprPwr;
        private System.Windows.Forms.ComboBox cbType3DeliveryUnit;
        private System.Windows.Forms.NumericUpDown nudType3P2Current;
        private System.Windows.Forms.NumericUpDown nudType3P1Current;
        private System.Windows.Forms.NumericUpDown nudType3MinCurrent;
        private System.Windows.Forms.NumericUpDown nudType3MaxEnergy;
        private System.Windows.Forms.NumericUpDown nudType3P2Energy;
        private System.Windows.Forms.NumericUpDown nudType3P1Energy;
        private System.Windows.Forms.NumericUpDown nudType3MinEnergy;
        private System.Windows.Forms.NumericUpDown nudType3MaxFlow;
        private System.Windows.Forms.NumericUpDown nudType3MinFlow;
        private System.Windows.Forms.NumericUpDown nudType3P1Flow;
        private System.Windows.Forms.NumericUpDown nudType3P2Flow;
        private System.Windows.Forms.Label lblType3CharacFlow;
        private System.Windows.Forms.Label lblType3P1;
        private System.Windows.Forms.Label lblType3Max;
        private System.Windows.Forms.Label lblType3Min;
        private System.Windows.Forms.Label lblType3P2;
        private System.Windows.Forms.Label lblType3CharacEnergy;
        private System.Windows.Forms.Label lblType3CharacCurrent;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Label lblUnitPress;
    }
}
