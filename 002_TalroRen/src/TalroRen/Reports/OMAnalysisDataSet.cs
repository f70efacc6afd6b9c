#pragma warning disable 1591

namespace TalroRen.Reports {
    
    
    // The parts of OMAnalysisDataSet that OMAnalysisDataSet.Designer.cs lacks: the DataSet
    // constructor and table, the column fields that the table's InitVars/InitClass assign, the
    // table and row constructors, and the TableAdapter. The DataSet only carries the design-time
    // binding of XtraReportAnalysisWeek (and the component in ConfigCAACompressor); at run time
    // the reports are fed plain DataTables, so nothing here reads the database.
    public partial class OMAnalysisDataSet {
        
        private analysis_DataTableDataTable tableanalysis_DataTable;
        
        public OMAnalysisDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public analysis_DataTableDataTable analysis_DataTable {
            get {
                return this.tableanalysis_DataTable;
            }
        }
        
        private void InitClass() {
            this.DataSetName = "OMAnalysisDataSet";
            this.tableanalysis_DataTable = new analysis_DataTableDataTable();
            base.Tables.Add(this.tableanalysis_DataTable);
        }
        
        public partial class analysis_DataTableDataTable {
            
            private global::System.Data.DataColumn columnAreaID;
            
            private global::System.Data.DataColumn columnAreaSortID;
            
            private global::System.Data.DataColumn columnAreaName;
            
            private global::System.Data.DataColumn columnDeviceID;
            
            private global::System.Data.DataColumn columnDeviceSortID;
            
            private global::System.Data.DataColumn columnDeviceName;
            
            private global::System.Data.DataColumn columnIPAddress;
            
            private global::System.Data.DataColumn columnModbusID;
            
            private global::System.Data.DataColumn columnchannel;
            
            private global::System.Data.DataColumn columnchname;
            
            private global::System.Data.DataColumn columnValueID_usage;
            
            private global::System.Data.DataColumn columnValueName_usage;
            
            private global::System.Data.DataColumn columnValueID;
            
            private global::System.Data.DataColumn columnValueName;
            
            private global::System.Data.DataColumn columnunit_usage;
            
            private global::System.Data.DataColumn columnunit;
            
            private global::System.Data.DataColumn columnDUALTARIF;
            
            private global::System.Data.DataColumn columnTarif1_Start;
            
            private global::System.Data.DataColumn columnTarif1_End;
            
            private global::System.Data.DataColumn columnTarif1_PricePerUnit;
            
            private global::System.Data.DataColumn columnTarif2_Start;
            
            private global::System.Data.DataColumn columnTarif2_End;
            
            private global::System.Data.DataColumn columnTarif2_PricePerUnit;
            
            private global::System.Data.DataColumn columnShift;
            
            private global::System.Data.DataColumn columnShiftName;
            
            private global::System.Data.DataColumn columnValUsageStartCnt_01;
            
            private global::System.Data.DataColumn columnValUsageEndCnt_01;
            
            private global::System.Data.DataColumn columnValUsageTariff1_01;
            
            private global::System.Data.DataColumn columnValUsageTariff2_01;
            
            private global::System.Data.DataColumn columnValMin_01;
            
            private global::System.Data.DataColumn columnValMax_01;
            
            private global::System.Data.DataColumn columnValAvg_01;
            
            private global::System.Data.DataColumn columnValUsageStartCnt_02;
            
            private global::System.Data.DataColumn columnValUsageEndCnt_02;
            
            private global::System.Data.DataColumn columnValUsageTariff1_02;
            
            private global::System.Data.DataColumn columnValUsageTariff2_02;
            
            private global::System.Data.DataColumn columnValMin_02;
            
            private global::System.Data.DataColumn columnValMax_02;
            
            private global::System.Data.DataColumn columnValAvg_02;
            
            private global::System.Data.DataColumn columnValUsageStartCnt_03;
            
            private global::System.Data.DataColumn columnValUsageEndCnt_03;
            
            private global::System.Data.DataColumn columnValUsageTariff1_03;
            
            private global::System.Data.DataColumn columnValUsageTariff2_03;
            
