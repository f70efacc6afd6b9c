namespace TalroRen
{
    partial class ExportSelectionScreen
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportSelectionScreen));
            this.grpPages = new System.Windows.Forms.GroupBox();
            this.rbNone = new System.Windows.Forms.RadioButton();
            this.rbHour = new System.Windows.Forms.RadioButton();
            this.rbDay = new System.Windows.Forms.RadioButton();
            this.rbWeek = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpPages.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPages
            // 
            this.grpPages.Controls.Add(this.rbNone);
            this.grpPages.Controls.Add(this.rbHour);
            this.grpPages.Controls.Add(this.rbDay);
            this.grpPages.Controls.Add(this.rbWeek);
            resources.ApplyResources(this.grpPages, "grpPages");
            this.grpPages.Name = "grpPages";
            this.grpPages.TabStop = false;
            // 
            // rbNone
            // 
            resources.ApplyResources(this.rbNone, "rbNone");
            this.rbNone.Name = "rbNone";
            this.rbNone.TabStop = true;
            this.rbNone.UseVisualStyleBackColor = true;
            // 
            // rbHour
            // 
            resources.ApplyResources(this.rbHour, "rbHour");
            this.rbHour.Name = "rbHour";
            this.rbHour.UseVisualStyleBackColor = true;
            // 
            // rbDay
            // 
            resources.ApplyResources(this.rbDay, "rbDay");
            this.rbDay.Name = "rbDay";
            this.rbDay.UseVisualStyleBackColor = true;
            // 
            // rbWeek
            // 
            resources.ApplyResources(this.rbWeek, "rbWeek");
            this.rbWeek.Name = "rbWeek";
            this.rbWeek.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // ExportSelectionScreen
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.grpPages);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportSelectionScreen";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.ExportSelectionScreen_Load);
            this.grpPages.ResumeLayout(false);
            this.grpPages.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpPages;
        private System.Windows.Forms.RadioButton rbNone;
        private System.Windows.Forms.RadioButton rbHour;
        private System.Windows.Forms.RadioButton rbDay;
        private System.Windows.Forms.RadioButton rbWeek;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
