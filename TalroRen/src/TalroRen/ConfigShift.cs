/*
 * Edits a list of shift definitions in a grid and, on OK, turns them into a new list in which each
 * shift has a start-day and end-day offset. ConfigShift_Load copies the passed list into the
 * DataTable `_dt` that the grid shows. The spinner handler then adds or removes rows at the end of
 * that table, with `bNumberOfShiftsOld` tracking the current row count. btnOK_Click reads the rows
 * back in order, counts days forward whenever a time goes backwards, and sets DialogResult to OK.
 * That starts the close, and ConfigShift_FormClosing then checks the new list with IsDataValid.
 * ShiftDefs returns the new list only when the result is OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using TalroRen.SerializableForm;
using System.Xml.Serialization;

namespace TalroRen
{
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;

    /// <summary>
    /// Dialog that edits up to five shift definitions and derives their day offsets. ShiftDefs
    /// holds the result after OK.
    /// </summary>
    public class ConfigShift : BasicDll.Model.RestorableForm
    {
        /// <summary>
        /// Row count of `_dt` after the last load or count change. The spinner handler compares the
        /// spinner's new value with it to find how many rows to add or drop. A byte is enough
        /// because the spinner's maximum is five.
        /// </summary>
        private byte bNumberOfShiftsOld = 0;
        /// <summary>
        /// Refers to the same list as `_aShiftDefsPassed` until btnOK_Click replaces it with a new
        /// list. IsDataValid checks whatever this field holds at closing time.
        /// </summary>
        private List<ShiftDefinition> _aShiftDefs = null;
        private readonly List<ShiftDefinition> _aShiftDefsPassed = null;

        /// <summary>
        /// Working copy that the grid is bound to. Its columns are added in E_COLUMN_NAME order,
        /// and btnOK_Click reads them back by that position.
        /// </summary>
        private DataTable _dt = null;

        /// <summary>
        /// A single editor instance serves both the start and the end column, so its ParseEditValue
        /// handler converts values for both.
        /// </summary>
        private RepositoryItemTimeEdit TimeEdit;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblCntOfShifts;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.NumericUpDown numericUpDownShift;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblMapping;
        private System.Windows.Forms.ComboBox cbMapping;

        /// <summary>
        /// After OK this is the rebuilt list. Otherwise it is the list passed in.
        /// </summary>
        public List<ShiftDefinition> ShiftDefs
        {
            get { return (DialogResult == DialogResult.OK ? _aShiftDefs : _aShiftDefsPassed); }
        }

        /// <summary>
        /// Only the reference is stored; the list is not copied. The grid table is not built until
        /// Load.
        /// </summary>
        public ConfigShift(List<ShiftDefinition> aShiftDef)
        {
            InitializeComponent();
            _aShiftDefs = aShiftDef;
            _aShiftDefsPassed = aShiftDef;
        }

        /// <summary>
        /// The array in ConfigShift_Load is sized from all six members, but only the first four
        /// become table columns. The two day-offset values exist only on ShiftDefinition.
        /// </summary>
        private enum E_COLUMN_NAME
        {
            SHIFT_NR,
            SHIFT_NAME,
            SHIFT_START,
            SHIFT_END,
            SHIFT_DAYS_DIFF_START,
            SHIFT_DAYS_DIFF_END
        }

        /// <summary>
        /// The time editor returns a DateTime, but the grid columns are TimeSpan. Only the time of
        /// day is kept, and the date part is dropped.
        /// </summary>
        private void gridViewEdit_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            try
            {
                // Values of any other type pass through unchanged, yet they are still marked as
                // handled below.
                if (e.Value.GetType() == typeof(DateTime))
                {
                    e.Value = ((DateTime)e.Value).TimeOfDay;
                }
                // Marks the conversion as done, so the editor uses the converted value.
                e.Handled = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConfigShift_Load(object sender, EventArgs e)
        {
            try
            {
                Icon = NAMING.ICON;               

                _dt = new DataTable();
                DataColumn[] dcc = new DataColumn[Enum.GetValues(typeof(E_COLUMN_NAME)).Length];

                int i = 0;
                dcc[i] = new DataColumn(E_COLUMN_NAME.SHIFT_NR.ToString());
                dcc[i].Caption = Properties.Resources.Number;
                // Must stay Int16, because btnOK_Click reads this column with `Field<Int16>` and
                // the spinner handler converts to Int16.
                dcc[i].DataType = System.Type.GetType("System.Int16");
                _dt.Columns.Add(dcc[i]);

                i++;
                dcc[i] = new DataColumn(E_COLUMN_NAME.SHIFT_NAME.ToString());
                dcc[i].Caption = Properties.Resources.ShiftName;
                dcc[i].DataType = System.Type.GetType("System.String");
                _dt.Columns.Add(dcc[i]);

                i++;
                dcc[i] = new DataColumn(E_COLUMN_NAME.SHIFT_START.ToString());
                dcc[i].Caption = Properties.Resources.Start;
                dcc[i].DataType = System.Type.GetType("System.TimeSpan");
                _dt.Columns.Add(dcc[i]);

                i++;
                dcc[i] = new DataColumn(E_COLUMN_NAME.SHIFT_END.ToString());
                dcc[i].Caption = Properties.Resources.End;
                dcc[i].DataType = System.Type.GetType("System.TimeSpan");
                _dt.Columns.Add(dcc[i]);

                // The column lookups by name below rely on the grid having created its columns
                // from this table.
                gridControl.DataSource = _dt;

                TimeEdit = new RepositoryItemTimeEdit();
                TimeEdit.ParseEditValue +=new ConvertEditValueEventHandler(gridViewEdit_ParseEditValue);
                gridView.Columns[E_COLUMN_NAME.SHIFT_START.ToString()].ColumnEdit = TimeEdit;
                gridView.Columns[E_COLUMN_NAME.SHIFT_END.ToString()].ColumnEdit = TimeEdit;

                int iShiftsCount = 0;
                // A null list leaves the count at zero and the grid empty, the same as an empty
                // list.
                if (_aShiftDefs != null)
                {
                 iShiftsCount = _aShiftDefs.Count;

                foreach (ShiftDefinition shift in _aShiftDefs)
                {
                        _dt.Rows.Add(new object[] { shift.i16ShiftID, shift.sShiftname, shift.tsStart, shift.tsEnd });
                    }
                }
                if (iShiftsCount > 0)
                {
                    cbMapping.Enabled = true;
                    // Only the first shift's start offset is looked at. Any value other than -1,
                    // such as 0 or 1, selects ActualDay. The enum value is used directly as the
                    // combo box item index.
                    if (_aShiftDefs[0].i16DayDiffStart == -1)
                    {
                        cbMapping.SelectedIndex = (int)E_MAPPING_SHIFT.NextDay;
                    }
                    else
                    {
                        cbMapping.SelectedIndex = (int)E_MAPPING_SHIFT.ActualDay;
                    }

                }
                else
                {
                    // With no rows there is no first shift for the mapping to apply to. ActualDay
                    // is preselected, so it is the choice shown once rows are added.
                    cbMapping.Enabled = false;
                    cbMapping.SelectedIndex = (int)E_MAPPING_SHIFT.ActualDay;
                }

                // Set before numericUpDownShift.Value. The ValueChanged event then sees no
                // difference and adds no rows on top of the ones just loaded.
                bNumberOfShiftsOld = (byte)iShiftsCount;
                // A passed list longer than the spinner's maximum of five makes this assignment
                // throw. The catch then reports it, and the loaded rows remain.
                numericUpDownShift.Value = (decimal)iShiftsCount;

                // Shift numbers are generated in numericUpDownShift_ValueChanged from the last
                // row, so they must not be edited by hand.
                gridView.Columns[E_COLUMN_NAME.SHIFT_NR.ToString()].OptionsColumn.AllowEdit = false;

                gridView.BestFitColumns();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rows are only added or removed at the end, so existing entries keep their number and
        /// times. New numbers continue from the last row's number. For example, rows 1 and 2 grown
        /// to 4 add rows 3 and 4 with zero start and end times.
        /// </summary>
        private void numericUpDownShift_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A single instance serves every new row; see the comment at the row add below.
                ShiftDefinition shift = new ShiftDefinition();

                if (bNumberOfShiftsOld < numericUpDownShift.Value)
                {

                    for (int i = 0; i < numericUpDownShift.Value - bNumberOfShiftsOld; i++)
                    {
                        // With an empty table the numbering starts at 1. Otherwise it continues
                        // from the last row: after removing rows 4 and 5 of five and adding two
                        // rows back, the new rows are numbered 4 and 5 again.
                        if (_dt.Rows.Count > 0)
                        {
                            // Column 0 is SHIFT_NR.
                            shift.i16ShiftID = Convert.ToInt16(_dt.Rows[_dt.Rows.Count - 1][0]);
                        }
                        else
                        {
                            shift.i16ShiftID = 0;
                        }
                        shift.i16ShiftID++;
                        shift.sShiftname = Properties.Resources.Shift + " " + shift.i16ShiftID.ToString();
                        shift.tsStart = new TimeSpan();
                        shift.tsEnd = new TimeSpan();

                        // The values are copied into the row here, so reusing one ShiftDefinition
                        // for every pass is fine.
                        _dt.Rows.Add(new object[] { shift.i16ShiftID, shift.sShiftname, shift.tsStart, shift.tsEnd });
                    }
                }
                // Shrinking always drops rows from the end, and their names and times are lost.
                // Growing again creates fresh rows with zero times.
                if (bNumberOfShiftsOld > numericUpDownShift.Value)
                {
                    for (int i = 0; i < bNumberOfShiftsOld - numericUpDownShift.Value; i++)
                    {
                        _dt.Rows.Remove(_dt.Rows[_dt.Rows.Count - 1]);
                    }
                }

                // Updated only after the rows have been changed, so the next change is measured
                // against the actual row count.
                bNumberOfShiftsOld = (byte)numericUpDownShift.Value;

                // The mapping choice only applies to a first shift, so the combo box is usable
                // only while at least one row exists.
                if (numericUpDownShift.Value > 0)
                {
                    cbMapping.Enabled = true;
                }
                else
                {
                    cbMapping.Enabled = false;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Persists the settings, including the window restore state bound in InitializeComponent.
        /// </summary>
        private void ConfigShift_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Writes every changed setting, not only this form's restore state.
                Properties.Settings.Default.Save();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs before FormClosing: the dialog result is set only at its end (a button's own
        /// DialogResult closes the dialog before its Click handler under Mono). This rebuilds
        /// _aShiftDefs as a new list from the grid rows, and IsDataValid then checks that new list.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // A new list is built, so the caller's list is never changed. Cancel therefore
                // returns the original list untouched.
                _aShiftDefs = new List<ShiftDefinition>();
                ShiftDefinition ShiftDef;

                bool bFirstRow = true;
                // Running day offset carried from row to row. It only grows after the first row
                // sets its base.
                short day = 0;
                // Holds the previous row's end time, which is what the next row's start is
                // compared with.
                TimeSpan tsMinTime = new TimeSpan();

                // Columns are read by the position of E_COLUMN_NAME. Their order in
                // ConfigShift_Load must match the enum order.
                foreach (DataRow dr in _dt.Rows)
                {
                    ShiftDef = new ShiftDefinition();
                    ShiftDef.i16ShiftID = dr.Field<Int16>((int)E_COLUMN_NAME.SHIFT_NR);                   
                    ShiftDef.sShiftname = dr.Field<string>((int)E_COLUMN_NAME.SHIFT_NAME);
                    ShiftDef.tsStart = dr.Field<TimeSpan>((int)E_COLUMN_NAME.SHIFT_START);
                    ShiftDef.tsEnd = dr.Field<TimeSpan>((int)E_COLUMN_NAME.SHIFT_END);

                    if (bFirstRow == true)
                    {
                        tsMinTime = ShiftDef.tsStart;
                        // Only the first shift gets a base day. Later offsets are counted on from
                        // it. NextDay writes -1, and ConfigShift_Load reads this back to preselect
                        // the combo box.
                        switch ((E_MAPPING_SHIFT)cbMapping.SelectedIndex)
                        {
                            case E_MAPPING_SHIFT.ActualDay:
                                day = (short)0;
                                break;
                            case E_MAPPING_SHIFT.NextDay:
                                day = (short)(-1);
                                break;
                            // No selection (index -1) or any unexpected index is treated like
                            // ActualDay.
                            default:
                                day = (short)0;
                                break;
                        }

                        bFirstRow = false;
                    }

                    // The start moves to the next day when it is earlier than the previous shift's
                    // end. For the first row tsMinTime equals its own start, so no step happens
                    // there. Example with ActualDay and shifts 06-14, 14-22, 22-06: the offsets
                    // (start/end) are 0/0, 0/0 and 0/1. With NextDay they are -1/-1, -1/-1 and
                    // -1/0.
                    if (tsMinTime > ShiftDef.tsStart)
                    {
                        day++;
                    }

                    ShiftDef.i16DayDiffStart = day;
                    // An end earlier than its own start lies on the day after the start. Equal
                    // times add no day.
                    if (ShiftDef.tsStart > ShiftDef.tsEnd)
                    {
                        day++;
                    }
                    ShiftDef.i16DayDiffEnd = day;

                    _aShiftDefs.Add(ShiftDef);

                    // The next row's start is compared with this end, so rows are taken as
                    // following each other in grid order.
                    tsMinTime = ShiftDef.tsEnd;
                }
                // Set last, so an exception in the loop leaves DialogResult unchanged and the
                // dialog does not close as OK.
                DialogResult = DialogResult.OK;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void gridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // Widths are refitted after each edit, because names and times can change the
                // column width.
                gridView.BestFitColumns();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns false for an overlap, a start not before its own end, or more than 24 hours from
        /// the first start to the last end. Exactly 24 hours passes, so 06-14, 14-22, 22-06 is
        /// valid. A null list counts as valid.
        /// </summary>
        private bool IsDataValid()
        {
            bool bRet = true;
            // Marks whether the first shift has been seen. The first shift has no previous end to
            // overlap.
            bool bUsed = false;

            // The fixed base date only anchors the times. Only the order and differences between
            // the resulting values are used.
            DateTime dt_ShiftStart = new DateTime(2012, 01, 01);
            DateTime dt_ShiftEnd = new DateTime(2012, 01, 01);
            DateTime dt_OldEnd = new DateTime(2012, 01, 01);
            DateTime dt_RelEnd = new DateTime(2012, 01, 01);

            if (_aShiftDefs != null)
            {

                foreach (ShiftDefinition shift in _aShiftDefs)
                {
                    // Each shift is placed at base date plus its time of day plus its day offset.
                    // A 22:00-06:00 shift with offsets 0/1 becomes base+22h to base+1d6h, so its
                    // end lies after its start.
                    dt_ShiftStart = new DateTime(2012, 01, 01);
                    dt_ShiftStart = dt_ShiftStart + shift.tsStart;
                    dt_ShiftStart = dt_ShiftStart.AddDays(shift.i16DayDiffStart);

                    dt_ShiftEnd = new DateTime(2012, 01, 01);
                    dt_ShiftEnd = dt_ShiftEnd + shift.tsEnd;
                    dt_ShiftEnd = dt_ShiftEnd.AddDays(shift.i16DayDiffEnd);

                    if (bUsed == false)
                    {
                        // dt_OldEnd holds the first shift's start, which is the left edge of the
                        // 24 hour range checked after the loop.
                        dt_OldEnd = dt_ShiftStart;
                        // `dt_RelEnd` always holds the end of the previous shift when the next
                        // iteration checks for overlap.
                        dt_RelEnd = dt_ShiftEnd;
                        bUsed = true;
                    }
                    else
                    {
                        // Touching shifts are allowed. A start equal to the previous end is not an
                        // overlap.
                        if (dt_ShiftStart < dt_RelEnd)
                        {
                            return false;
                        }
                    }

                    if (dt_ShiftStart > dt_ShiftEnd)
                    {
                        return false;
                    }

                    if (dt_ShiftStart == dt_ShiftEnd)
                    {
                        return false;
                    }

                    dt_RelEnd = dt_ShiftEnd;
                }

                // Span from the first start to the last end. Example: 06-14, 14-22, 22-07 gives
                // base+1d7h minus base+6h, which is 25 hours and fails. NextDay shifts every
                // offset by the same -1, so it does not change this span.
                TimeSpan tsDTRange = dt_RelEnd - dt_OldEnd;
                TimeSpan LongestTimeSpan = new TimeSpan(1, 0, 0, 0);
                if (tsDTRange > LongestTimeSpan)
                {
                    return false;
                }


            }
            return bRet;
        }

        private void ConfigShift_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Keeps the dialog open on invalid shifts after OK so they can be corrected. Cancel
                // and the close box always close it.
                if (DialogResult == DialogResult.OK && IsDataValid() == false)
                {
                    // The box offers only an OK button, so in practice every invalid OK cancels
                    // the close and the user stays in the dialog.
                    DialogResult res = MessageBox.Show(Properties.Resources.InvalidShiftDef, Properties.Resources.Error, MessageBoxButtons.OK);
                    if (DialogResult.OK == res)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The container holds only components registered with it; the controls are disposed
        /// through the form's base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. The spinner allows 0 to 5 shifts. Cancel closes through its own
        /// DialogResult, while OK has none and relies on btnOK_Click. The window restore state is
        /// bound to a setting that updates when the property changes, and ConfigShift_FormClosed
        /// saves it. The combo box gets two items, in the order that the mapping index expects.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigShift));
            this.lblCntOfShifts = new System.Windows.Forms.Label();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.numericUpDownShift = new System.Windows.Forms.NumericUpDown();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblMapping = new System.Windows.Forms.Label();
            this.cbMapping = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownShift)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCntOfShifts
            // 
            resources.ApplyResources(this.lblCntOfShifts, "lblCntOfShifts");
            this.lblCntOfShifts.Name = "lblCntOfShifts";
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.LookAndFeel.SkinName = "Office 2007 Blue";
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Appearance.ColumnFilterButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.ColumnFilterButton.BackColor")));
            this.gridView.Appearance.ColumnFilterButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.ColumnFilterButton.BackColor2")));
            this.gridView.Appearance.ColumnFilterButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.ColumnFilterButton.BorderColor")));
            this.gridView.Appearance.ColumnFilterButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.ColumnFilterButton.ForeColor")));
            this.gridView.Appearance.ColumnFilterButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView.Appearance.ColumnFilterButton.GradientMode")));
            this.gridView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView.Appearance.ColumnFilterButtonActive.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.ColumnFilterButtonActive.BackColor")));
            this.gridView.Appearance.ColumnFilterButtonActive.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.ColumnFilterButtonActive.BackColor2")));
            this.gridView.Appearance.ColumnFilterButtonActive.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.ColumnFilterButtonActive.BorderColor")));
            this.gridView.Appearance.ColumnFilterButtonActive.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.ColumnFilterButtonActive.ForeColor")));
            this.gridView.Appearance.ColumnFilterButtonActive.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView.Appearance.ColumnFilterButtonActive.GradientMode")));
            this.gridView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.Empty.BackColor")));
            this.gridView.Appearance.Empty.Options.UseBackColor = true;
            this.gridView.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.EvenRow.BackColor")));
            this.gridView.Appearance.EvenRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.EvenRow.ForeColor")));
            this.gridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView.Appearance.FilterCloseButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FilterCloseButton.BackColor")));
            this.gridView.Appearance.FilterCloseButton.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FilterCloseButton.BackColor2")));
            this.gridView.Appearance.FilterCloseButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FilterCloseButton.BorderColor")));
            this.gridView.Appearance.FilterCloseButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FilterCloseButton.ForeColor")));
            this.gridView.Appearance.FilterCloseButton.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView.Appearance.FilterCloseButton.GradientMode")));
            this.gridView.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView.Appearance.FilterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FilterPanel.BackColor")));
            this.gridView.Appearance.FilterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FilterPanel.ForeColor")));
            this.gridView.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FixedLine.BackColor")));
            this.gridView.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedCell.BackColor")));
            this.gridView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedCell.ForeColor")));
            this.gridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedRow.BackColor")));
            this.gridView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedRow.ForeColor")));
            this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView.Appearance.FooterPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FooterPanel.BackColor")));
            this.gridView.Appearance.FooterPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FooterPanel.BackColor2")));
            this.gridView.Appearance.FooterPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FooterPanel.BorderColor")));
            this.gridView.Appearance.FooterPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FooterPanel.ForeColor")));
            this.gridView.Appearance.FooterPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView.Appearance.FooterPanel.GradientMode")));
            this.gridView.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView.Appearance.GroupButton.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.GroupButton.BackColor")));
            this.gridView.Appearance.GroupButton.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.GroupButton.BorderColor")));
            this.gridView.Appearance.GroupButton.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.GroupButton.ForeColor")));
            this.gridView.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView.Appearance.GroupButton.Options.UseForeColor = true;
            this.gridView.Appearance.GroupFooter.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.GroupFooter.BackColor")));
            this.gridView.Appearance.GroupFooter.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.GroupFooter.BorderColor")));
            this.gridView.Appearance.GroupFooter.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.GroupFooter.ForeColor")));
            this.gridView.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView.Appearance.GroupPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.GroupPanel.BackColor")));
            this.gridView.Appearance.GroupPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.GroupPanel.ForeColor")));
            this.gridView.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.GroupRow.BackColor")));
            this.gridView.Appearance.GroupRow.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.GroupRow.BorderColor")));
            this.gridView.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("gridView.Appearance.GroupRow.Font")));
            this.gridView.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.GroupRow.ForeColor")));
            this.gridView.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView.Appearance.GroupRow.Options.UseFont = true;
            this.gridView.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView.Appearance.HeaderPanel.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HeaderPanel.BackColor")));
            this.gridView.Appearance.HeaderPanel.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HeaderPanel.BackColor2")));
            this.gridView.Appearance.HeaderPanel.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HeaderPanel.BorderColor")));
            this.gridView.Appearance.HeaderPanel.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HeaderPanel.ForeColor")));
            this.gridView.Appearance.HeaderPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridView.Appearance.HeaderPanel.GradientMode")));
            this.gridView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HideSelectionRow.BackColor")));
            this.gridView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HideSelectionRow.ForeColor")));
            this.gridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HorzLine.BackColor")));
            this.gridView.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.OddRow.BackColor")));
            this.gridView.Appearance.OddRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.OddRow.ForeColor")));
            this.gridView.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView.Appearance.Preview.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.Preview.BackColor")));
            this.gridView.Appearance.Preview.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.Preview.ForeColor")));
            this.gridView.Appearance.Preview.Options.UseBackColor = true;
            this.gridView.Appearance.Preview.Options.UseForeColor = true;
            this.gridView.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.Row.BackColor")));
            this.gridView.Appearance.Row.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.Row.ForeColor")));
            this.gridView.Appearance.Row.Options.UseBackColor = true;
            this.gridView.Appearance.Row.Options.UseForeColor = true;
            this.gridView.Appearance.RowSeparator.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.RowSeparator.BackColor")));
            this.gridView.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.SelectedRow.BackColor")));
            this.gridView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.SelectedRow.ForeColor")));
            this.gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.VertLine.BackColor")));
            this.gridView.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView.BestFitMaxRowCount = 25;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsPrint.PrintFilterInfo = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
            // 
            // repositoryItemButtonEdit1
            // 
            resources.ApplyResources(this.repositoryItemButtonEdit1, "repositoryItemButtonEdit1");
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // numericUpDownShift
            // 
            resources.ApplyResources(this.numericUpDownShift, "numericUpDownShift");
            this.numericUpDownShift.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownShift.Name = "numericUpDownShift";
            this.numericUpDownShift.ValueChanged += new System.EventHandler(this.numericUpDownShift_ValueChanged);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblMapping
            // 
            resources.ApplyResources(this.lblMapping, "lblMapping");
            this.lblMapping.Name = "lblMapping";
            // 
            // cbMapping
            // 
            resources.ApplyResources(this.cbMapping, "cbMapping");
            this.cbMapping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMapping.FormattingEnabled = true;
            this.cbMapping.Items.AddRange(new object[] {
            resources.GetString("cbMapping.Items"),
            resources.GetString("cbMapping.Items1")});
            this.cbMapping.Name = "cbMapping";
            // 
            // ConfigShift
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbMapping);
            this.Controls.Add(this.lblMapping);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.numericUpDownShift);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.lblCntOfShifts);
            this.DataBindings.Add(new System.Windows.Forms.Binding("WindowRestoreState", global::TalroRen.Properties.Settings.Default, "AnalysisConfigShiftRestoreState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Name = "ConfigShift";
            this.WindowRestoreState = global::TalroRen.Properties.Settings.Default.AnalysisConfigShiftRestoreState;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfigShift_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ConfigShift_FormClosed);
            this.Load += new System.EventHandler(this.ConfigShift_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownShift)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
