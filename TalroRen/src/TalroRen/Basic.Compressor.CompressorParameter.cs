using System;

namespace TalroRen
{
    #region -Typedef-
    /// <summary>
    /// The numeric values 0 to 3 pick the parameter layout, where FullLoad uses E_CAA_TYPE1, Piston
    /// uses E_CAA_TYPE2 and VariableSpeed uses E_CAA_TYPE3.
    /// </summary>
    public enum E_CAA_TYPE
    {
        [System.ComponentModel.Description("Type0")] None,
        [System.ComponentModel.Description("Type1")] FullLoad, 
        [System.ComponentModel.Description("Type2")] Piston, 
        [System.ComponentModel.Description("Type3")] VariableSpeed 
    }
    public enum E_CAA_LIMIT_TYPE
    {
        LIMIT_LEAKAGE,
        LIMIT_VALUE
    }
    public enum E_TIMESPAN_LIMIT_TYPE
    {
        None,
        Hour,
        Day,
        Week
    }
    #endregion

    /// <summary>
    /// Header des COMP-Files
    /// </summary>
    public enum E_CAA_TYPE1
    {
        /// <summary>
        /// Member order gives the field positions in a type-1 COMP record, so new fields must go at
        /// the end.
        /// </summary>
        Name,               //compr type
        Manufact,           //compr type

        ManufactDescr,      //manufact descr

        Press,              //pressure
        PressUnitDescr,    //pressure unit

        ParamID,            //compr param ID
        ID,                 //compr ID
        ComprID,            // a compressor channel number

        CurrentID,          // Ampere Class ID
        EnergyID,           // a energyclass ID
        PowerID,            // a power class ID
        FlowID,             // flowclass ID
        ConsumptionID,      //consumption class ID

        AreaID,             // Area/Bereich 
        SortID,             // Sort Index (Devicenummer)
 
        PressUnit,          // pressure unit id of E_Type 1=bar, 2=PSI
        FlowUnit,           // flow unit id of E_Type

        OnePhase, //machinetyp
 
        Pwr,
        Deliver,       //start param
        Fep,
        Fcos,
        FkW,  //full load            390, 1.7, 7.80
 
        Ecos,       //sos #auf 0 wenn die Kompressorart Variablendrehzahl und AUS Cos angeschaltet

        Sep,
        Scos,
        SkW  //stop psi            0,0,0
    }

    /// <summary>
    /// Header des COMP-Files
    /// </summary>
    public enum E_CAA_TYPE2
    {
        Name,               //compr type
        Manufact,           //compr type

        ManufactDescr,      //manufact descr

        Press,              //pressure
        PressUnitDescr,    //pressure unit

        ParamID,            //compr param ID
        ID,                 //compr ID
        ComprID,            // a compressor channel number
 
        CurrentID,          // Ampere Class ID
        EnergyID,           // a energyclass ID
        PowerID,            // a power class ID
        FlowID,             // flowclass ID
        ConsumptionID,      //consumption class ID

        AreaID,             // Area/Bereich 
        SortID,             // Sort Index (Devicenummer)
  
        PressUnit,          // pressure unit id of E_Type 1=bar, 2=PSI
        FlowUnit,           // flow unit id of E_Type

        OnePhase, // machinetyp v 2.1.0.00

        Pwr, // machinetyp v 2.1.0.00

        Deliver,       //start param
        Fep,
        Fcos,
        FkW,  //full load            390, 1.7, 7.80


        /// <summary>
        /// The type-2 layout ends at Scos and has no Ecos, Sep or SkW fields.
        /// </summary>
        Scos,
  
    }

    /// <summary>
    /// Header des COMP-Files
    /// </summary>
    public enum E_CAA_TYPE3
    {
        /// <summary>
        /// The field positions for type 3 follow this order. They match types 1 and 2 only up to
        /// Pwr.
        /// </summary>
        Name,               //compr type
        Manufact,           //compr type

        ManufactDescr,      //manufact descr

        Press,              //pressure
        PressUnitDescr,    //pressure unit

        ParamID,            //compr param ID
        ID,                 //compr ID
        ComprID,            // a compressor channel number

        CurrentID,          // Ampere Class ID
        EnergyID,           // a energyclass ID
        PowerID,            // a power class ID
        FlowID,             // flowclass ID
        ConsumptionID,      //consumption class ID

        AreaID,             // Area/Bereich 
        SortID,             // Sort Index (Devicenummer)

        PressUnit,          // pressure unit id of E_Type 1=bar, 2=PSI
        FlowUnit,           // flow unit id of E_Type

        OnePhase,               //machinetyp
        Pwr,
        CosPhi, // costant cos phi value

        Fep,
        Fcos,
        FkW,  //full load            390, 1.7, 7.80
 
        EkW,       //cut out param            15, 150, 1.00

        Sep,
        Scos,
        SkW,  //stop psi            0,0,0

        //--------------------------------------
        // zusätzlich bei Variablen Drehzahl
        //--------------------------------------
        MinEp,
        MinDeliver,
        MinKw,    //min param            1, 40, 7.80

        P1ep,
        P1Deliver,
        P1Kw,    //p1 param            2,100, 1.67

        P2ep,
        P2Deliver,
        P2Kw,    //p2 param            2,125, 1.78

        MaxEp,
        MaxDeliver,
        MaxKw    //max param            8,140, 1.89
    }
}
