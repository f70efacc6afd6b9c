/*
 * Declares a typed DataSet holding one analysis table, that table's strongly typed columns and row
 * class, and an adapter component. Constructing OMAnalysisDataSet builds an
 * analysis_DataTableDataTable, which names itself and initialises inside its own BeginInit/EndInit
 * pair, and then adds it to the set's Tables. The table keeps 109 DataColumn fields: 25 that
 * identify area, device, channel, values, tariffs and shift, then twelve groups of seven value
 * columns suffixed 01 to 12. Rows are made through a DataRowBuilder, so only a table can create
 * them. Warning 1591, missing XML documentation on public members, is off from here to the restore
 * at the end.
 */
#pragma warning disable 1591

namespace TalroRen.Reports {
    
    
    // The parts of OMAnalysisDataSet that OMAnalysisDataSet.Designer.cs lacks: the DataSet
    // constructor and table, the column fields that the table's InitVars/InitClass assign, the
    // table and row constructors, and the TableAdapter. The DataSet only carries the design-time
    // binding of XtraReportAnalysisWeek (and the component in ConfigCAACompressor); at run time
    // the reports are fed plain DataTables, so nothing here reads the database.
    public partial class OMAnalysisDataSet {
        
        /// <summary>
        /// The set's own InitClass runs between BeginInit and EndInit, so the set is in its
        /// initialising state while the table is added and leaves it once EndInit returns.
        /// </summary>
        public OMAnalysisDataSet() {
            this.BeginInit();
            this.InitClass();
            // EndInit closes the ISupportInitialize pair that BeginInit opened; the two calls must
            // stay balanced.
            this.EndInit();
        }
        
        /// <summary>
        /// Runs once per instance, from the constructor. A second call would add another table
        /// named analysis_DataTable, and DataTableCollection.Add refuses a duplicate name with a
        /// DuplicateNameException.
        /// </summary>
        private void InitClass() {
            // DataSetName is the root element name that WriteXml and GetXml use for this set.
            this.DataSetName = "OMAnalysisDataSet";
            // The table set its own TableName in its constructor, so it keeps that name here; a
            // table added without a name would get a default name such as Table1.
            base.Tables.Add(new analysis_DataTableDataTable());
        }
        
        public partial class analysis_DataTableDataTable {
            
            /// <summary>
            /// Area, device and channel columns come first: AreaID, AreaSortID and AreaName,
            /// DeviceID, DeviceSortID and DeviceName, IPAddress, ModbusID, channel and chname.
            /// </summary>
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
            
            /// <summary>
            /// The _usage columns pair with their plain namesakes: ValueID_usage with ValueID,
            /// ValueName_usage with ValueName and unit_usage with unit, so each row carries two
            /// value descriptions side by side.
            /// </summary>
            private global::System.Data.DataColumn columnValueID_usage;
            
            private global::System.Data.DataColumn columnValueName_usage;
            
            private global::System.Data.DataColumn columnValueID;
            
            private global::System.Data.DataColumn columnValueName;
            
            private global::System.Data.DataColumn columnunit_usage;
            
            private global::System.Data.DataColumn columnunit;
            
            /// <summary>
            /// DUALTARIF goes with two tariff blocks of three columns each: Start, End and
            /// PricePerUnit for Tarif1, then the same three for Tarif2.
            /// </summary>
            private global::System.Data.DataColumn columnDUALTARIF;
            
            private global::System.Data.DataColumn columnTarif1_Start;
            
            private global::System.Data.DataColumn columnTarif1_End;
            
            private global::System.Data.DataColumn columnTarif1_PricePerUnit;
            
            private global::System.Data.DataColumn columnTarif2_Start;
            
            private global::System.Data.DataColumn columnTarif2_End;
            
            private global::System.Data.DataColumn columnTarif2_PricePerUnit;
            
            /// <summary>
            /// Shift and ShiftName close the 25 columns that identify a row; every field after them
            /// is a value column.
            /// </summary>
            private global::System.Data.DataColumn columnShift;
            
            private global::System.Data.DataColumn columnShiftName;
            
            /// <summary>
            /// Group 01 sets the pattern of every group: ValUsageStartCnt, ValUsageEndCnt,
            /// ValUsageTariff1, ValUsageTariff2, ValMin, ValMax and ValAvg, each with the group's
            /// two-digit suffix.
            /// </summary>
            private global::System.Data.DataColumn columnValUsageStartCnt_01;
            
            private global::System.Data.DataColumn columnValUsageEndCnt_01;
            
            private global::System.Data.DataColumn columnValUsageTariff1_01;
            
            private global::System.Data.DataColumn columnValUsageTariff2_01;
            
            private global::System.Data.DataColumn columnValMin_01;
            
            private global::System.Data.DataColumn columnValMax_01;
            
            private global::System.Data.DataColumn columnValAvg_01;
            
            /// <summary>
            /// Groups 02 to 12 repeat those seven columns in the same order with no gap, so group n
            /// starts 7 × (n − 1) fields after group 01; group 12 starts 77 fields later.
            /// </summary>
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
            
            /// <summary>
            /// ValAvg_12 is the last of the 109 column fields: 25 identifying columns plus 12
            /// groups × 7 value columns.
            /// </summary>
            private global::System.Data.DataColumn columnValAvg_12;
            
            /// <summary>
            /// TableName is set before BeginInit, and InitClass then runs inside the
            /// BeginInit/EndInit pair, so the table is named and built before any DataSet receives
            /// it.
            /// </summary>
            public analysis_DataTableDataTable() {
                this.TableName = "analysis_DataTable";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class analysis_DataTableRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The constructor is internal and takes a DataRowBuilder, which only a DataTable
            /// supplies, so rows of this type come from the table and cannot be made with a plain
            /// new outside this assembly.
            /// </summary>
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
        
        /// <summary>
        /// An auto-property; it holds false until it is set.
        /// </summary>
        public bool ClearBeforeFill { get; set; }
    }
}

#pragma warning restore 1591
