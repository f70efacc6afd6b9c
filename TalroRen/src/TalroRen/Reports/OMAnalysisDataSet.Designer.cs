#pragma warning disable 1591

namespace TalroRen.Reports {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("OMAnalysisDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class OMAnalysisDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class analysis_DataTableDataTable : global::System.Data.TypedTableBase<analysis_DataTableRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnAreaID = base.Columns["AreaID"];
                this.columnAreaSortID = base.Columns["AreaSortID"];
                this.columnAreaName = base.Columns["AreaName"];
                this.columnDeviceID = base.Columns["DeviceID"];
                this.columnDeviceSortID = base.Columns["DeviceSortID"];
                this.columnDeviceName = base.Columns["DeviceName"];
                this.columnIPAddress = base.Columns["IPAddress"];
                this.columnModbusID = base.Columns["ModbusID"];
                this.columnchannel = base.Columns["channel"];
                this.columnchname = base.Columns["chname"];
                this.columnValueID_usage = base.Columns["ValueID_usage"];
                this.columnValueName_usage = base.Columns["ValueName_usage"];
                this.columnValueID = base.Columns["ValueID"];
                this.columnValueName = base.Columns["ValueName"];
                this.columnunit_usage = base.Columns["unit_usage"];
                this.columnunit = base.Columns["unit"];
                this.columnDUALTARIF = base.Columns["DUALTARIF"];
                this.columnTarif1_Start = base.Columns["Tarif1_Start"];
                this.columnTarif1_End = base.Columns["Tarif1_End"];
                this.columnTarif1_PricePerUnit = base.Columns["Tarif1_PricePerUnit"];
                this.columnTarif2_Start = base.Columns["Tarif2_Start"];
                this.columnTarif2_End = base.Columns["Tarif2_End"];
                this.columnTarif2_PricePerUnit = base.Columns["Tarif2_PricePerUnit"];
                this.columnShift = base.Columns["Shift"];
                this.columnShiftName = base.Columns["ShiftName"];
                this.columnValUsageStartCnt_01 = base.Columns["ValUsageStartCnt_01"];
                this.columnValUsageEndCnt_01 = base.Columns["ValUsageEndCnt_01"];
                this.columnValUsageTariff1_01 = base.Columns["ValUsageTariff1_01"];
                this.columnValUsageTariff2_01 = base.Columns["ValUsageTariff2_01"];
                this.columnValMin_01 = base.Columns["ValMin_01"];
                this.columnValMax_01 = base.Columns["ValMax_01"];
                this.columnValAvg_01 = base.Columns["ValAvg_01"];
                this.columnValUsageStartCnt_02 = base.Columns["ValUsageStartCnt_02"];
                this.columnValUsageEndCnt_02 = base.Columns["ValUsageEndCnt_02"];
                this.columnValUsageTariff1_02 = base.Columns["ValUsageTariff1_02"];
                this.columnValUsageTariff2_02 = base.Columns["ValUsageTariff2_02"];
                this.columnValMin_02 = base.Columns["ValMin_02"];
                this.columnValMax_02 = base.Columns["ValMax_02"];
                this.columnValAvg_02 = base.Columns["ValAvg_02"];
                this.columnValUsageStartCnt_03 = base.Columns["ValUsageStartCnt_03"];
                this.columnValUsageEndCnt_03 = base.Columns["ValUsageEndCnt_03"];
                this.columnValUsageTariff1_03 = base.Columns["ValUsageTariff1_03"];
                this.columnValUsageTariff2_03 = base.Columns["ValUsageTariff2_03"];
                this.columnValMin_03 = base.Columns["ValMin_03"];
                this.columnValMax_03 = base.Columns["ValMax_03"];
                this.columnValAvg_03 = base.Columns["ValAvg_03"];
                this.columnValUsageStartCnt_04 = base.Columns["ValUsageStartCnt_04"];
                this.columnValUsageEndCnt_04 = base.Columns["ValUsageEndCnt_04"];
                this.columnValUsageTariff1_04 = base.Columns["ValUsageTariff1_04"];
                this.columnValUsageTariff2_04 = base.Columns["ValUsageTariff2_04"];
                this.columnValMin_04 = base.Columns["ValMin_04"];
                this.columnValMax_04 = base.Columns["ValMax_04"];
                this.columnValAvg_04 = base.Columns["ValAvg_04"];
                this.columnValUsageStartCnt_05 = base.Columns["ValUsageStartCnt_05"];
                this.columnValUsageEndCnt_05 = base.Columns["ValUsageEndCnt_05"];
                this.columnValUsageTariff1_05 = base.Columns["ValUsageTariff1_05"];
                this.columnValUsageTariff2_05 = base.Columns["ValUsageTariff2_05"];
                this.columnValMin_05 = base.Columns["ValMin_05"];
                this.columnValMax_05 = base.Columns["ValMax_05"];
                this.columnValAvg_05 = base.Columns["ValAvg_05"];
                this.columnValUsageStartCnt_06 = base.Columns["ValUsageStartCnt_06"];
                this.columnValUsageEndCnt_06 = base.Columns["ValUsageEndCnt_06"];
                this.columnValUsageTariff1_06 = base.Columns["ValUsageTariff1_06"];
                this.columnValUsageTariff2_06 = base.Columns["ValUsageTariff2_06"];
                this.columnValMin_06 = base.Columns["ValMin_06"];
                this.columnValMax_06 = base.Columns["ValMax_06"];
                this.columnValAvg_06 = base.Columns["ValAvg_06"];
                this.columnValUsageStartCnt_07 = base.Columns["ValUsageStartCnt_07"];
                this.columnValUsageEndCnt_07 = base.Columns["ValUsageEndCnt_07"];
                this.columnValUsageTariff1_07 = base.Columns["ValUsageTariff1_07"];
                this.columnValUsageTariff2_07 = base.Columns["ValUsageTariff2_07"];
                this.columnValMin_07 = base.Columns["ValMin_07"];
                this.columnValMax_07 = base.Columns["ValMax_07"];
                this.columnValAvg_07 = base.Columns["ValAvg_07"];
                this.columnValUsageStartCnt_08 = base.Columns["ValUsageStartCnt_08"];
                this.columnValUsageEndCnt_08 = base.Columns["ValUsageEndCnt_08"];
                this.columnValUsageTariff1_08 = base.Columns["ValUsageTariff1_08"];
                this.columnValUsageTariff2_08 = base.Columns["ValUsageTariff2_08"];
                this.columnValMin_08 = base.Columns["ValMin_08"];
                this.columnValMax_08 = base.Columns["ValMax_08"];
                this.columnValAvg_08 = base.Columns["ValAvg_08"];
                this.columnValUsageStartCnt_09 = base.Columns["ValUsageStartCnt_09"];
                this.columnValUsageEndCnt_09 = base.Columns["ValUsageEndCnt_09"];
                this.columnValUsageTariff1_09 = base.Columns["ValUsageTariff1_09"];
                this.columnValUsageTariff2_09 = base.Columns["ValUsageTariff2_09"];
                this.columnValMin_09 = base.Columns["ValMin_09"];
                this.columnValMax_09 = base.Columns["ValMax_09"];
                this.columnValAvg_09 = base.Columns["ValAvg_09"];
                this.columnValUsageStartCnt_10 = base.Columns["ValUsageStartCnt_10"];
                this.columnValUsageEndCnt_10 = base.Columns["ValUsageEndCnt_10"];
                this.columnValUsageTariff1_10 = base.Columns["ValUsageTariff1_10"];
                this.columnValUsageTariff2_10 = base.Columns["ValUsageTariff2_10"];
                this.columnValMin_10 = base.Columns["ValMin_10"];
                this.columnValMax_10 = base.Columns["ValMax_10"];
                this.columnValAvg_10 = base.Columns["ValAvg_10"];
                this.columnValUsageStartCnt_11 = base.Columns["ValUsageStartCnt_11"];
                this.columnValUsageEndCnt_11 = base.Columns["ValUsageEndCnt_11"];
                this.columnValUsageTariff1_11 = base.Columns["ValUsageTariff1_11"];
                this.columnValUsageTariff2_11 = base.Columns["ValUsageTariff2_11"];
                this.columnValMin_11 = base.Columns["ValMin_11"];
                this.columnValMax_11 = base.Columns["ValMax_11"];
                this.columnValAvg_11 = base.Columns["ValAvg_11"];
                this.columnValUsageStartCnt_12 = base.Columns["ValUsageStartCnt_12"];
                this.columnValUsageEndCnt_12 = base.Columns["ValUsageEndCnt_12"];
                this.columnValUsageTariff1_12 = base.Columns["ValUsageTariff1_12"];
                this.columnValUsageTariff2_12 = base.Columns["ValUsageTariff2_12"];
                this.columnValMin_12 = base.Columns["ValMin_12"];
                this.columnValMax_12 = base.Columns["ValMax_12"];
                this.columnValAvg_12 = base.Columns["ValAvg_12"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnAreaID = new global::System.Data.DataColumn("AreaID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAreaID);
                this.columnAreaSortID = new global::System.Data.DataColumn("AreaSortID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAreaSortID);
                this.columnAreaName = new global::System.Data.DataColumn("AreaName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAreaName);
                this.columnDeviceID = new global::System.Data.DataColumn("DeviceID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceID);
                this.columnDeviceSortID = new global::System.Data.DataColumn("DeviceSortID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceSortID);
                this.columnDeviceName = new global::System.Data.DataColumn("DeviceName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceName);
                this.columnIPAddress = new global::System.Data.DataColumn("IPAddress", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIPAddress);
                this.columnModbusID = new global::System.Data.DataColumn("ModbusID", typeof(sbyte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModbusID);
                this.columnchannel = new global::System.Data.DataColumn("channel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnchannel);
                this.columnchname = new global::System.Data.DataColumn("chname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnchname);
                this.columnValueID_usage = new global::System.Data.DataColumn("ValueID_usage", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValueID_usage);
                this.columnValueName_usage = new global::System.Data.DataColumn("ValueName_usage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValueName_usage);
                this.columnValueID = new global::System.Data.DataColumn("ValueID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValueID);
                this.columnValueName = new global::System.Data.DataColumn("ValueName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValueName);
                this.columnunit_usage = new global::System.Data.DataColumn("unit_usage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnunit_usage);
                this.columnunit = new global::System.Data.DataColumn("unit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnunit);
                this.columnDUALTARIF = new global::System.Data.DataColumn("DUALTARIF", typeof(ulong), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDUALTARIF);
                this.columnTarif1_Start = new global::System.Data.DataColumn("Tarif1_Start", typeof(global::System.TimeSpan), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTarif1_Start);
                this.columnTarif1_End = new global::System.Data.DataColumn("Tarif1_End", typeof(global::System.TimeSpan), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTarif1_End);
                this.columnTarif1_PricePerUnit = new global::System.Data.DataColumn("Tarif1_PricePerUnit", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTarif1_PricePerUnit);
                this.columnTarif2_Start = new global::System.Data.DataColumn("Tarif2_Start", typeof(global::System.TimeSpan), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTarif2_Start);
                this.columnTarif2_End = new global::System.Data.DataColumn("Tarif2_End", typeof(global::System.TimeSpan), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTarif2_End);
                this.columnTarif2_PricePerUnit = new global::System.Data.DataColumn("Tarif2_PricePerUnit", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTarif2_PricePerUnit);
                this.columnShift = new global::System.Data.DataColumn("Shift", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShift);
                this.columnShiftName = new global::System.Data.DataColumn("ShiftName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShiftName);
                this.columnValUsageStartCnt_01 = new global::System.Data.DataColumn("ValUsageStartCnt_01", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageStartCnt_01);
                this.columnValUsageEndCnt_01 = new global::System.Data.DataColumn("ValUsageEndCnt_01", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageEndCnt_01);
                this.columnValUsageTariff1_01 = new global::System.Data.DataColumn("ValUsageTariff1_01", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageTariff1_01);
                this.columnValUsageTariff2_01 = new global::System.Data.DataColumn("ValUsageTariff2_01", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageTariff2_01);
                this.columnValMin_01 = new global::System.Data.DataColumn("ValMin_01", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValMin_01);
                this.columnValMax_01 = new global::System.Data.DataColumn("ValMax_01", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValMax_01);
                this.columnValAvg_01 = new global::System.Data.DataColumn("ValAvg_01", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValAvg_01);
                this.columnValUsageStartCnt_02 = new global::System.Data.DataColumn("ValUsageStartCnt_02", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageStartCnt_02);
                this.columnValUsageEndCnt_02 = new global::System.Data.DataColumn("ValUsageEndCnt_02", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageEndCnt_02);
                this.columnValUsageTariff1_02 = new global::System.Data.DataColumn("ValUsageTariff1_02", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageTariff1_02);
                this.columnValUsageTariff2_02 = new global::System.Data.DataColumn("ValUsageTariff2_02", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageTariff2_02);
                this.columnValMin_02 = new global::System.Data.DataColumn("ValMin_02", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValMin_02);
                this.columnValMax_02 = new global::System.Data.DataColumn("ValMax_02", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValMax_02);
                this.columnValAvg_02 = new global::System.Data.DataColumn("ValAvg_02", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValAvg_02);
                this.columnValUsageStartCnt_03 = new global::System.Data.DataColumn("ValUsageStartCnt_03", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageStartCnt_03);
                this.columnValUsageEndCnt_03 = new global::System.Data.DataColumn("ValUsageEndCnt_03", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageEndCnt_03);
                this.columnValUsageTariff1_03 = new global::System.Data.DataColumn("ValUsageTariff1_03", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageTariff1_03);
                this.columnValUsageTariff2_03 = new global::System.Data.DataColumn("ValUsageTariff2_03", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageTariff2_03);
                this.columnValMin_03 = new global::System.Data.DataColumn("ValMin_03", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValMin_03);
                this.columnValMax_03 = new global::System.Data.DataColumn("ValMax_03", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValMax_03);
                this.columnValAvg_03 = new global::System.Data.DataColumn("ValAvg_03", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValAvg_03);
                this.columnValUsageStartCnt_04 = new global::System.Data.DataColumn("ValUsageStartCnt_04", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageStartCnt_04);
                this.columnValUsageEndCnt_04 = new global::System.Data.DataColumn("ValUsageEndCnt_04", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageEndCnt_04);
                this.columnValUsageTariff1_04 = new global::System.Data.DataColumn("ValUsageTariff1_04", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageTariff1_04);
                this.columnValUsageTariff2_04 = new global::System.Data.DataColumn("ValUsageTariff2_04", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageTariff2_04);
                this.columnValMin_04 = new global::System.Data.DataColumn("ValMin_04", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValMin_04);
                this.columnValMax_04 = new global::System.Data.DataColumn("ValMax_04", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValMax_04);
                this.columnValAvg_04 = new global::System.Data.DataColumn("ValAvg_04", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValAvg_04);
                this.columnValUsageStartCnt_05 = new global::System.Data.DataColumn("ValUsageStartCnt_05", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageStartCnt_05);
                this.columnValUsageEndCnt_05 = new global::System.Data.DataColumn("ValUsageEndCnt_05", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageEndCnt_05);
                this.columnValUsageTariff1_05 = new global::System.Data.DataColumn("ValUsageTariff1_05", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageTariff1_05);
                this.columnValUsageTariff2_05 = new global::System.Data.DataColumn("ValUsageTariff2_05", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageTariff2_05);
                this.columnValMin_05 = new global::System.Data.DataColumn("ValMin_05", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValMin_05);
                this.columnValMax_05 = new global::System.Data.DataColumn("ValMax_05", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValMax_05);
                this.columnValAvg_05 = new global::System.Data.DataColumn("ValAvg_05", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValAvg_05);
                this.columnValUsageStartCnt_06 = new global::System.Data.DataColumn("ValUsageStartCnt_06", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageStartCnt_06);
                this.columnValUsageEndCnt_06 = new global::System.Data.DataColumn("ValUsageEndCnt_06", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageEndCnt_06);
                this.columnValUsageTariff1_06 = new global::System.Data.DataColumn("ValUsageTariff1_06", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageTariff1_06);
                this.columnValUsageTariff2_06 = new global::System.Data.DataColumn("ValUsageTariff2_06", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageTariff2_06);
                this.columnValMin_06 = new global::System.Data.DataColumn("ValMin_06", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValMin_06);
                this.columnValMax_06 = new global::System.Data.DataColumn("ValMax_06", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValMax_06);
                this.columnValAvg_06 = new global::System.Data.DataColumn("ValAvg_06", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValAvg_06);
                this.columnValUsageStartCnt_07 = new global::System.Data.DataColumn("ValUsageStartCnt_07", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageStartCnt_07);
                this.columnValUsageEndCnt_07 = new global::System.Data.DataColumn("ValUsageEndCnt_07", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageEndCnt_07);
                this.columnValUsageTariff1_07 = new global::System.Data.DataColumn("ValUsageTariff1_07", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageTariff1_07);
                this.columnValUsageTariff2_07 = new global::System.Data.DataColumn("ValUsageTariff2_07", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageTariff2_07);
                this.columnValMin_07 = new global::System.Data.DataColumn("ValMin_07", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValMin_07);
                this.columnValMax_07 = new global::System.Data.DataColumn("ValMax_07", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValMax_07);
                this.columnValAvg_07 = new global::System.Data.DataColumn("ValAvg_07", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValAvg_07);
                this.columnValUsageStartCnt_08 = new global::System.Data.DataColumn("ValUsageStartCnt_08", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageStartCnt_08);
                this.columnValUsageEndCnt_08 = new global::System.Data.DataColumn("ValUsageEndCnt_08", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageEndCnt_08);
                this.columnValUsageTariff1_08 = new global::System.Data.DataColumn("ValUsageTariff1_08", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageTariff1_08);
                this.columnValUsageTariff2_08 = new global::System.Data.DataColumn("ValUsageTariff2_08", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageTariff2_08);
                this.columnValMin_08 = new global::System.Data.DataColumn("ValMin_08", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValMin_08);
                this.columnValMax_08 = new global::System.Data.DataColumn("ValMax_08", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValMax_08);
                this.columnValAvg_08 = new global::System.Data.DataColumn("ValAvg_08", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValAvg_08);
                this.columnValUsageStartCnt_09 = new global::System.Data.DataColumn("ValUsageStartCnt_09", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageStartCnt_09);
                this.columnValUsageEndCnt_09 = new global::System.Data.DataColumn("ValUsageEndCnt_09", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageEndCnt_09);
                this.columnValUsageTariff1_09 = new global::System.Data.DataColumn("ValUsageTariff1_09", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageTariff1_09);
                this.columnValUsageTariff2_09 = new global::System.Data.DataColumn("ValUsageTariff2_09", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageTariff2_09);
                this.columnValMin_09 = new global::System.Data.DataColumn("ValMin_09", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValMin_09);
                this.columnValMax_09 = new global::System.Data.DataColumn("ValMax_09", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValMax_09);
                this.columnValAvg_09 = new global::System.Data.DataColumn("ValAvg_09", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValAvg_09);
                this.columnValUsageStartCnt_10 = new global::System.Data.DataColumn("ValUsageStartCnt_10", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageStartCnt_10);
                this.columnValUsageEndCnt_10 = new global::System.Data.DataColumn("ValUsageEndCnt_10", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageEndCnt_10);
                this.columnValUsageTariff1_10 = new global::System.Data.DataColumn("ValUsageTariff1_10", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageTariff1_10);
                this.columnValUsageTariff2_10 = new global::System.Data.DataColumn("ValUsageTariff2_10", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageTariff2_10);
                this.columnValMin_10 = new global::System.Data.DataColumn("ValMin_10", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValMin_10);
                this.columnValMax_10 = new global::System.Data.DataColumn("ValMax_10", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValMax_10);
                this.columnValAvg_10 = new global::System.Data.DataColumn("ValAvg_10", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValAvg_10);
                this.columnValUsageStartCnt_11 = new global::System.Data.DataColumn("ValUsageStartCnt_11", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageStartCnt_11);
                this.columnValUsageEndCnt_11 = new global::System.Data.DataColumn("ValUsageEndCnt_11", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageEndCnt_11);
                this.columnValUsageTariff1_11 = new global::System.Data.DataColumn("ValUsageTariff1_11", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageTariff1_11);
                this.columnValUsageTariff2_11 = new global::System.Data.DataColumn("ValUsageTariff2_11", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageTariff2_11);
                this.columnValMin_11 = new global::System.Data.DataColumn("ValMin_11", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValMin_11);
                this.columnValMax_11 = new global::System.Data.DataColumn("ValMax_11", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValMax_11);
                this.columnValAvg_11 = new global::System.Data.DataColumn("ValAvg_11", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValAvg_11);
                this.columnValUsageStartCnt_12 = new global::System.Data.DataColumn("ValUsageStartCnt_12", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageStartCnt_12);
                this.columnValUsageEndCnt_12 = new global::System.Data.DataColumn("ValUsageEndCnt_12", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageEndCnt_12);
                this.columnValUsageTariff1_12 = new global::System.Data.DataColumn("ValUsageTariff1_12", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageTariff1_12);
                this.columnValUsageTariff2_12 = new global::System.Data.DataColumn("ValUsageTariff2_12", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValUsageTariff2_12);
                this.columnValMin_12 = new global::System.Data.DataColumn("ValMin_12", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValMin_12);
                this.columnValMax_12 = new global::System.Data.DataColumn("ValMax_12", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValMax_12);
                this.columnValAvg_12 = new global::System.Data.DataColumn("ValAvg_12", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValAvg_12);
                this.columnAreaName.MaxLength = 20;
                this.columnDeviceName.MaxLength = 20;
                this.columnchannel.MaxLength = 45;
                this.columnchname.MaxLength = 50;
                this.columnValueName_usage.MaxLength = 50;
                this.columnValueName.MaxLength = 50;
                this.columnunit_usage.MaxLength = 50;
                this.columnunit.MaxLength = 50;
                this.columnShiftName.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public analysis_DataTableRow Newanalysis_DataTableRow() {
                return ((analysis_DataTableRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new analysis_DataTableRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(analysis_DataTableRow);
            }
        }
    }
}

#pragma warning restore 1591
