/*
 * Lets the user narrow a file collection's time span to whole days and then filters the
 * collection's files to that span. The constructor fills the two date editors from the
 * collection's Start and End, widened to midnight and 23:59:59, and limits both editors to that
 * range. The two DateTimeChanged handlers keep the start no later than the end and snap each
 * editor to a day boundary. On OK, btnOk_Click tightens _start and _end to the chosen days;
 * SelectedFiles and Info read those fields, so before OK they still give the collection's exact
 * bounds.
 */
using BasicDll.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TalroRen
{
    public partial class FileSelector : RestorableForm
    {
        private readonly FileOperation.DatFilesCollection _filesCollection;


        /// <summary>
        /// These hold the collection's exact bounds until OK narrows them; Start, End,
        /// SelectedFiles and Info read these fields, not the editors.
        /// </summary>
        private DateTime _start, _end;

        private int _i32RecordID;
        private string _sComment;

      

        public FileSelector(FileOperation.DatFilesCollection filesCollection)
        {
            try
            {
                InitializeComponent();
                _filesCollection = filesCollection;
                // The handlers are detached so that setting deStrt here does not run the start/end
                // comparison while deEnd still holds its initial value.
                deStrt.DateTimeChanged -= new System.EventHandler(deStrt_DateTimeChanged);
                deEnd.DateTimeChanged -= new System.EventHandler(deEnd_DateTimeChanged);
                //****set start****
                DateTime dtst = filesCollection.Start;
                _start = dtst;
                // Subtracting seconds, minutes and then hours moves the value to the start of its
                // day, e.g. 14:35:20 becomes 00:00:00; milliseconds are left unchanged.
                dtst = dtst.AddSeconds(-dtst.Second);
                dtst = dtst.AddMinutes(-dtst.Minute);
                dtst = dtst.AddHours(-dtst.Hour);
                deStrt.DateTime = dtst;
                //***set end
                DateTime dted = filesCollection.End;
                _end = dted;
                // Adding the missing seconds, minutes and hours moves the value to the end of its
                // day, e.g. 08:10:05 becomes 23:59:59.
                dted = dted.AddSeconds(59 - dted.Second);
                dted = dted.AddMinutes(59 - dted.Minute);
                dted = dted.AddHours(23 - dted.Hour);
                deEnd.DateTime = dted;
                //***set editor select datetime range****
                deStrt.Properties.MinValue = dtst;
                deStrt.Properties.MaxValue = dted;
                deEnd.Properties.MinValue = dtst;
                deEnd.Properties.MaxValue = dted;
                deStrt.DateTimeChanged += new System.EventHandler(deStrt_DateTimeChanged);
                deEnd.DateTimeChanged += new System.EventHandler(deEnd_DateTimeChanged);
                // The handlers are called once by hand after being reattached, so the initial
                // values go through the same checks as user edits.
                deStrt_DateTimeChanged(null, null);
                deEnd_DateTimeChanged(null, null);
                _i32RecordID = filesCollection.RecordID;
                _sComment = filesCollection.Comment;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    
        public DateTime Start
        {
            get
            { return _start; }
        }

        public DateTime End
        {
            get
            { return _end; }
        }

        private void deStrt_DateTimeChanged(object sender, EventArgs e)
        {
            try
            {
                // When the start passes the end, the end is moved to 23:59:59 of the start's day
                // rather than the start being refused.
                if (deStrt.DateTime > deEnd.DateTime)
                {
                    DateTime dtStart = deStrt.DateTime;
                    dtStart = dtStart.AddSeconds(59 - dtStart.Second);
                    dtStart = dtStart.AddMinutes(59 - dtStart.Minute);
                    dtStart = dtStart.AddHours(23 - dtStart.Hour);
                    deEnd.DateTime = dtStart;
                }
                else
                {
                    //**把选择开始时间取到当天零点
                    DateTime dtStart = deStrt.DateTime;
                    dtStart = dtStart.AddSeconds(-dtStart.Second);
                    dtStart = dtStart.AddMinutes(-dtStart.Minute);
                    dtStart = dtStart.AddHours(-dtStart.Hour);
                    deStrt.DateTime = dtStart;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void deEnd_DateTimeChanged(object sender, EventArgs e)
        {
            try
            {
                // This mirrors the start handler: an end earlier than the start pulls the start
                // back to midnight of the end's day.
                if (deEnd.DateTime < deStrt.DateTime)
                {
                    deStrt.DateTime = new DateTime(deEnd.DateTime.Year, deEnd.DateTime.Month, deEnd.DateTime.Day, 0, 0, 0);
                }
                else
                {
                    DateTime dtEnd = deEnd.DateTime;
                    dtEnd = dtEnd.AddSeconds(59 - dtEnd.Second);
                    dtEnd = dtEnd.AddMinutes(59 - dtEnd.Minute);
                    dtEnd = dtEnd.AddHours(23 - dtEnd.Hour);
                    deEnd.DateTime = dtEnd;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public IEnumerable<FileOperation.DS500MasterRecord> SelectedFiles
        {
            get
            {
                try
                {
                    // Only files lying wholly inside Start to End are kept, so a file crossing
                    // either boundary is dropped; the query runs when enumerated and uses the
                    // bounds in effect at that time.
                    return _filesCollection.Files.Where(file => file.Start >= this.Start && file.End <= this.End);
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        public string Info
        {
            get
            {
                try
                {
                    // Both times use the current culture's default DateTime format.
                    String filterInfo = $"ID-{_i32RecordID}: {_sComment}   {_start.ToString()} - {_end.ToString()}";
                    return filterInfo;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        private void FileSelector_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = NAMING.ICON;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FileSelector_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Saving here persists the window restore state that InitializeComponent binds to
                // the settings.
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // This only narrows the range: if the collection starts at 09:15 on the chosen
                // first day, _start stays 09:15 instead of becoming midnight.
                if (_start < deStrt.DateTime)    //需要截取时,限制导出的时间范围
                {
                    _start = deStrt.DateTime;
                }
                if (_end > deEnd.DateTime)
                {
                    _end = deEnd.DateTime;
                    // The result is 23:59:59 of the chosen end day, so files ending at any time on
                    // that day still pass the SelectedFiles filter.
                    _end = _end.AddSeconds(59 - _end.Second);
                    _end = _end.AddMinutes(59 - _end.Minute);
                    _end = _end.AddHours(23 - _end.Hour);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
