/*
 * Pairs an optional time of day with an optional business center. The time's attribute declares a
 * pattern that fixes the seconds at 00.
 */
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{

    // &lt;xs:complexType name="BusinessCenterTime"&gt;
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("BusinessCenterTime", "http://www.fpml.org/FpML-5/reporting")]
    public class BusinessCenterTimeCt
    {
        /// <summary>
        /// Type: xsd:time
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("hourMinuteTime", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.@string, IxlaVel.XmlObjects.Attribution.XsdType.time, MinOccurs = 0, MaxOccurs = 1, Pattern = "[0-2][0-9]:[0-5][0-9]:00")]
        public LxDateTime? HourMinuteTime
        {
            // For example, 14:30:00 fits the pattern "[0-2][0-9]:[0-5][0-9]:00", but 14:30:15 does
            // not, because the last two digits must be 00. The setter itself does not apply the
            // pattern.
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("businessCenter", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.BusinessCenterCt BusinessCenter
        {
            // Holds a BusinessCenterCt whose Value holds the center code.
            get;
            set;
        }
    }
    // &lt;/xs:complexType&gt;
}
