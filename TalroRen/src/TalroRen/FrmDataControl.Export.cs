/*
 * Prints and previews what the data control shows: the statistics table with an optional chart,
 * the chart itself split into pages, and the two tabular grids. For a chart export, the menu
 * handler asks for a page type and passes it to ExportChart. For each page, ExportChart narrows
 * the shared _start/_end fields and the LimitProperties window, calls ApplyRange, and copies the
 * resulting chartControl state into an XRChart stacked in the report's Detail band. After printing
 * it restores the user's selection. The grid exports load their page settings from
 * Properties.Settings and save any changes made in the preview, and the remaining handlers reset
 * the Y axes and draw the legend markers.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Linq;

using DB;
using TalroRen.Reports;
using TalroRen.Charting;

using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraCharts;
using DevExpress.XtraPrintingLinks;

namespace TalroRen
{
    public partial class FrmDataControl : UserControl
    {
        #region Utilitiy function
        /// <summary>
        /// Fills an XtraReportStatistic from _tableStatistic and the span returned by
        /// GetSelectedStartAndEnd, can add a copy of the live chart, then previews and prints. The
        /// report is built only when that call returns false and the table is non-null. The out
        /// parameters s and e are assigned by the call in either case, and they become the report's
        /// start and end.
        /// </summary>
        private void ExportStatistic()
        {
            DateTime s, e;
            if (!GetSelectedStartAndEnd(out s, out e) && null != _tableStatistic)
            {
                XtraReportStatistic report = new XtraReportStatistic();
                report.TimeOfRunningReport = DateTime.Now;
                report.FileName = GetFileName();
                ((DetailReportBand)report.Bands["DetailReport"]).DataSource = _tableStatistic;
                report.StartTimeSpan = s;
                report.EndTimeSpan = e;

                ReportPrintTool printTool;
                // The question comes before any chart copy is made, so answering No gives a report
                // with the table data only.
                if (DialogResult.Yes == MessageBox.Show(Properties.Resources.ExportWithChart, Properties.Resources.Question, MessageBoxButtons.YesNo))
                {
                    MemoryStream m = new MemoryStream();
                    chartControl.SaveToStream(m);
                    // SaveToStream leaves the position at the end of the stream, so it is rewound
                    // before LoadFromStream can read the saved chart back.
                    m.Seek(0, SeekOrigin.Begin);

                    XRChart chart = new XRChart();
                    chart.LoadFromStream(m);

                    // For example, a page width of 850 with left and right margins of 100 gives a
                    // chart 650 units wide.
                    int width = report.PageWidth - report.Margins.Left - report.Margins.Right;
                    // The chart fills the page width inside the margins and the page height left
                    // after the top margin, page header and bottom margin bands (the statistics
                    // report has a page header, no report header).
                    int height = report.PageHeight - Convert.ToInt32(report.Bands[BandKind.TopMargin].HeightF) - Convert.ToInt32(report.Bands[BandKind.PageHeader].HeightF) - Convert.ToInt32(report.Bands[BandKind.BottomMargin].HeightF);

                    // The chart goes into the Detail band at its default top, sized to the width
                    // and height worked out above.
                    chart.SizeF = new Size(width, height);
                    report.Bands[BandKind.Detail].Controls.Add(chart);
         
                }

                // The preview opens first; a separate ReportPrintTool on the same report then
                // issues the Print command, so one call both previews and prints.
                report.ShowPreview();
                printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report);
                printTool.PrintingSystem.ExecCommand(PrintingSystemCommand.Print);
            }
        }

        /// <summary>
        /// Prints the chart as one page per hour, day or week of the selection, or as a single page
        /// for None. Every paged case follows the same steps: count the pages, check the count
        /// against _i32MaxPages, and make one XRChart per page. For each page in turn it narrows
        /// the chart to that window and copies it into the report. It then previews and prints, and
        /// finally puts _start, _end, the pickers and the chart back to the full selection.
        /// </summary>
        private void ExportChart(LimitProperties eLimitType)
        {
            int i;
            string file = GetFileName();
            // An empty or reversed span is rejected before anything is built; only the file name
            // has been fetched by this point.
            if (_start.Ticks == _end.Ticks || _end.Ticks < _start.Ticks)
            {
                MessageBox.Show(Properties.Resources.SelectTimeSpan, Properties.Resources.Information,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DateTime dtStart, dtEnd;
            int iPages;
            XRChart[] charts;

            DateTime[] arStart, arEnd;
            DateTime dt, dtNext;
            XtraReportData report;
            int width;//default chart width
            int height;//default chart height
            int offset;//offset y
            ReportPrintTool printTool;
            switch (eLimitType.eLimitType)
            {
                case E_TIMESPAN_LIMIT_TYPE.Hour:
                    {
                        dtStart = _start;
                        dtEnd = _end;

                        //Get how many pages to print
                        iPages = DateTimeUtil.GetDiffHours(dtStart, dtEnd);
                        // A partial trailing hour needs its own page. For example, 10:00 to 12:30
                        // or to 12:00:30 gives 2 whole hours plus 1 page, for 3 pages.
                        if (_end.Minute > 0 || _end.Second > 0)
                        {
                            iPages++;
                        }

                        //check if the max pages are reached
                        if (iPages > _i32MaxPages)
                        {
                            // The cap is checked before any chart or report exists, so a span that
                            // is too long leaves _start, _end and the chart as they were.
                            MessageBox.Show(string.Format(Properties.Resources.MaxPagesReached, _i32MaxPages.ToString()), Properties.Resources.Error,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        //create charts
                        charts = new XRChart[iPages];
                        for (i = 0; i < iPages; i++)
                        {
                            charts[i] = new XRChart();
                        }

                        arStart = new DateTime[iPages];
                        arEnd = new DateTime[iPages];

                        //Start from first hour
                        dt = new DateTime(_start.Year, _start.Month, _start.Day, _start.Hour, 0, 0);
                        // dt and dtNext always stay exactly one hour apart and mark the whole-hour
                        // window shown on the current page.
                        dtNext = dt.AddHours(1);

                        report = new XtraReportData();
                        report.Title = Properties.Resources.Chart;
                        report.TimeOfRunningReport = DateTime.Now;
                        report.FileName = file;

                        // Each chart gets the page width inside the margins and the height left
                        // after the margins, report header, bottom margin band and page footer.
                        width = report.PageWidth - report.Margins.Left - report.Margins.Right;
                        height = report.PageHeight - report.Margins.Bottom - report.Margins.Top -
                            Convert.ToInt32(report.Bands[BandKind.ReportHeader].HeightF) -
                            Convert.ToInt32(report.Bands[BandKind.BottomMargin].HeightF) -
                            Convert.ToInt32(report.Bands[BandKind.PageFooter].HeightF);

                        // With three pages from 10:15 to 12:30, the page labels are 10:15 to
                        // 11:00, 11:00 to 12:00 and 12:00 to 12:30, while the chart windows are
                        // the whole hours 10:00 to 11:00, 11:00 to 12:00 and 12:00 to 13:00.
                        for (i = 0; i < iPages; i++)
                        {
                            _start = dt;
                            eLimitType.dtStart = dt;
                            arStart[i] = dt;

                            //If this is the first page, use the original date
                            if (0 == i)
                            {
                                // Only the label and the limit start take the user's start on the
                                // first page; the window passed to ApplyRange still begins at the
                                // whole hour dt.
                                _start = dt;
                                eLimitType.dtStart = dtStart;
                                arStart[i] = dtStart;
                            }

                            _end = dtNext;
                            eLimitType.dtEnd = dtNext;
                            arEnd[i] = dtNext;

                            //If this is the last page, use the original date
                            if (i == iPages - 1)
                            {
                                // Only the label and the limit end take the user's end on the last
                                // page; _end and the ApplyRange window keep the whole-hour
                                // boundary dtNext.
                                _end = dtNext;
                                eLimitType.dtEnd = dtEnd;
                                arEnd[i] = dtEnd;
                            }

                            // ApplyRange runs before SaveToStream, so the snapshot copied into
                            // this page's XRChart is the chart control as that call left it.
                            ApplyRange(dt, dtNext, eLimitType);

                            MemoryStream m = new MemoryStream();
                            chartControl.SaveToStream(m);
                            m.Seek(0, SeekOrigin.Begin);

                            charts[i].LoadFromStream(m);

                            charts[i].SizeF = new Size(width, height);
                            // The charts are stacked down the Detail band, each one chart height
                            // below the previous one, in page order.
                            charts[i].TopF = height * i;
                            report.Bands[BandKind.Detail].Controls.Add(charts[i]);

                            //Set to the next hour
                            dt = dt.AddHours(1);
                            dtNext = dtNext.AddHours(1);
                        }

                        // The label arrays go to the report only after the loop has filled every
                        // slot.
                        report.StartTimeSpan = arStart;
                        report.EndTimeSpan = arEnd;

                        report.ShowPreview();
                        printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report);
                        printTool.PrintingSystem.ExecCommand(PrintingSystemCommand.Print);

                        // The shared fields were changed on every page, so they are restored from
                        // the copies taken at the start. The pickers and the saved explorer
                        // selection are then brought back in line with them.
                        _start = dtStart;
                        _end = dtEnd;
                        dateTimePickerFrom.DateTime = _start;
                        dateTimePickerTo.DateTime = _end;
                        SaveChartExplorerSelection();

                        // The limit type is cleared before the final ApplyRange, so that call gets
                        // None and the full selection instead of the last page's window.
                        eLimitType.eLimitType = E_TIMESPAN_LIMIT_TYPE.None;

                        ResetAutoAxisYProperties();
                        ApplyRange(_start, _end, eLimitType);
                    }
                    break;
                case E_TIMESPAN_LIMIT_TYPE.Day:
                    {
                        dtStart = _start;
                        dtEnd = _end;

                        //Get how many pages to print
                        iPages = DateTimeUtil.GetDiffDays(dtStart.Date, dtEnd.Date);
                        // GetDiffDays counts the start day and the end day; a span that ends at
                        // midnight does not touch the day that begins there.
                        if (0 == _end.Second && 0 == _end.Minute && 0 == _end.Hour)
                        {
                            // For example, from 08:00 on one day to midnight two days later the
                            // dates cover three days, and this step brings the count down to two
                            // pages.
                            iPages--;
                        }

                        //check if the max pages are reached
                        if (iPages > _i32MaxPages)
                        {
                            MessageBox.Show(string.Format(Properties.Resources.MaxPagesReached, _i32MaxPages.ToString()), Properties.Resources.Error,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        //create charts
                        charts = new XRChart[iPages];
                        for (i = 0; i < iPages; i++)
                        {
                            charts[i] = new XRChart();
                        }

                        arStart = new DateTime[iPages];
                        arEnd = new DateTime[iPages];

                        //Start from midnight of the first day
                        dt = new DateTime(_start.Year, _start.Month, _start.Day, 0, 0, 0);
                        // dt is midnight of the current page's day and dtNext is midnight of the
                        // next day; both move forward one day per page.
                        dtNext = dt.AddDays(1);

                        report = new XtraReportData();
                        report.Title = Properties.Resources.Chart;
                        report.TimeOfRunningReport = DateTime.Now;
                        report.FileName = file;

                        width = 0;
                        height = 0;
                        width = report.PageWidth - report.Margins.Left - report.Margins.Right;
                        height = report.PageHeight - report.Margins.Bottom - report.Margins.Top -
                            Convert.ToInt32(report.Bands[BandKind.ReportHeader].HeightF) -
                            Convert.ToInt32(report.Bands[BandKind.BottomMargin].HeightF) -
                            Convert.ToInt32(report.Bands[BandKind.PageFooter].HeightF);

                        // For example, from 08:00 on one day to 14:00 two days later gives three
                        // pages. Their labels are 08:00 to 23:59:59 on the first day, midnight to
                        // 23:59:59 on the second day, and midnight to 14:00 on the third day.
                        for (i = 0; i < iPages; i++)
                        {
                            // A page in a later year than the selection's start can never be the
                            // first page, so it gets a midnight label start. Within the start
                            // year, the first page is found by matching DayOfYear and keeps the
                            // user's original start.
                            if (dtStart.Year < dt.Year)
                            {
                                _start = new DateTime(dt.Year, dt.Month, dt.Day, 0, 0, 0);
                                eLimitType.dtStart = _start;
                                arStart[i] = _start;
                            }
                            else if (dt.DayOfYear == dtStart.DayOfYear)
                            {
                                _start = new DateTime(dt.Year, dt.Month, dt.Day, 0, 0, 0);
                                eLimitType.dtStart = dtStart;
                                arStart[i] = dtStart;
                            }
                            else
                            {
                                _start = new DateTime(dt.Year, dt.Month, dt.Day, 0, 0, 0);
                                eLimitType.dtStart = _start;
                                arStart[i] = _start;
                            }

                            // Whole dates are compared, since DayOfYear restarts at 1 each year.
                            if (dtNext.Year < dtEnd.Year)
                            {
                                // When the next midnight is still in an earlier year than the
                                // selection's end, this is not the last page, and the label ends
                                // at 23:59:59 of the page's day.
                                _end = new DateTime(dt.Year, dt.Month, dt.Day, 23, 59, 59);
                                eLimitType.dtEnd = _end;
                                arEnd[i] = _end;
                            }
                            else if (dtNext.Date > dtEnd.Date)
                            {
                                // When the next midnight falls after the end's date, this is the
                                // last page and the label ends at the user's original end. An end
                                // at exactly midnight never reaches this branch, because that
                                // midnight's day was removed from the page count.
                                _end = new DateTime(dt.Year, dt.Month, dt.Day, 23, 59, 59);
                                eLimitType.dtEnd = dtEnd;
                                arEnd[i] = dtEnd;
                            }
                            else
                            {
                                _end = new DateTime(dt.Year, dt.Month, dt.Day, 23, 59, 59);
                                eLimitType.dtEnd = _end;
                                arEnd[i] = _end;
                            }

                            // The chart window is always the full day from midnight to midnight,
                            // whatever the label says.
                            ApplyRange(dt, dtNext, eLimitType);

                            MemoryStream m = new MemoryStream();
                            chartControl.SaveToStream(m);
                            m.Seek(0, SeekOrigin.Begin);

                            charts[i].LoadFromStream(m);

                            charts[i].SizeF = new Size(width, height);
                            // Same vertical stacking as the hour case: page i starts i chart
                            // heights down the Detail band.
                            charts[i].TopF = height * i;
                            report.Bands[BandKind.Detail].Controls.Add(charts[i]);

                            //Set to the next day
                            dt = dt.AddDays(1);
                            dtNext = dtNext.AddDays(1);
                        }

                        report.StartTimeSpan = arStart;
                        report.EndTimeSpan = arEnd;

                        report.ShowPreview();
                        printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report);
                        printTool.PrintingSystem.ExecCommand(PrintingSystemCommand.Print);

                        // The same restore steps as the hour case: the selection, the pickers, the
                        // saved selection, then a None-typed redraw of the full span.
                        _start = dtStart;
                        _end = dtEnd;
                        dateTimePickerFrom.DateTime = _start;
                        dateTimePickerTo.DateTime = _end;
                        SaveChartExplorerSelection();

                        eLimitType.eLimitType = E_TIMESPAN_LIMIT_TYPE.None;

                        ResetAutoAxisYProperties();
                        ApplyRange(_start, _end, eLimitType);
                    }
                    break;

                 case E_TIMESPAN_LIMIT_TYPE.Week:
                    {
                        // The week case works the same way, with calendar weeks in place of hours
                        // or days, using the first day of the week from the current UI culture.
                        dtStart = _start;
                        dtEnd = _end;

                        //Get how many pages to print
                        iPages = DateTimeUtil.GetDiffWeek(dtStart, dtEnd);
                        // Whenever the end is not exactly midnight on the first day of the UI
                        // culture's week, the trailing partial week adds one page.
                        if (0 != _end.Second || 0 != _end.Minute || 0 != _end.Hour ||
                            System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat.FirstDayOfWeek != _end.DayOfWeek)
                        {
                            // For example, with weeks starting on Monday, an end of Sunday at
                            // 18:00 or Monday at 09:00 adds a page, and an end of Monday at 00:00
                            // does not.
                            iPages++;
                        }

                        //check if the max pages are reached
                        if (iPages > _i32MaxPages)
                        {
                            MessageBox.Show(string.Format(Properties.Resources.MaxPagesReached, _i32MaxPages.ToString()), Properties.Resources.Error,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        //create charts
                        charts = new XRChart[iPages];
                        for (i = 0; i < iPages; i++)
                        {
                            charts[i] = new XRChart();
                        }

                        arStart = new DateTime[iPages];
                        arEnd = new DateTime[iPages];

                        // The first page begins on the UI culture's first day of the week that
                        // contains _start (in the year before for week 1) and spans seven days.
                        int iWeek = DateTimeUtil.GetWeekOfYear(_start);
                        DateTime dtStartOfWeek = DateTimeUtil.GetFirstDateOfWeek(_start.Year, iWeek);
                        // The modulo gives how many days dtStartOfWeek lies past the culture's
                        // first weekday. With Monday first, a Thursday gives (4 - 1 + 7) % 7 = 3
                        // and steps back three days, a Sunday gives (0 - 1 + 7) % 7 = 6 and steps
                        // back six days, and a Monday gives 0.
                        dtStartOfWeek = dtStartOfWeek.AddDays(-(((int)dtStartOfWeek.DayOfWeek - (int)System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat.FirstDayOfWeek + 7) % 7));
                        // dtEndOfWeek is the seventh day of the week, and it is compared by date
                        // when the last page is chosen.
                        DateTime dtEndOfWeek = dtStartOfWeek.AddDays(6);

                        report = new XtraReportData();
                        report.Title = Properties.Resources.Chart;
                        report.TimeOfRunningReport = DateTime.Now;
                        report.FileName = file;

                        width = 0;
                        height = 0;
                        width = report.PageWidth - report.Margins.Left - report.Margins.Right;
                        height = report.PageHeight - report.Margins.Bottom - report.Margins.Top -
                            Convert.ToInt32(report.Bands[BandKind.ReportHeader].HeightF) -
                            Convert.ToInt32(report.Bands[BandKind.BottomMargin].HeightF) -
                            Convert.ToInt32(report.Bands[BandKind.PageFooter].HeightF);

                        // For example, with Monday-first weeks, from Wednesday 10:00 to the
                        // Tuesday of the following week at 12:00 gives two pages. The labels are
                        // Wednesday 10:00 to Sunday 23:59:59, then Monday midnight to Tuesday
                        // 12:00.
                        for (i = 0; i < iPages; i++)
                        {
                            // A week starting after the selection's start gets a full-week label
                            // start; whole dates are compared, since week 1 may begin in December.
                            if (dtStart.Year < dtStartOfWeek.Year)
                            {
                                _start = new DateTime(dtStartOfWeek.Year, dtStartOfWeek.Month, dtStartOfWeek.Day, 0, 0, 0);
                                eLimitType.dtStart = _start;
                                arStart[i] = _start;
                            }
                            else if (dtStartOfWeek <= dtStart)
                            {
                                _start = new DateTime(dtStartOfWeek.Year, dtStartOfWeek.Month, dtStartOfWeek.Day, 0, 0, 0);
                                eLimitType.dtStart = dtStart;
                                arStart[i] = dtStart;
                            }
                            else
                            {
                                _start = new DateTime(dtStartOfWeek.Year, dtStartOfWeek.Month, dtStartOfWeek.Day, 0, 0, 0);
                                eLimitType.dtStart = _start;
                                arStart[i] = _start;
                            }

                            // The last page is the one whose seventh day falls on or after the
                            // end's date; the comparison here is >=, not the strict > used in the
                            // day case. Earlier pages end at 23:59:59 on their seventh day.
                            if (dtEndOfWeek.Year < dtEnd.Year)
                            {
                                _end = new DateTime(dtEndOfWeek.Year, dtEndOfWeek.Month, dtEndOfWeek.Day, 23, 59, 59);
                                eLimitType.dtEnd = _end;
                                arEnd[i] = _end;
                            }
                            else if (dtEndOfWeek.Date >= dtEnd.Date)
                            {
                                _end = new DateTime(dtEndOfWeek.Year, dtEndOfWeek.Month, dtEndOfWeek.Day, 23, 59, 59);
                                eLimitType.dtEnd = dtEnd;
                                arEnd[i] = dtEnd;
                            }
                            else
                            {
                                _end = new DateTime(dtEndOfWeek.Year, dtEndOfWeek.Month, dtEndOfWeek.Day, 23, 59, 59);
                                eLimitType.dtEnd = _end;
                                arEnd[i] = _end;
                            }

                            // Unlike the hour and day cases, the chart window here is the calendar
                            // week itself, from its first day up to the first day of the next week.
                            ApplyRange(dtStartOfWeek, dtStartOfWeek.AddDays(7), eLimitType);

                            MemoryStream m = new MemoryStream();
                            chartControl.SaveToStream(m);
                            m.Seek(0, SeekOrigin.Begin);

                            charts[i].LoadFromStream(m);

                            charts[i].SizeF = new Size(width, height);
                            charts[i].TopF = height * i;
                            report.Bands[BandKind.Detail].Controls.Add(charts[i]);

                            // The next week starts seven days later, and its end is always
                            // recomputed from that new start.
                            dtStartOfWeek = dtStartOfWeek.AddDays(7);
                            dtEndOfWeek = dtStartOfWeek.AddDays(6);
                        }

                        report.StartTimeSpan = arStart;
                        report.EndTimeSpan = arEnd;

                        report.ShowPreview();
                        printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report);
                        printTool.PrintingSystem.ExecCommand(PrintingSystemCommand.Print);

                        _start = dtStart;
                        _end = dtEnd;
                        dateTimePickerFrom.DateTime = _start;
                        dateTimePickerTo.DateTime = _end;
                        SaveChartExplorerSelection();

                        eLimitType.eLimitType = E_TIMESPAN_LIMIT_TYPE.None;

                        ResetAutoAxisYProperties();
                        ApplyRange(_start, _end, eLimitType);
                    }
                    break;

                case E_TIMESPAN_LIMIT_TYPE.None:
                    {
                        // For None the chart is copied exactly as it is shown. ApplyRange is never
                        // called, so the chart control is not changed by this export.
                        dtStart = _start;
                        dtEnd = _end;

                        //Get how many pages to print
                        iPages = 1;

                        charts = new XRChart[iPages];
                        for (i = 0; i < iPages; i++)
                        {
                            charts[i] = new XRChart();
                        }

                        arStart = new DateTime[iPages];
                        arEnd = new DateTime[iPages];
                        report = new XtraReportData();
                        report.Title = Properties.Resources.Chart;
                        report.TimeOfRunningReport = DateTime.Now;
                        report.FileName = file;

                        width = 0;
                        height = 0;
                        width = report.PageWidth - report.Margins.Left - report.Margins.Right;
                        height = report.PageHeight - report.Margins.Bottom - report.Margins.Top -
                            Convert.ToInt32(report.Bands[BandKind.ReportHeader].HeightF) -
                            Convert.ToInt32(report.Bands[BandKind.BottomMargin].HeightF) -
                            Convert.ToInt32(report.Bands[BandKind.PageFooter].HeightF);

                        for (i = 0; i < iPages; i++)
                        {
                            // The single page's label is the user's whole selection.
                            arStart[i] = dtStart;
                            arEnd[i] = dtEnd;

                            MemoryStream m = new MemoryStream();
                            chartControl.SaveToStream(m);
                            m.Seek(0, SeekOrigin.Begin);
                            charts[i].LoadFromStream(m);

                            charts[i].SizeF = new Size(width, height);
                            charts[i].TopF = height * i;
                            report.Bands[BandKind.Detail].Controls.Add(charts[i]);
                        }

                        report.StartTimeSpan = arStart;
                        report.EndTimeSpan = arEnd;

                        // Preview then print, as in the other cases.
                        report.ShowPreview();

                        printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report);
                        printTool.PrintingSystem.ExecCommand(PrintingSystemCommand.Print);

                        // The pickers are set back from the unchanged selection and saved. Unlike
                        // the paged cases, this case does not change the limit type and does not
                        // reset the Y axes.
                        _start = dtStart;
                        _end = dtEnd;
                        dateTimePickerFrom.DateTime = _start;
                        dateTimePickerTo.DateTime = _end;
                        SaveChartExplorerSelection();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Prints gridControlTabular through a PrintableComponentLink with its own PrintingSystem.
        /// The paper and margins come from the Data settings, and whatever the user changes in the
        /// preview is saved back to them.
        /// </summary>
        private void ExportData()
        {
            //Displays a print preview dialog for the printable component, 
            //using the print preview print tool and its own PrintingSystem
            DevExpress.XtraPrinting.PrintableComponentLink link =
                new DevExpress.XtraPrinting.PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem());
            link.Component = gridControlTabular;
            // The paper kind is stored as an int in settings and cast back to the PaperKind
            // enumeration here; it is cast to int again when saved below.
            link.PaperKind = (PaperKind)Properties.Settings.Default.DataPaperKind;
            link.Landscape = Properties.Settings.Default.DataLandscape;
            link.Margins.Left = Properties.Settings.Default.DataMarginLeft;
            link.Margins.Right = Properties.Settings.Default.DataMarginRight;
            link.Margins.Top = Properties.Settings.Default.DataMarginTop;
            link.Margins.Bottom = Properties.Settings.Default.DataMarginBottom;
            // The preview dialog is modal, so the write-back below only runs after the user closes
            // it. This means any paper, orientation or margin changes made in the preview carry
            // over to the next export.
            link.ShowPreviewDialog();

            Properties.Settings.Default.DataPaperKind = (int)link.PaperKind;
            Properties.Settings.Default.DataLandscape = link.Landscape;
            Properties.Settings.Default.DataMarginLeft = link.Margins.Left;
            Properties.Settings.Default.DataMarginRight = link.Margins.Right;
            Properties.Settings.Default.DataMarginTop = link.Margins.Top;
            Properties.Settings.Default.DataMarginBottom = link.Margins.Bottom;
            // Save persists the settings, so they last beyond this session and are not kept only
            // in memory.
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Does the same as ExportData for gridControlTabularRaw, but keeps its page setup in the
        /// separate DataRaw settings, so the two grids remember their layouts independently.
        /// </summary>
        private void ExportRawData()
        {
            //Displays a print preview dialog for the printable component, 
            //using the print preview print tool and its own PrintingSystem
            DevExpress.XtraPrinting.PrintableComponentLink link =
                new DevExpress.XtraPrinting.PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem());
            link.Component = gridControlTabularRaw;
            link.PaperKind = (PaperKind)Properties.Settings.Default.DataRawPaperKind;
            link.Landscape = Properties.Settings.Default.DataRawLandscape;
            link.Margins.Left = Properties.Settings.Default.DataRawMarginLeft;
            link.Margins.Right = Properties.Settings.Default.DataRawMarginRight;
            link.Margins.Top = Properties.Settings.Default.DataRawMarginTop;
            link.Margins.Bottom = Properties.Settings.Default.DataRawMarginBottom;
            // As with the other grid, the settings below are read back only after the modal
            // preview closes.
            link.ShowPreviewDialog();

            Properties.Settings.Default.DataRawPaperKind = (int)link.PaperKind;
            Properties.Settings.Default.DataRawLandscape = link.Landscape;
            Properties.Settings.Default.DataRawMarginLeft = link.Margins.Left;
            Properties.Settings.Default.DataRawMarginRight = link.Margins.Right;
            Properties.Settings.Default.DataRawMarginTop = link.Margins.Top;
            Properties.Settings.Default.DataRawMarginBottom = link.Margins.Bottom;
            Properties.Settings.Default.Save();
        }
        #endregion

        #region Event handler
        /// <summary>
        /// Chart export entry point: asks for the page type, then hands the choice to ExportChart.
        /// Any exception is caught and shown in a message box with its full text.
        /// </summary>
        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The limit starts as None and is passed to the selection screen. Only its page
                // type is set from the dialog afterwards.
                LimitProperties limitProp = new LimitProperties
                {
                    eLimitType = E_TIMESPAN_LIMIT_TYPE.None
                };
                ExportSelectionScreen ess = new ExportSelectionScreen(limitProp);
               
               DialogResult res= ess.ShowDialog();

                // Any result other than OK exports nothing.
                if (res == DialogResult.OK)
                {
                    limitProp.eLimitType = ess.setElimitType;
                    ExportChart(limitProp);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prints whichever tabular grid is on the selected tab. Any other tab does nothing, and
        /// only one of the two checks can match at a time.
        /// </summary>
        private void exportToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (tabPageTabularView == tabControlDisplayStyle.SelectedTab)
                {
                    ExportData();
                }
                if (tabPageTabularViewRaw == tabControlDisplayStyle.SelectedTab)
                {
                    ExportRawData();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Turns every stored axis's range back to automatic in the database. It then resets the Y
        /// axes of the current diagram.
        /// </summary>
        private void resetYAxisScaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a diagram nothing is changed, not even the stored axis properties.
                if (null != chartControl.Diagram)
                {
                    // Each axis record fetched from DbHandler is marked xRangeAuto and written
                    // back one at a time.
                    AxisProperties[] arAxisProp = DbHandler.Instance.GetAxisProperties();
                    foreach (AxisProperties axis in arAxisProp)
                    {
                        AxisProperties obj = axis;
                        obj.xRangeAuto = true;
                        DbHandler.Instance.UpdateAxisProperties(obj);
                    }

                    // SwiftPlotDiagram and XYDiagram are handled by separate branches that run the
                    // same steps.
                    if (chartControl.Diagram is SwiftPlotDiagram)
                    {
                        foreach (Axis2D axis2 in (chartControl.Diagram as SwiftPlotDiagram).SecondaryAxesY)
                        {
                            (chartControl.Diagram as SwiftPlotDiagram).AxisY.Range.MinValue = 0.0;
                            (chartControl.Diagram as SwiftPlotDiagram).AxisY.Range.MaxValue = 1.0;
                            // Each secondary Y axis goes back to automatic range and scrolling,
                            // with no forced zero level, before LimitSeriesPoints is called on it.
                            axis2.Range.Auto = true;
                            axis2.Range.AlwaysShowZeroLevel = false;
                            axis2.Range.ScrollingRange.Auto = true;

                            LimitSeriesPoints(axis2);
                        }
                    }
                    else if (chartControl.Diagram is XYDiagram)
                    {
                        foreach (Axis2D axis2 in (chartControl.Diagram as XYDiagram).SecondaryAxesY)
                        {
                            (chartControl.Diagram as XYDiagram).AxisY.Range.MinValue = 0.0;
                            (chartControl.Diagram as XYDiagram).AxisY.Range.MaxValue = 1.0;
                            axis2.Range.Auto = true;
                            axis2.Range.AlwaysShowZeroLevel = false;
                            axis2.Range.ScrollingRange.Auto = true;

                            LimitSeriesPoints(axis2);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Replaces each series' legend marker with a solid square in the colour of the series
        /// view.
        /// </summary>
        private void chartControl_CustomDrawSeries(object sender, CustomDrawSeriesEventArgs e)
        {
            try
            {
                // The 10 by 10 bitmap is filled pixel by pixel with the view's colour, 100
                // SetPixel calls for each drawn series.
                Bitmap bm = new Bitmap(10, 10);
                for (int i = 0; i < bm.Width; i++)
                {
                    for (int j = 0; j < bm.Height; j++)
                    {
                        bm.SetPixel(i, j, e.Series.View.Color);
                    }
                }

                e.LegendMarkerImage = bm;
                // Setting this hands the bitmap to the chart to dispose of, so it is not disposed
                // here.
                e.DisposeLegendMarkerImage = true;
            }
            catch (Exception ex)
            {
                // A failure while drawing shows the exception text in a message box; it is not
                // rethrown.
                MessageBox.Show(ex.ToString(), Properties.Resources.Error,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
