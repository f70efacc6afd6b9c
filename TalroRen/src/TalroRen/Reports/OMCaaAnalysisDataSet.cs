namespace TalroRen.Reports {
    
    
    /// <summary>
    ///Design-time data source of XtraReportCAAComprCalc, XtraReportCAAComprCalcCum and
    ///XtraReportKuchen. It holds only the tables and columns the report designers bind to; at run
    ///time the reports get a plain DataTable (report.DataSource = dt), so it is never filled.
    ///Column types follow the `analysis_caa` table (DbHandler.UpdateDbV1_4).
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OMCaaAnalysisDataSet : global::System.Data.DataSet {
        
        public OMCaaAnalysisDataSet() {
            this.BeginInit();
            this.DataSetName = "OMCaaAnalysisDataSet";
            
            global::System.Data.DataTable analysiscaa = this.Tables.Add("analysiscaa_DataTable");
            // calcComprName combines CompressorSortID and CompressorName.
            analysiscaa.Columns.Add("CompressorSortID", typeof(int));
            analysiscaa.Columns.Add("CompressorName", typeof(string));
            foreach (string name in new string[] {
                        "LoadFull_Time", "LoadFull_Percent", "LoadNo_Full_Time", "LoadNo_Full_Percent",
                        "StopLoad_Time", "StopLoad_Percent", "Load_Sum_Time", "Load_Sum_Percent"}) {
                analysiscaa.Columns.Add(name, typeof(float));
            }
            analysiscaa.Columns.Add("CntStarts", typeof(int));
            analysiscaa.Columns.Add("CntLoads", typeof(int));
            foreach (string name in new string[] {
                        "Energy_FullLoad", "Energy_NoLoad", "Energy_StopLoad", "Energy_Sum",
                        "Energy_Specific_Power_Load", "Energy_Specific_Power",
                        "Energy_FullLoad_Percent", "Energy_NoLoad_Percent", "Energy_StopLoad_Percent", "Energy_Sum_Percent",
                        "Delivery_Avg", "Delivery_Max", "Delivery_Sum",
                        "Cost_FullLoad", "Cost_NoLoad", "Cost_StopLoad", "Cost_Sum", "Cost_Per_QubicMetre",
                        "Cost_FullLoad_Percent", "Cost_NoLoad_Percent", "Cost_StopLoad_Percent", "Cost_Sum_Percent"}) {
                analysiscaa.Columns.Add(name, typeof(float));
            }
            
            this.EndInit();
        }
    }
}

namespace TalroRen.Reports.OMCaaAnalysisDataSetTableAdapters {
    
    
    /// <summary>
    ///Design-time adapter (XtraReport.DataAdapter) of the OMCaaAnalysisDataSet reports. It reads nothing.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class analysiscaa_TableAdapter : global::System.ComponentModel.Component {
        
        public bool ClearBeforeFill { get; set; }
    }
}
