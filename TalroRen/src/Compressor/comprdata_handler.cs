/*
 * Holds the compressor configuration that is read from the database through DbHandler.
 * CompressorData is a single shared object, and its static initializer loads the OMCompr array
 * once; Update reloads that array. Each OMCompr constructor then fetches its own OMComprValue
 * array, so a single configuration load leads to one further value-config request for every
 * compressor built. The OMComprValue and OMCompr records are read-only after construction, except
 * for the public fields and ePointPos. Only the concrete subclasses defined here can be
 * instantiated, because both base constructors are protected.
 */
using DB;
using TalroRen;
using Modbus;
using System.Runtime.Serialization;


namespace Compressor
{
    [DataContract]
    public abstract class OMComprValue
    {
        [DataMember]
        public OMComprValue[] aCompr;


        /// <summary>
        /// Private setters mean that only the constructor below assigns these identifiers, so an
        /// instance keeps the values it was built with.
        /// </summary>
        [DataMember]
        public int i32ComprID
        {
            get;
            private set;
        }

        [DataMember]
        public int i32CurrentID
        {
            get;
            private set;
        }

        [DataMember]
        public int i32EnergyID
        {
            get;
            private set;
        }

        [DataMember]
        public int i32PowerID
        {
            get;
            private set;
        }

        [DataMember]
        public int i32FlowID
        {
            get;
            private set;
        }

        [DataMember]
        public int i32ConsumptionID
        {
            get;
            private set;
        }

        [DataMember]
        public int i32ValueID
        {
            get;
            private set;
        }

        [DataMember]
        public int i32ComprTypeID
        {
            get;
            private set;
        }
        /// <summary>
        /// This property and i32UnitID have no DataMember attribute, so DataContractSerializer
        /// leaves them out of the serialized form even though other code can read them.
        /// </summary>
        public int i32DeviceID
        {
            get;
            private set;
        }
        public int i32UnitID
        {
            get;
            private set;
        }

        /// <summary>
        /// ePointPos is the only property here with a public setter, so its value can change after
        /// construction without a new object being built.
        /// </summary>
        public E_POINT_POSITION ePointPos
        {
            get;
            set;
        }

        [DataMember]
        public string sComprName
        {
            get;
            private set;
        }

        [DataMember]
        public string sComprManufact
        {
            get;
            private set;
        }

        [DataMember]
        public string sComprManufactDescr
        {
            get;
            private set;
        }

        [DataMember]
        public string sPress
        {
            get;
            private set;
        }

        [DataMember]
        public string sUnitnam
        {
            get;
            private set;
        }
        [DataMember]
        public string sChname
        {
            get;
            private set;
        }

        [DataMember]
        public string sValueName
        {
            get;
            private set;
        }

        /// <summary>
        /// Copies each argument into the property of the same name and performs no checks, so
        /// nulls, zeros and duplicate identifiers are stored exactly as given.
        /// </summary>
        protected OMComprValue(int i32ComprID, int i32ComprTypeID, string sComprName, string sComprManufact, string sComprManufactDescr, string sPress,
            int i32CurrentID, int i32EnergyID, int i32PowerID, int i32FlowID, int i32ConsumptionID, int i32ValueID,
            string sValueName, string sChname, int i32UnitID, string sUnitnam, int i32DeviceID, E_POINT_POSITION ePointPos)
        {

            this.i32ComprID = i32ComprID;
            this.i32ComprTypeID = i32ComprTypeID;

            this.sComprName = sComprName;
            this.sComprManufact = sComprManufact;
            this.sComprManufactDescr = sComprManufactDescr;
            this.sPress = sPress;

            this.i32CurrentID = i32CurrentID;
            this.i32EnergyID = i32EnergyID;
            this.i32PowerID = i32PowerID;

            this.i32FlowID = i32FlowID;
            this.i32ConsumptionID = i32ConsumptionID;
            this.i32ValueID = i32ValueID;

            this.sValueName = sValueName;
            this.sChname = sChname;

            this.i32UnitID = i32UnitID;
            this.sUnitnam = sUnitnam;

            this.i32DeviceID = i32DeviceID;
            this.ePointPos = ePointPos;

        }

