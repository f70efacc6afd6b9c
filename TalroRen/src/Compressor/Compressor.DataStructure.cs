using System;

namespace Compressor
{
    /// <summary>
    /// Enumerate the cannels used in this application
    /// </summary>
    public enum E_COMPR_CHANNELS
    {
        /// <summary>
        /// Numeric order of the channels, with Current as 0 up to Consumption as 4.
        /// </summary>
        Current, //Stromwerte kW, kVA 
        Energy, //Energiewerte PLC=kWH, MB=DATA
        Power, //Wirkleistung Verbrauch bezogen auf MB. Isst für PLC=Powerfactor=Wirkleistung/Scheinleistung
        Flow, //Liefermenge bezogen auf MB, für PLC F1
        Consumption, //Aufnahmeleistung  bezogen auf MB, für PLC kWh nach F1 DATA -> wird noch umgerechnet
    }
}

namespace TalroRen
{
    /// <summary>
    /// Basic allgemeine Struktur, enthält INDEX-Feld
    /// </summary>
    internal static class COMPRDEF
    {
        /// <summary>
        /// Element and attribute names used in the compressor XML. Changing them stops existing
        /// files from being read.
        /// </summary>
        public const string HEADER = "headerinfo";
        public const string COMPR = "Compressor";
        public const string PARA = "parameter";

        public const string INDEX = "Index";
        //andere
        public const string MANUFACTOR = "Manufactor";
        public const string MAN_DESCR = "ManufactorDescr";
        public const string COMPR_TYPE = "CompressorType";
        //param
        public const string PRESSURE = "Pressure";
        public const string INPUT_AMPERE = "InputInAmpere";
        public const string SUPPLY = "Supply";
        public const string COS_PHI = "CosPhi";
        public const string DELIVERY_UNIT = "DeliveryUnit";
        public const string ENERGY_UNIT = "Energy_Unit";
        //type1
        public const string MIN_ENERGY = "Min_Energy";
        public const string MIN_DELIVERY = "Min_Delivery";
        public const string P1_ENERGY = "P1_Energy";
        public const string P1_DELIVERY = "P1_Delivery";
        public const string P2_ENERGY = "P2_Energy";
        public const string P2_DELIVERY = "P2_Delivery";
        public const string MAX_ENERGY = "Max_Energy";
        public const string MAX_DELIVERY = "Max_Delivery";
        //type2
        public const string DELIVERY = "Delivery";
        public const string LOAD_ENERGY = "Load_Energy";
        public const string LOAD_COS_PHI = "Load_CosPhi";
        public const string UNLOAD_COS_PHI = "Unload_CosPhi";
        public const string STOP_ENERGY = "Stop_Energy";
        public const string STOP_COS_PHI = "Stop_CosPhi";

    }
}
