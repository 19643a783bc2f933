namespace FlightTracker.XSD
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemsChoiceType
    {
        ATCAirway,
        ATCWaypointType,
        ICAO,
        WorldPosition,
    }
}
