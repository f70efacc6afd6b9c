namespace TalroRen
{
    using System;
    using System.Windows.Forms;

    public partial class DisconnectWait : Form
    {
        #region Ereignishandler

        private void DisconnectWait_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = NAMING.ICON;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion
    }
}
