/*
 * Declares the enumerations that the AnalysisCAA form uses to address columns of its compressor
 * analysis table, grid view and journal, and to tag analysis modes, band positions and report
 * periods, plus a small record of a time span tied to a parameter index. None of these enums sets
 * explicit values, so each member's integer is its position counted from zero. The hour, day and
 * week members carry Description attributes whose text can be read through reflection.
 * ListOfPointsInBand pairs an index into the compressor parameter table with a start and an end
 * time.
 */
using BasicDll.Model;
using DevExpress.Data.Filtering;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Base;
using MySql.Data.MySqlClient;
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;

namespace TalroRen
{
    /// <summary>
    /// Анализ СА
    /// </summary>
    public partial class AnalysisCAA : RestorableForm
    {
        /// <summary>
        /// Пользовательские определения колонок в "dataTable_CAA"
        /// </summary>
        public enum E_CAA_COLUMN_NAMES
        {
            /// <summary>
            /// Members take the values 0 to 57 in declaration order, matching the trailing
            /// comments. Adding, removing or reordering a member shifts every later value, so those
            /// numbers stay true only while the order is kept.
            /// </summary>
            Time_Start, 					//0
            Time_End, 						//1
            CompressorSortID, 				//2
            ComprTypeID, 					//3
            CompressorID, 					//4
            CompressorName, 				//5
            DUALTARIF, 						//6
            Tariff1, 						//7
            Tariff1Start, 					//8
            Tariff1End, 					//9
            Tariff2, 						//10
            Tariff2Start, 					//11
            Tariff2End, 					//12
            LoadFull_Time, 					//13
            LoadFull_Percent, 				//14
            LoadNo_Full_Time, 				//15
            LoadNo_Full_Percent, 			//16
            StopLoad_Time, 					//17
            StopLoad_Percent, 				//18
            Load_Sum_Time, 					//19
            Load_Sum_Percent, 				//20
            CntStarts, 						//21
            CntLoads, 						//22
            Energy_FullLoad, 				//23
            Energy_FullLoad_Tariff1, 		//24
            Energy_FullLoad_Tariff2, 		//25
            Energy_NoLoad, 					//26
            Energy_NoLoad_Tariff1, 			//27
            Energy_NoLoad_Tariff2, 			//28
            Energy_StopLoad, 				//29
            Energy_StopLoad_Tariff1, 		//30
            Energy_StopLoad_Tariff2, 		//31
            Energy_Sum, 					//32
            Energy_Sum_Tariff1, 			//33
            Energy_Sum_Tariff2, 			//34
            Energy_Specific_Power_Load, 	//35
            Energy_Specific_Power, 			//36
            Energy_FullLoad_Percent, 		//37
            Energy_NoLoad_Percent, 			//38
            Energy_StopLoad_Percent, 		//39
            Energy_Sum_Percent, 			//40
            Delivery_Min, 					//41
            Delivery_Avg, 					//42
            Delivery_Max, 					//43
            Delivery_Sum, 					//44
            Cost_FullLoad, 					//45
            Cost_NoLoad, 					//46
            Cost_StopLoad, 					//47
            Cost_Sum, 						//48
            Cost_Per_QubicMetre, 			//49
            Cost_FullLoad_Percent, 			//50
            Cost_NoLoad_Percent, 			//51
            Cost_StopLoad_Percent, 			//52
            Cost_Sum_Percent,				//53
            /// <summary>
            /// The leakage members and Cost_Per_kWh come after Cost_Sum_Percent and take 54 to 57,
            /// so they keep the earlier numbering unchanged.
            /// </summary>
            Leakage_cost,                   //54
            Leakage_avg,                    //55
            Leakage_sum,                    //56
            Cost_Per_kWh                    //57
        }
        private enum E_ANALYSIS_TYPE
        {
            Compressoranalysis,
            Journal,
        }

        /// <summary>
        /// Ordinals run from CheckBox = 0 to FlowUnitNam = 16 in declaration order, so moving a
        /// member changes the number of every member after it.
        /// </summary>
        private enum E_ANALYSIS_CAA_GRIDVIEW_ORDINAL
        {
            CheckBox,
            SortID,
            ParamID,
            ComprName,
            Manufacturer,
            ManufacturerDescription,
            Pressure,
            ComprID,
            ComprTypeID,
            PowerID,
            FlowID,
            CurrentID,
            EnergyID,
            ConsumptionID,
            Leakage,
            PressUnitNam,
            FlowUnitNam,
        }