        /// <summary>
        /// Returns something like "Pressure CH1 [bar] " for sValueName "Pressure", sChname "CH1"
        /// and sUnitnam "bar". Note the trailing space. A null part becomes empty text.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} {1} [{2}] ", sValueName, sChname, sUnitnam);
        }

    }

    /// <summary>
    /// Has no access modifier, so the class is internal. It only forwards every argument to the
    /// base constructor, and its i32Unit parameter ends up in i32UnitID.
    /// </summary>
    [DataContract]
    class OMComprValue_Compr : OMComprValue
    {
        public OMComprValue_Compr(int i32ComprID, int i32ComprTypeID, string sComprName, string sComprManufact, string sComprManufactDescr, string sPress,
            int i32CurrentID, int i32EnergyID, int i32PowerID, int i32FlowID, int i32ConsumptionID, int i32ValueID,
            string sValueName, string sChname, int i32Unit, string sUnitnam, int i32DeviceID, E_POINT_POSITION ePointPos)
            : base(i32ComprID, i32ComprTypeID, sComprName, sComprManufact, sComprManufactDescr, sPress, i32CurrentID, i32EnergyID, i32PowerID, i32FlowID, i32ConsumptionID, i32ValueID,
                    sValueName, sChname, i32Unit, sUnitnam, i32DeviceID, ePointPos)

        {
        }
    }

    [DataContract]
    public class CompressorData
    {
        /// <summary>
        /// The static readonly initializer builds the one instance during type initialization, so
        /// the configuration is read from the database before Instance first returns it.
        /// </summary>
        private static readonly CompressorData singleton = new CompressorData();

        [DataMember]
        public OMCompr[] aCompr;


        /// <summary>
        /// The constructor is private, so the singleton field is the only instance. The constructor
        /// fills aCompr through the out parameter of GetCompressorConfig.
        /// </summary>
        private CompressorData()
        {
            DbHandler.Instance.GetCompressorConfig(out aCompr);

        }

        /// <summary>
        /// Reassigns aCompr with whatever GetCompressorConfig hands back, which rebuilds the
        /// compressor objects and, through their constructors, their value lists.
        /// </summary>
        public void Update()
        {
            DbHandler.Instance.GetCompressorConfig(out aCompr);
        }
        public static CompressorData Instance
        {
            get
            {
                return singleton;
            }
        }
    }

    /// <summary>
    /// Unlike OMComprValue, this type has no data-contract attributes. It carries the compressor
    /// identity, the sensor identifiers, the owning area and the compressor type.
    /// </summary>
    public abstract class OMCompr
    {
        public int i32ComprID { get; private set; }
        public string sName { get; private set; }
        public string sManufact { get; private set; }
        public string sManufactDescr { get; private set; }
        public string sPress { get; private set; }

        public int i32CurrentID { get; private set; }
        public int i32EnergyID { get; private set; }
        public int i32PowerID { get; private set; }
        public int i32FlowID { get; private set; }
        public int i32ConsumptionID { get; private set; }

        public int i32AreaID { get; private set; }
        public string sAreaName { get; private set; }
        public string sAreaDescription { get; private set; }


        public E_CAA_TYPE eComprType { get; private set; }

        /// <summary>
        /// A public field filled by the constructor below. Callers can still replace it afterwards.
        /// </summary>
        public OMComprValue[] aOMComprValue;


        protected OMCompr(int i32ComprID, string sName, string sManufact, string sManufactDescr, string sPress,
            int i32CurrentID, int i32EnergyID, int i32PowerID, int i32FlowID, int i32ConsumptionID, int i32AreaID, string sAreaName, string sAreaDescription, E_CAA_TYPE eComprType)
        {
            this.i32ComprID = i32ComprID;
            this.sName = sName;
            this.sManufact = sManufact;
            this.sManufactDescr = sManufactDescr;
            this.sPress = sPress;

            this.i32CurrentID = i32CurrentID;
            this.i32EnergyID = i32EnergyID;

            this.i32PowerID = i32PowerID;
            this.i32FlowID = i32FlowID;
            this.i32ConsumptionID = i32ConsumptionID;

            this.i32AreaID = i32AreaID;
            this.sAreaName = sAreaName;
            this.sAreaDescription = sAreaDescription;

            this.eComprType = eComprType;

            // This runs last, after every property has been assigned, so it depends only on
            // i32ComprID. Each construction triggers its own database request.
            DbHandler.Instance.GetComprValueConfig(i32ComprID, out aOMComprValue);

        }

        /// <summary>
        /// Joins name, manufacturer, description and pressure with single spaces, for example "C1
        /// Acme ModelX 7".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} {1} {2} {3}", sName, sManufact, sManufactDescr, sPress);
        }
    }

    public class OMCompr_Compr : OMCompr
    {


        /// <summary>
        /// The internal constructor limits creation to this assembly. It passes every argument
        /// unchanged to OMCompr, which also loads the value list.
        /// </summary>
        internal OMCompr_Compr(int i32ComprID, string sName, string sManufact, string sManufactDescr, string sPress,
            int i32CurrentID, int i32EnergyID, int i32PowerID, int i32FlowID, int i32ConsumptionID, int i32AreaID, string sAreaName, string sAreaDescription, E_CAA_TYPE eComprType)
            : base(i32ComprID, sName, sManufact, sManufactDescr, sPress, i32CurrentID, i32EnergyID, i32PowerID, i32FlowID, i32ConsumptionID, i32AreaID, sAreaName, sAreaDescription, eComprType)
        {
        }
    }
}
