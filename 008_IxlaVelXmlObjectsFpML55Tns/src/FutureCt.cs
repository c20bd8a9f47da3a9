using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;
using System.IO.Compression;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    ///The class models the Future complex type.
    ///<para>
    ///General description
    ///</para><para>If a futureContractReference is present, then it is the definitive specification  of the contract and any information in the exchangeTradedContract model must be treated as optional/explanatory. In this case the information defined in the individual exchangeTradedContract components could be used to describe all the attributes of the resulting contract if this is the intent. From a model perspective all the systems using the exchangeTradedContract would know how to interpret the information correctly.</para><para>If no futureContractReference is  present (i.e. the exchange traded future is a bespoke exchangeTradedContract) then the information provided in the underlyingAsset and exchangeId is the  minimum set of information required to imply the futures contract. Any other information  that is present in the exchangeTradedContract model (e.g. expiration date) is potentially  conflicting, and would influence or put constraints on how the resulting contract could be  interpreted, and in some cases may be an error/inconsistent and would have to be treated  accordingly. For example changing the multiplier on a contract may mean that it is no  longer a normal exchange traded contract. Note that using the clearanceSystem field is not  recommended as it is likely to be deprecated.</para>
    ///<para>
    ///Underlying schema component: ComplexType
    ///</para><para>
    ///It is a complex type as described by Section 3.4 of the W3C XML schema standard.
    ///</para>
    ///</summary>

	[LxSimpleComplexTypeDefinition("Future", "http://www.fpml.org/FpML-5/reporting")]
	public class FutureCt : ExchangeTradedCt
	{
		 /// <summary>
		 /// Optional element; a null value means the multiplier element is absent, which differs
		 /// from an explicit zero. BigInteger keeps any xs:integer value without overflow.
		 /// </summary>
		 [LxElementValue("multiplier", "http://www.fpml.org/FpML-5/reporting", LxValueType.Normal, XsdType.Xsd_Integer, MinOccurs=0, MaxOccurs=1)]
		 public Nullable<System.Numerics.BigInteger> Multiplier { get; set; }

		 /// <summary>
		 /// Per the schema description, when this reference is present it defines the contract and
		 /// the other exchange-traded fields are only explanatory; without it, the underlying asset
		 /// and exchange id are the minimum needed.
		 /// </summary>
		 [LxElementValue("futureContractReference", "http://www.fpml.org/FpML-5/reporting", LxValueType.Normal, XsdType.Xsd_String, MinOccurs=0, MaxOccurs=1)]
		 public String FutureContractReference { get; set; }

		 /// <summary>
		 /// Parsed as xs:date into a nullable LxDateTime; null leaves the maturity element out
		 /// entirely.
		 /// </summary>
		 [LxElementValue("maturity", "http://www.fpml.org/FpML-5/reporting", LxValueType.Normal, XsdType.Xsd_Date, MinOccurs=0, MaxOccurs=1)]
		 public Nullable<LxDateTime> Maturity { get; set; }

		 /// <summary>
		 /// Mapped as xs:gYearMonth, so only year and month carry meaning here even though the type
		 /// is LxDateTime.
		 /// </summary>
		 [LxElementValue("contractYearMonth", "http://www.fpml.org/FpML-5/reporting", LxValueType.Normal, XsdType.Xsd_Gyearmonth, MinOccurs=0, MaxOccurs=1)]
		 public Nullable<LxDateTime> ContractYearMonth { get; set; }
	}
}