        /// <summary>
        /// Gives three positions of a value relative to a band: below it is 0, inside it is 1 and
        /// above it is 2.
        /// </summary>
        private enum E_BAND_TYPE : int
        {
            Out_Of_Lower,
            In_Band,
            Out_Of_Upper,
        }

        private enum E_BAND_TYPE_FAST : int
        {
            /// <summary>
            /// NullValue is 0, the default of any field or array element of this enum type, so an
            /// entry that was never assigned reads as NullValue. StopLoad, EmptyLoad and FullLoad
            /// follow as 1, 2 and 3.
            /// </summary>
            NullValue,
            StopLoad,
            EmptyLoad,
            FullLoad,
        }
        /// <summary>
        /// Тип представления данных в графиках и отчетах
        /// </summary>
        private enum E_RPT_CHART : int
        {
            /// <summary>
            /// Reading the Description attribute through reflection yields the lower-case texts
            /// hour, day or week rather than the capitalised member names.
            /// </summary>
            [Description("hour")]
            Hour,
            [Description("day")]
            Day,
            [Description("week")]
            Week
        }

        /// <summary>
        /// Расчет кол-во энергии в журнале
        /// </summary>
        private enum E_CAA_JOURNALIDX : int
        {
            /// <summary>
            /// Ordinals 0 to 33 are independent of E_CAA_COLUMN_NAMES, so the same quantity has
            /// different numbers in the two enums. For example, Tariff1 is 9 here but 7 there, and
            /// values from one must not be used with the other.
            /// </summary>
            Date,        	//0
            Nameofday,   	//1
            Start,       	//2
            End,         	//3
            SortId,      	//4
            TypeId,      	//5
            ComprId,     	//6
            ComprName,   	//7
            Dualtariff,  	//8
            Tariff1,     	//9
            Tariff1Start,	//10
            Tariff1End,	 	//11
            Tariff2,     	//12
            Tariff2Start, 	//13
            Tariff2End,  	//14
            LoadTime,    	//15
            LoadTimePercent, //16
            UnloadTime,  	//17
            UnloadTimePercent,//18
            StopTime,    	//19
            StopTimePercent, //20
            FlowMin,     	//21
            FlowAvg,     	//22
            FlowMax,     	//23
            FlowSum,     	//24
            LoadEnergy,  	//25
            UnloadEnergy,	//26
            StopEnergy,  	//27
            SumEnergy,   	//28
            LoadEnergyPercent,//29
            UnloadEnergyPercent,//30
            StopEnergyPercent,//31
            SumEnergyPercent,//32
            SpecPwr,        //33
        }

        /// <summary>
        /// Тип отчета журнала
        /// </summary>
        private enum E_RPT_JOURNAL : byte
        {
            /// <summary>
            /// Because the enum is backed by byte, day is stored as 0 and week as 1.
            /// </summary>
            [Description("day")]
            day,
            [Description("week")]
            week,
        }
    }

    /// <summary>
    /// Класс листа точек на периоде времени попавшего в полосу потребления тока
    /// </summary>
    public class ListOfPointsInBand
    {
        /// <summary>
        /// Начало периода
        /// </summary>
        private DateTime _dtStart;
        /// <summary>
        /// Both time properties read and write their private fields directly, with no validation or
        /// conversion.
        /// </summary>
        public DateTime dtStart
        {
            get { return _dtStart; }
            set { _dtStart = value; }
        }
        /// <summary>
        /// Конец периода
        /// </summary>
        private DateTime _dtEnd;
        public DateTime dtEnd
        {
            get { return _dtEnd; }
            set { _dtEnd = value; }
        }

        /// <summary>
        /// Индекс из таблицы парааметров компрессора
        /// </summary>
        private int _i32Idx;
        /// <summary>
        /// The value is stored exactly as set; nothing here checks it against the size of the
        /// parameter table.
        /// </summary>
        public int i32Idx
        {
            get { return _i32Idx; }
            set { _i32Idx = value; }
        }

        /// <summary>
        /// Copies the three arguments into the fields as given, without requiring dtStart to come
        /// before dtEnd.
        /// </summary>
        public ListOfPointsInBand(int i32Idx, DateTime dtStart, DateTime dtEnd)
        {
            _i32Idx = i32Idx;
            _dtStart = dtStart;
            _dtEnd = dtEnd;
        }
    }

}
