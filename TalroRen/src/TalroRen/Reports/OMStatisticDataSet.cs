namespace TalroRen.Reports {
    
    
    /// <summary>
    ///Design-time data source of XtraReportStatistic. It holds only the tables and columns the
    ///report designer binds to; at run time the DetailReport band gets FrmDataControl's plain
    ///statistic DataTable, so it is never filled. Column names and types follow the `statistics`
    ///table (CreateTorsaRix.sql, unit and nr_display as changed by UpdateDbV1_2/V1_3).
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OMStatisticDataSet : global::System.Data.DataSet {
        
        public OMStatisticDataSet() {
            this.BeginInit();
            this.DataSetName = "OMStatisticDataSet";
            
            global::System.Data.DataTable statistic = this.Tables.Add("statistic_DataTable");
            statistic.Columns.Add("Area Name", typeof(string));
            statistic.Columns.Add("nr_display", typeof(byte));
            statistic.Columns.Add("unit", typeof(string));
            statistic.Columns.Add("Avg_Value", typeof(float));
            
            global::System.Data.DataTable statistics = this.Tables.Add("statistics_DataTable");
            statistics.Columns.Add("Device Name", typeof(string));
            statistics.Columns.Add("Device Typ", typeof(byte));
            statistics.Columns.Add("SerialNr", typeof(long));
            statistics.Columns.Add("Value ID", typeof(int));
            // calValueName combines chname and the value name.
            statistics.Columns.Add("Value Name", typeof(string));
            statistics.Columns.Add("chname", typeof(string));
            statistics.Columns.Add("Min Value", typeof(float));
            statistics.Columns.Add("ts_min", typeof(ulong));
            statistics.Columns.Add("Max Value", typeof(float));
            statistics.Columns.Add("ts_max", typeof(ulong));
            statistics.Columns.Add("alarm1_cnt", typeof(int));
            statistics.Columns.Add("alarm2_cnt", typeof(int));
            
            this.EndInit();
        }
    }
}

namespace TalroRen.Reports.OMStatisticDataSetTableAdapters {
    
    
    /// <summary>
    ///Design-time adapter (DetailReportBand.DataAdapter) of XtraReportStatistic. It reads nothing.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class statistic_TableAdapter : global::System.ComponentModel.Component {
        
        public bool ClearBeforeFill { get; set; }
    }
}
