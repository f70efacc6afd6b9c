    /*
     * Serializable holder for a set of analysis settings. It keeps the selected time-span tab
     * name, the calendar week, month, year and custom-range selections, the custom report type and
     * the shift-report flag. It also keeps the currency text, the per-value price definitions, the
     * shift definitions and the last file save location. The constructor copies each argument into
     * a property and checks none of them. Most properties have private setters and are fixed after
     * construction, but any code in the assembly can replace ShiftDef and PricePerUnit.
     */
    namespace TalroRen.SerializableForm;

    using System;
    using System.Collections.Generic;

    [Serializable]
    internal class SerializableAnalysis
    {
        public SerializableAnalysis(string sTabControlTimeSpanTabSelectedTab, int CalendarWeekWeek, int CalendarWeekYear, int MonthMonthIndex, int MonthYear, int YearYear, int CustomReportType,
            DateTime CustomStart, DateTime CustomEnd, bool xShiftReport, string sCurrency, PriceDefinitionOfValue[] aPricePerUnit, List<ShiftDefinition> aShiftDef, string LastFileSaveLocation)
        {
            this.TabControlTimeSpanTabSelectedTab = sTabControlTimeSpanTabSelectedTab;
            this.CalendarWeekWeek = CalendarWeekWeek;
            this.CalendarWeekYear = CalendarWeekYear;
            this.MonthMonthIndex = MonthMonthIndex;
            this.MonthYear = MonthYear;
            this.YearYear = YearYear;
            this.CustomReportType = CustomReportType;
            this.CustomStart = CustomStart;
            this.CustomEnd = CustomEnd;
            this.ShiftReport = xShiftReport;
            this.Currency = sCurrency;
            // The array and the list are stored by reference, not copied, so later changes to
            // their elements, by the caller or through these properties, show up in this object.
            this.PricePerUnit = aPricePerUnit;
            this.ShiftDef = aShiftDef;
            this.LastFileSaveLocation = LastFileSaveLocation;
        }

        public string TabControlTimeSpanTabSelectedTab { get; private set; }
        public int CalendarWeekWeek { get; private set; }
        public int CalendarWeekYear { get; private set; }
        public int MonthMonthIndex { get; private set; }
        public int MonthYear { get; private set; }
        public int YearYear { get; private set; }
        public int CustomReportType { get; private set; }
        public DateTime CustomStart { get; private set; }
        public DateTime CustomEnd { get; private set; }
        public bool ShiftReport { get;  private set; }
        public string Currency { get; private set; }
        public List<ShiftDefinition> ShiftDef { get; set; }
        public PriceDefinitionOfValue[] PricePerUnit { get; set; }
        public string LastFileSaveLocation { get; private set; }
    }
