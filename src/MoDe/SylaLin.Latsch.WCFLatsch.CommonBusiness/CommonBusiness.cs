namespace Velribex.MoDe.SylaLin.WCFLatsch.CommonBusiness
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents the WGS84 coordinates.
    /// </summary>
    [DataContract(Namespace = "http://Velribex.MoDe.SylaLin.WCFLatsch")]
    public class WGS84Coordinate
    {
        /// <summary>
        /// The field names x and y are the member names on the wire. Renaming them changes the
        /// contract seen by existing clients.
        /// </summary>
        [DataMember]
        public double x;
        [DataMember]
        public double y;

        /// <summary>
        /// DataContractSerializer does not run this constructor when deserializing. It fills x and
        /// y directly from the message, so checks added here would not cover received coordinates.
        /// </summary>
        public WGS84Coordinate(double px, double py)
        {
            x = px;
            y = py;
        }
    }

    /// <summary>
    /// Both members default to null and are not marked required, so a received Polter may lack a
    /// coordinate or a name.
    /// </summary>
    [DataContract(Namespace = "http://Velribex.MoDe.SylaLin.WCFLatsch")]
    public class Polter
    {
        private WGS84Coordinate _PolterCoordinate;
        private string _Name;

        /// <summary>
        /// The coordinates of the Polter.
        /// </summary>
        [DataMember]
        public WGS84Coordinate PolterCoordinate { get { return this._PolterCoordinate; } set { this._PolterCoordinate = value; } }

     
        /// <summary>
        /// The name of the Polter.
        /// </summary>
        [DataMember]
        public String Name { get { return this._Name; } set { this._Name = value; } }


    }

    /// <summary>
    /// Represents the possible return status of a request.
    /// </summary>
    [DataContract(Namespace = "http://Velribex.MoDe.SylaLin.WCFLatsch", Name = "enumFunctionReturn")]
    public enum enumFunctionReturn
    {
        /// <summary>
        /// Default value.
        /// Operation has been succeed.
        /// </summary>
        [EnumMember()]
        Succeed,

        /// <summary>
        /// Operation has failed.
        /// </summary>
        [EnumMember()]
        Failed
    }

    /// <summary>
    /// Represents the possible status of a processing request.
    /// </summary>
    [DataContract(Namespace = "http://Velribex.MoDe.SylaLin.WCFLatsch", Name = "enumProcessState")]
    public enum enumProcessState
    {
        /// <summary>
        /// Default value.
        /// Process status hasn't be set.
        /// </summary>
        [EnumMember()]
        NotSet,

        /// <summary>
        /// Process request has been completed.
        /// </summary>
        [EnumMember()]
        Completed,
        
        /// <summary>
        /// Process request has been canceled.
        /// </summary>
        [EnumMember()]
        Canceled
    }
}
