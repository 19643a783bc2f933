namespace FlightTracker.XSD
{
    /// <summary>
    /// The simulator's flight plan file (.PLN), with the members that loadFlightPlan reads.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("SimBase.Document", Namespace="", IsNullable=false)]
    public partial class SimBaseDocument
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FlightPlan.FlightPlan")]
        public SimBaseDocumentFlightPlanFlightPlan FlightPlanFlightPlan { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SimBaseDocumentFlightPlanFlightPlan
    {
        /// <remarks/>
        public string DepartureID { get; set; }

        /// <remarks/>
        public string DepartureLLA { get; set; }

        /// <remarks/>
        public string DestinationID { get; set; }

        /// <remarks/>
        public string DestinationLLA { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ATCWaypoint")]
        public SimBaseDocumentFlightPlanFlightPlanATCWaypoint[] ATCWaypoint { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SimBaseDocumentFlightPlanFlightPlanATCWaypoint
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ATCAirway", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ATCWaypointType", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ICAO", typeof(SimBaseDocumentFlightPlanFlightPlanATCWaypointICAO))]
        [System.Xml.Serialization.XmlElementAttribute("WorldPosition", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SimBaseDocumentFlightPlanFlightPlanATCWaypointICAO
    {
    }
}