            private global::System.Data.DataColumn columnValMin_03;
            
            private global::System.Data.DataColumn columnValMax_03;
            
            private global::System.Data.DataColumn columnValAvg_03;
            
            private global::System.Data.DataColumn columnValUsageStartCnt_04;
            
            private global::System.Data.DataColumn columnValUsageEndCnt_04;
            
            private global::System.Data.DataColumn columnValUsageTariff1_04;
            
            private global::System.Data.DataColumn columnValUsageTariff2_04;
            
            private global::System.Data.DataColumn columnValMin_04;
            
            private global::System.Data.DataColumn columnValMax_04;
            
            private global::System.Data.DataColumn columnValAvg_04;
            
            private global::System.Data.DataColumn columnValUsageStartCnt_05;
            
            private global::System.Data.DataColumn columnValUsageEndCnt_05;
            
            private global::System.Data.DataColumn columnValUsageTariff1_05;
            
            private global::System.Data.DataColumn columnValUsageTariff2_05;
            
            private global::System.Data.DataColumn columnValMin_05;
            
            private global::System.Data.DataColumn columnValMax_05;
            
            private global::System.Data.DataColumn columnValAvg_05;
            
            private global::System.Data.DataColumn columnValUsageStartCnt_06;
            
            private global::System.Data.DataColumn columnValUsageEndCnt_06;
            
            private global::System.Data.DataColumn columnValUsageTariff1_06;
            
            private global::System.Data.DataColumn columnValUsageTariff2_06;
            
            private global::System.Data.DataColumn columnValMin_06;
            
            private global::System.Data.DataColumn columnValMax_06;
            
            private global::System.Data.DataColumn columnValAvg_06;
            
            private global::System.Data.DataColumn columnValUsageStartCnt_07;
            
            private global::System.Data.DataColumn columnValUsageEndCnt_07;
            
            private global::System.Data.DataColumn columnValUsageTariff1_07;
            
            private global::System.Data.DataColumn columnValUsageTariff2_07;
            
            private global::System.Data.DataColumn columnValMin_07;
            
            private global::System.Data.DataColumn columnValMax_07;
            
            private global::System.Data.DataColumn columnValAvg_07;
            
            private global::System.Data.DataColumn columnValUsageStartCnt_08;
            
            private global::System.Data.DataColumn columnValUsageEndCnt_08;
            
            private global::System.Data.DataColumn columnValUsageTariff1_08;
            
            private global::System.Data.DataColumn columnValUsageTariff2_08;
            
            private global::System.Data.DataColumn columnValMin_08;
            
            private global::System.Data.DataColumn columnValMax_08;
            
            private global::System.Data.DataColumn columnValAvg_08;
            
            private global::System.Data.DataColumn columnValUsageStartCnt_09;
            
            private global::System.Data.DataColumn columnValUsageEndCnt_09;
            
            private global::System.Data.DataColumn columnValUsageTariff1_09;
            
            private global::System.Data.DataColumn columnValUsageTariff2_09;
            
            private global::System.Data.DataColumn columnValMin_09;
            
            private global::System.Data.DataColumn columnValMax_09;
            
            private global::System.Data.DataColumn columnValAvg_09;
            
            private global::System.Data.DataColumn columnValUsageStartCnt_10;
            
            private global::System.Data.DataColumn columnValUsageEndCnt_10;
            
            private global::System.Data.DataColumn columnValUsageTariff1_10;
            
            private global::System.Data.DataColumn columnValUsageTariff2_10;
            
            private global::System.Data.DataColumn columnValMin_10;
            
            private global::System.Data.DataColumn columnValMax_10;
            
            private global::System.Data.DataColumn columnValAvg_10;
            
            private global::System.Data.DataColumn columnValUsageStartCnt_11;
            
            private global::System.Data.DataColumn columnValUsageEndCnt_11;
            
            private global::System.Data.DataColumn columnValUsageTariff1_11;
            
            private global::System.Data.DataColumn columnValUsageTariff2_11;
            
            private global::System.Data.DataColumn columnValMin_11;
            
