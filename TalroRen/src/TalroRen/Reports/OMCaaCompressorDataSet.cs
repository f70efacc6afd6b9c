namespace TalroRen.Reports {
    
    
    /// <summary>
    ///Design-time data source of XtraReportCAAComprType1Data. It holds only the tables and columns
    ///the report designer binds to; at run time the report gets plain DataTables, so it is never
    ///filled. Column types follow the `compr_para_type1` and `compressor` tables
    ///(DbHandler.UpdateDbV1_4).
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OMCaaCompressorDataSet : global::System.Data.DataSet {
        
        public OMCaaCompressorDataSet() {
            this.BeginInit();
            this.DataSetName = "OMCaaCompressorDataSet";
            
            global::System.Data.DataTable comprParam1 = this.Tables.Add("comprParam1_DataTable");
            foreach (string name in new string[] {
                        "ComprPwr", "ComprDelivery", "Full_elec_pow", "Full_cosphi", "Full_kw",
                        "Empty_cosphi", "Stop_elec_pow", "Stop_cosphi", "Stop_kw"}) {
                comprParam1.Columns.Add(name, typeof(float));
            }
            
            global::System.Data.DataTable comprData = this.Tables.Add("comprData_DataTable");
            comprData.Columns.Add("ComprTypeDescr", typeof(string));
            comprData.Columns.Add("ComprManufact", typeof(string));
            comprData.Columns.Add("ComprManufactDescr", typeof(string));
            comprData.Columns.Add("ComprPress", typeof(float));
            
            this.EndInit();
        }
    }
}

namespace TalroRen.Reports.OMCaaCompressorDataSetTableAdapters {
    
    
    /// <summary>
    ///Design-time adapter (XtraReport.DataAdapter) of XtraReportCAAComprType1Data. It reads nothing.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class comprParam1_TableAdapter : global::System.ComponentModel.Component {
        
        public bool ClearBeforeFill { get; set; }
    }
    
    /// <summary>
    ///Design-time adapter of the comprData_DataTable of OMCaaCompressorDataSet. It reads nothing.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class comprData_TableAdapter : global::System.ComponentModel.Component {
        
        public bool ClearBeforeFill { get; set; }
    }
}
