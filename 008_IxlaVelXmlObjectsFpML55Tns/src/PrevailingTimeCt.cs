using IxlaVel.XmlObjects.Attribution;
namespace IxlaVel.XmlObjects.FpML55.Tns{
//______________________________________________________________
/// <summary>
/// <pre>Schema Documentation (from <xs:documentation> elements)
///PrevailingTimeCt complexType
///</pre>
/// <para>
/// #sourceComplexType projects_schema_XSD.PrevailingTime
/// </para>
/// </summary>    
[LxSimpleComplexTypeDefinitionAttribute("PrevailingTime", @"http://www.fpml.org/FpML-5/reporting")]
public class PrevailingTimeCt {


    //- PROPERTIES -----

    // For hourMinuteTime : ElementValueWithAttributesContentComponent
    /// <summary>
    ///         Property for element hourMinuteTime of type Time
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PrevailingTime.hourMinuteTime
    /// </para>
    [LxElementValueAttribute("hourMinuteTime",@"http://www.fpml.org/FpML-5/reporting",LxValueType.Element, XsdType.Time, MinOccurs = 0, MaxOccurs = 1, Pattern ="[0-2][0-9]:[0-5][0-9]:00")]
    public LxDateTime? HourMinuteTime { get; set; }
    // For location : ElementBaseComponent
    /// <summary>
    ///         Property for wrapper element location of type TimezoneLocationCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PrevailingTime.location
    /// </para>
    [LxElementCtAttribute("location",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public TimezoneLocationCt Location { get; set; }


}
}