            private global::System.Data.DataColumn columnValMax_11;
            
            private global::System.Data.DataColumn columnValAvg_11;
            
            private global::System.Data.DataColumn columnValUsageStartCnt_12;
            
            private global::System.Data.DataColumn columnValUsageEndCnt_12;
            
            private global::System.Data.DataColumn columnValUsageTariff1_12;
            
            private global::System.Data.DataColumn columnValUsageTariff2_12;
            
            private global::System.Data.DataColumn columnValMin_12;
            
            private global::System.Data.DataColumn columnValMax_12;
            
            private global::System.Data.DataColumn columnValAvg_12;
            
            public analysis_DataTableDataTable() {
                this.TableName = "analysis_DataTable";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn AreaIDColumn {
                get {
                    return this.columnAreaID;
                }
            }
            
            public global::System.Data.DataColumn AreaSortIDColumn {
                get {
                    return this.columnAreaSortID;
                }
            }
            
            public global::System.Data.DataColumn AreaNameColumn {
                get {
                    return this.columnAreaName;
                }
            }
            
            public global::System.Data.DataColumn DeviceIDColumn {
                get {
                    return this.columnDeviceID;
                }
            }
            
            public global::System.Data.DataColumn DeviceSortIDColumn {
                get {
                    return this.columnDeviceSortID;
                }
            }
            
            public global::System.Data.DataColumn DeviceNameColumn {
                get {
                    return this.columnDeviceName;
                }
            }
            
            public global::System.Data.DataColumn IPAddressColumn {
                get {
                    return this.columnIPAddress;
                }
            }
            
            public global::System.Data.DataColumn ModbusIDColumn {
                get {
                    return this.columnModbusID;
                }
            }
            
            public global::System.Data.DataColumn channelColumn {
                get {
                    return this.columnchannel;
                }
            }
            
            public global::System.Data.DataColumn chnameColumn {
                get {
                    return this.columnchname;
                }
            }
            
            public global::System.Data.DataColumn ValueID_usageColumn {
                get {
                    return this.columnValueID_usage;
                }
            }
            
            public global::System.Data.DataColumn ValueName_usageColumn {
                get {
                    return this.columnValueName_usage;
                }
            }
            
            public global::System.Data.DataColumn ValueIDColumn {
                get {
                    return this.columnValueID;
                }
            }
            
            public global::System.Data.DataColumn ValueNameColumn {
                get {
                    return this.columnValueName;
                }
            }
            
            public global::System.Data.DataColumn unit_usageColumn {
                get {
                    return this.columnunit_usage;
                }
            }
            
            public global::System.Data.DataColumn unitColumn {
                get {
                    return this.columnunit;
                }
            }
            
            public global::System.Data.DataColumn DUALTARIFColumn {
                get {
                    return this.columnDUALTARIF;
                }
            }
            
            public global::System.Data.DataColumn Tarif1_StartColumn {
                get {
                    return this.columnTarif1_Start;
                }
            }
            
            public global::System.Data.DataColumn Tarif1_EndColumn {
                get {
                    return this.columnTarif1_End;
                }
            }
            
            public global::System.Data.DataColumn Tarif1_PricePerUnitColumn {
                get {
                    return this.columnTarif1_PricePerUnit;
                }
            }
            
            public global::System.Data.DataColumn Tarif2_StartColumn {
                get {
                    return this.columnTarif2_Start;
                }
            }
            
            public global::System.Data.DataColumn Tarif2_EndColumn {
                get {
                    return this.columnTarif2_End;
                }
            }
            
            public global::System.Data.DataColumn Tarif2_PricePerUnitColumn {
                get {
                    return this.columnTarif2_PricePerUnit;
                }
            }
            
            public global::System.Data.DataColumn ShiftColumn {
                get {
                    return this.columnShift;
                }
            }
            
            public global::System.Data.DataColumn ShiftNameColumn {
                get {
                    return this.columnShiftName;
                }
            }
            
            public global::System.Data.DataColumn ValUsageStartCnt_01Column {
                get {
                    return this.columnValUsageStartCnt_01;
                }
            }
            
            public global::System.Data.DataColumn ValUsageEndCnt_01Column {
                get {
                    return this.columnValUsageEndCnt_01;
                }
            }
            
            public global::System.Data.DataColumn ValUsageTariff1_01Column {
                get {
                    return this.columnValUsageTariff1_01;
                }
            }
            
            public global::System.Data.DataColumn ValUsageTariff2_01Column {
                get {
                    return this.columnValUsageTariff2_01;
                }
            }
            
            public global::System.Data.DataColumn ValMin_01Column {
                get {
                    return this.columnValMin_01;
                }
            }
            
            public global::System.Data.DataColumn ValMax_01Column {
                get {
                    return this.columnValMax_01;
                }
            }
            
            public global::System.Data.DataColumn ValAvg_01Column {
                get {
                    return this.columnValAvg_01;
                }
            }
            
            public global::System.Data.DataColumn ValUsageStartCnt_02Column {
                get {
                    return this.columnValUsageStartCnt_02;
                }
            }
            
            public global::System.Data.DataColumn ValUsageEndCnt_02Column {
                get {
                    return this.columnValUsageEndCnt_02;
                }
            }
            
            public global::System.Data.DataColumn ValUsageTariff1_02Column {
                get {
                    return this.columnValUsageTariff1_02;
                }
            }
            
            public global::System.Data.DataColumn ValUsageTariff2_02Column {
                get {
                    return this.columnValUsageTariff2_02;
                }
            }
            
            public global::System.Data.DataColumn ValMin_02Column {
                get {
                    return this.columnValMin_02;
                }
            }
            
            public global::System.Data.DataColumn ValMax_02Column {
                get {
                    return this.columnValMax_02;
                }
            }
            
            public global::System.Data.DataColumn ValAvg_02Column {
                get {
                    return this.columnValAvg_02;
                }
            }
            
            public global::System.Data.DataColumn ValUsageStartCnt_03Column {
                get {
                    return this.columnValUsageStartCnt_03;
                }
            }
            
            public global::System.Data.DataColumn ValUsageEndCnt_03Column {
                get {
                    return this.columnValUsageEndCnt_03;
                }
            }
            
            public global::System.Data.DataColumn ValUsageTariff1_03Column {
                get {
                    return this.columnValUsageTariff1_03;
                }
            }
            
            public global::System.Data.DataColumn ValUsageTariff2_03Column {
                get {
                    return this.columnValUsageTariff2_03;
                }
            }
            
            public global::System.Data.DataColumn ValMin_03Column {
                get {
                    return this.columnValMin_03;
                }
            }
            
            public global::System.Data.DataColumn ValMax_03Column {
                get {
                    return this.columnValMax_03;
                }
            }
            
            public global::System.Data.DataColumn ValAvg_03Column {
                get {
                    return this.columnValAvg_03;
                }
            }
            
            public global::System.Data.DataColumn ValUsageStartCnt_04Column {
                get {
                    return this.columnValUsageStartCnt_04;
                }
            }
            
            public global::System.Data.DataColumn ValUsageEndCnt_04Column {
                get {
                    return this.columnValUsageEndCnt_04;
                }
            }
            
            public global::System.Data.DataColumn ValUsageTariff1_04Column {
                get {
                    return this.columnValUsageTariff1_04;
                }
            }
            
            public global::System.Data.DataColumn ValUsageTariff2_04Column {
                get {
                    return this.columnValUsageTariff2_04;
                }
            }
            
            public global::System.Data.DataColumn ValMin_04Column {
                get {
                    return this.columnValMin_04;
                }
            }
            
            public global::System.Data.DataColumn ValMax_04Column {
                get {
                    return this.columnValMax_04;
                }
            }
            
            public global::System.Data.DataColumn ValAvg_04Column {
                get {
                    return this.columnValAvg_04;
                }
            }
            
            public global::System.Data.DataColumn ValUsageStartCnt_05Column {
                get {
                    return this.columnValUsageStartCnt_05;
                }
            }
            
            public global::System.Data.DataColumn ValUsageEndCnt_05Column {
                get {
                    return this.columnValUsageEndCnt_05;
                }
            }
            
            public global::System.Data.DataColumn ValUsageTariff1_05Column {
                get {
                    return this.columnValUsageTariff1_05;
                }
            }
            
            public global::System.Data.DataColumn ValUsageTariff2_05Column {
                get {
                    return this.columnValUsageTariff2_05;
                }
            }
            
            public global::System.Data.DataColumn ValMin_05Column {
                get {
                    return this.columnValMin_05;
                }
            }
            
            public global::System.Data.DataColumn ValMax_05Column {
                get {
                    return this.columnValMax_05;
                }
            }
            
            public global::System.Data.DataColumn ValAvg_05Column {
                get {
                    return this.columnValAvg_05;
                }
            }
            
            public global::System.Data.DataColumn ValUsageStartCnt_06Column {
                get {
                    return this.columnValUsageStartCnt_06;
                }
            }
            
            public global::System.Data.DataColumn ValUsageEndCnt_06Column {
                get {
                    return this.columnValUsageEndCnt_06;
                }
            }
            
            public global::System.Data.DataColumn ValUsageTariff1_06Column {
                get {
                    return this.columnValUsageTariff1_06;
                }
            }
            
            public global::System.Data.DataColumn ValUsageTariff2_06Column {
                get {
                    return this.columnValUsageTariff2_06;
                }
            }
            
            public global::System.Data.DataColumn ValMin_06Column {
                get {
                    return this.columnValMin_06;
                }
            }
            
            public global::System.Data.DataColumn ValMax_06Column {
                get {
                    return this.columnValMax_06;
                }
            }
            
            public global::System.Data.DataColumn ValAvg_06Column {
                get {
                    return this.columnValAvg_06;
                }
            }
            
            public global::System.Data.DataColumn ValUsageStartCnt_07Column {
                get {
                    return this.columnValUsageStartCnt_07;
                }
            }
            
            public global::System.Data.DataColumn ValUsageEndCnt_07Column {
                get {
                    return this.columnValUsageEndCnt_07;
                }
            }
            
            public global::System.Data.DataColumn ValUsageTariff1_07Column {
                get {
                    return this.columnValUsageTariff1_07;
                }
            }
            
            public global::System.Data.DataColumn ValUsageTariff2_07Column {
                get {
                    return this.columnValUsageTariff2_07;
                }
            }
            
            public global::System.Data.DataColumn ValMin_07Column {
                get {
                    return this.columnValMin_07;
                }
            }
            
            public global::System.Data.DataColumn ValMax_07Column {
                get {
                    return this.columnValMax_07;
                }
            }
            
            public global::System.Data.DataColumn ValAvg_07Column {
                get {
                    return this.columnValAvg_07;
                }
            }
            
            public global::System.Data.DataColumn ValUsageStartCnt_08Column {
                get {
                    return this.columnValUsageStartCnt_08;
                }
            }
            
            public global::System.Data.DataColumn ValUsageEndCnt_08Column {
                get {
                    return this.columnValUsageEndCnt_08;
                }
            }
            
            public global::System.Data.DataColumn ValUsageTariff1_08Column {
                get {
                    return this.columnValUsageTariff1_08;
                }
            }
            
            public global::System.Data.DataColumn ValUsageTariff2_08Column {
                get {
                    return this.columnValUsageTariff2_08;
                }
            }
            
            public global::System.Data.DataColumn ValMin_08Column {
                get {
                    return this.columnValMin_08;
                }
            }
            
            public global::System.Data.DataColumn ValMax_08Column {
                get {
                    return this.columnValMax_08;
                }
            }
            
            public global::System.Data.DataColumn ValAvg_08Column {
                get {
                    return this.columnValAvg_08;
                }
            }
            
            public global::System.Data.DataColumn ValUsageStartCnt_09Column {
                get {
                    return this.columnValUsageStartCnt_09;
                }
            }
            
            public global::System.Data.DataColumn ValUsageEndCnt_09Column {
                get {
                    return this.columnValUsageEndCnt_09;
                }
            }
            
            public global::System.Data.DataColumn ValUsageTariff1_09Column {
                get {
                    return this.columnValUsageTariff1_09;
                }
            }
            
            public global::System.Data.DataColumn ValUsageTariff2_09Column {
                get {
                    return this.columnValUsageTariff2_09;
                }
            }
            
            public global::System.Data.DataColumn ValMin_09Column {
                get {
                    return this.columnValMin_09;
                }
            }
            
            public global::System.Data.DataColumn ValMax_09Column {
                get {
                    return this.columnValMax_09;
                }
            }
            
            public global::System.Data.DataColumn ValAvg_09Column {
                get {
                    return this.columnValAvg_09;
                }
            }
            
            public global::System.Data.DataColumn ValUsageStartCnt_10Column {
                get {
                    return this.columnValUsageStartCnt_10;
                }
            }
            
            public global::System.Data.DataColumn ValUsageEndCnt_10Column {
                get {
                    return this.columnValUsageEndCnt_10;
                }
            }
            
            public global::System.Data.DataColumn ValUsageTariff1_10Column {
                get {
                    return this.columnValUsageTariff1_10;
                }
            }
            
            public global::System.Data.DataColumn ValUsageTariff2_10Column {
                get {
                    return this.columnValUsageTariff2_10;
                }
            }
            
            public global::System.Data.DataColumn ValMin_10Column {
                get {
                    return this.columnValMin_10;
                }
            }
            
            public global::System.Data.DataColumn ValMax_10Column {
                get {
                    return this.columnValMax_10;
                }
            }
            
            public global::System.Data.DataColumn ValAvg_10Column {
                get {
                    return this.columnValAvg_10;
                }
            }
            
            public global::System.Data.DataColumn ValUsageStartCnt_11Column {
                get {
                    return this.columnValUsageStartCnt_11;
                }
            }
            
            public global::System.Data.DataColumn ValUsageEndCnt_11Column {
                get {
                    return this.columnValUsageEndCnt_11;
                }
            }
            
            public global::System.Data.DataColumn ValUsageTariff1_11Column {
                get {
                    return this.columnValUsageTariff1_11;
                }
            }
            
            public global::System.Data.DataColumn ValUsageTariff2_11Column {
                get {
                    return this.columnValUsageTariff2_11;
                }
            }
            
            public global::System.Data.DataColumn ValMin_11Column {
                get {
                    return this.columnValMin_11;
                }
            }
            
            public global::System.Data.DataColumn ValMax_11Column {
                get {
                    return this.columnValMax_11;
                }
            }
            
            public global::System.Data.DataColumn ValAvg_11Column {
                get {
                    return this.columnValAvg_11;
                }
            }
            
            public global::System.Data.DataColumn ValUsageStartCnt_12Column {
                get {
                    return this.columnValUsageStartCnt_12;
                }
            }
            
            public global::System.Data.DataColumn ValUsageEndCnt_12Column {
                get {
                    return this.columnValUsageEndCnt_12;
                }
            }
            
            public global::System.Data.DataColumn ValUsageTariff1_12Column {
                get {
                    return this.columnValUsageTariff1_12;
                }
            }
            
            public global::System.Data.DataColumn ValUsageTariff2_12Column {
                get {
                    return this.columnValUsageTariff2_12;
                }
            }
            
            public global::System.Data.DataColumn ValMin_12Column {
                get {
                    return this.columnValMin_12;
                }
            }
            
            public global::System.Data.DataColumn ValMax_12Column {
                get {
                    return this.columnValMax_12;
                }
            }
            
            public global::System.Data.DataColumn ValAvg_12Column {
                get {
                    return this.columnValAvg_12;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class analysis_DataTableRow : global::System.Data.DataRow {
            
            internal analysis_DataTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
    }
}

namespace TalroRen.Reports.OMAnalysisDataSetTableAdapters {
    
    
    /// <summary>
    ///Design-time adapter of XtraReportAnalysisWeek (XtraReport.DataAdapter). It reads nothing.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class analysis_TableAdapter : global::System.ComponentModel.Component {
        
        public bool ClearBeforeFill { get; set; }
    }
}

#pragma warning restore 1591
