namespace TalroRen
{
    partial class MovingAverageConfiguration
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MovingAverageConfiguration));
            this.lblType = new System.Windows.Forms.Label();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.lblKind = new System.Windows.Forms.Label();
            this.cbKind = new System.Windows.Forms.ComboBox();
            this.lblPoints = new System.Windows.Forms.Label();
            this.numPoints = new System.Windows.Forms.NumericUpDown();
            this.lblEnvelope = new System.Windows.Forms.Label();
            this.numEnvelope = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEnvelope)).BeginInit();
            this.SuspendLayout();
            // 
            // lblType
            // 
            resources.ApplyResources(this.lblType, "lblType");
            this.lblType.Name = "lblType";
            // 
            // cbType
            // 
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.FormattingEnabled = true;
            resources.ApplyResources(this.cbType, "cbType");
            this.cbType.Name = "cbType";
            // 
            // lblKind
            // 
            resources.ApplyResources(this.lblKind, "lblKind");
            this.lblKind.Name = "lblKind";
            // 
            // cbKind
            // 
            this.cbKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKind.FormattingEnabled = true;
            this.cbKind.Items.AddRange(new object[] {
            resources.GetString("cbKind.Items"),
            resources.GetString("cbKind.Items1"),
            resources.GetString("cbKind.Items2")});
            resources.ApplyResources(this.cbKind, "cbKind");
            this.cbKind.Name = "cbKind";
            this.cbKind.SelectedIndexChanged += new System.EventHandler(this.cbKind_SelectedIndexChanged);
            // 
            // lblPoints
            // 
            resources.ApplyResources(this.lblPoints, "lblPoints");
            this.lblPoints.Name = "lblPoints";
            // 
            // numPoints
            // 
            resources.ApplyResources(this.numPoints, "numPoints");
            this.numPoints.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numPoints.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numPoints.Name = "numPoints";
            this.numPoints.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // lblEnvelope
            // 
            resources.ApplyResources(this.lblEnvelope, "lblEnvelope");
            this.lblEnvelope.Name = "lblEnvelope";
            // 
            // numEnvelope
            // 
            resources.ApplyResources(this.numEnvelope, "numEnvelope");
            this.numEnvelope.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numEnvelope.Name = "numEnvelope";
            this.numEnvelope.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // MovingAverageConfiguration
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.cbType);
            this.Controls.Add(this.lblKind);
            this.Controls.Add(this.cbKind);
            this.Controls.Add(this.lblPoints);
            this.Controls.Add(this.numPoints);
            this.Controls.Add(this.lblEnvelope);
            this.Controls.Add(this.numEnvelope);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.DataBindings.Add(new System.Windows.Forms.Binding("WindowRestoreState", global::TalroRen.Properties.Settings.Default, "MovingAverageConfigurationWindowRestoreState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MovingAverageConfiguration";
            this.ShowInTaskbar = false;
            this.WindowRestoreState = global::TalroRen.Properties.Settings.Default.MovingAverageConfigurationWindowRestoreState;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MovingAverageConfiguration_FormClosed);
            this.Load += new System.EventHandler(this.MovingAverageConfiguration_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEnvelope)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cbType;
        private System.Windows.Forms.Label lblKind;
        private System.Windows.Forms.ComboBox cbKind;
        private System.Windows.Forms.Label lblPoints;
        private System.Windows.Forms.NumericUpDown numPoints;
        private System.Windows.Forms.Label lblEnvelope;
        private System.Windows.Forms.NumericUpDown numEnvelope;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
