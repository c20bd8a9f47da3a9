/*
 * Checks, by reflection only, how the FpML reporting classes map to XML. One test builds a small
 * valuation report with a party, an account and an FX option payout. It then reads back the
 * mapping attributes on the element class, on its complex type's properties and on an enum member.
 * A second test pins the aliases and numeric values that different spellings resolve to.
 */
using System;
using System.Reflection;
using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Tns;
using Xunit;

namespace IxlaVel.Tests.FpML
{
    public class FpmlMappingTests
    {
        private const string Fpml = "http://www.fpml.org/FpML-5/reporting";

        /// <summary>
        /// Looks up the public property by name and returns its attribute of type T, or null when
        /// the property carries none; a misspelt property name makes GetProperty return null and
        /// the call fail rather than return null.
        /// </summary>
        private static T On<T>(Type type, string property) where T : Attribute
        {
            return type.GetProperty(property).GetCustomAttribute<T>();
        }

        // The job: a small valuation report graph, and its mapping read back from the attributes.
        [Fact]
        public void ValuationReportGraphAndItsMapping()
        {
            var report = new ValuationReportElm { GeneratedDateTime = new LxDateTime(new DateTime(2026, 12, 11)) };
            var party = new PartyCt { Id = "p1", PartyName = new PartyNameCt { Value = "Bank" } };
            party.PartyIds.Add(new PartyIdCt { Value = "BANKGB2L" });
            report.Parties.Add(party);
            var account = new AccountCt { Id = "a1" };
            account.AccountIds.Add(new AccountIdCt { Value = "ACC-1" });
            report.Accounts.Add(account);
            var payout = new FxOptionPayoutCt { PayoutStyle = PayoutEnumEnum.Immediate };

            var root = typeof(ValuationReportElm).GetCustomAttribute<LxSimpleElementDefinitionAttribute>();
            Assert.Equal("valuationReport", root.Name);
            Assert.Equal(Fpml, root.Namespace);
            Assert.Equal(ElementScopeType.GlobalElement, root.Scope);

            // Child mappings are read off ValuationReportCt, not off the element class whose own
            // attribute gave the root mapping.
            var parties = On<LxElementCtAttribute>(typeof(ValuationReportCt), "Parties");
            Assert.Equal("party", parties.Name);
            Assert.Equal(0, parties.MinOccurs);
            // An unbounded list is recorded as int.MaxValue.
            Assert.Equal(int.MaxValue, parties.MaxOccurs);
            Assert.Same(party, report.Parties[0]);

            var generated = On<LxElementValueAttribute>(typeof(ValuationReportCt), "GeneratedDateTime");
            Assert.Equal("generatedDateTime", generated.Name);
            Assert.Equal(XsdType.DateTime, generated.XsdType);
            // The wrapped midnight prints with seven fractional digits and no offset.
            Assert.Equal("2026-12-11T00:00:00.0000000", report.GeneratedDateTime.ToString());

            var id = On<LxAttributeAttribute>(typeof(PartyCt), "Id");
            Assert.Equal("id", id.Name);
            Assert.True(id.Required);
            Assert.Equal(XsdType.ID, id.XsdType);

            Assert.Equal("255", On<LxValueAttribute>(typeof(AccountIdCt), "Value").MaxLength);
            // The XML attribute name need not follow the property name: ServiceProcessingStep maps
            // to serviceProcessingStepScheme.
            Assert.Equal("serviceProcessingStepScheme", On<LxAttributeAttribute>(typeof(ServiceProcessingStepCt), "ServiceProcessingStep").Name);

            var style = On<LxElementValueAttribute>(typeof(FxOptionPayoutCt), "PayoutStyle");
            Assert.Equal(LxValueType.Enum, style.LxValueType);
            // The enum value's name finds its field, whose LxEnumValue attribute gives the schema
            // text.
            FieldInfo member = typeof(PayoutEnumEnum).GetField(payout.PayoutStyle.ToString());
            Assert.Equal("Immediate", member.GetCustomAttribute<LxEnumValueAttribute>().Value);
        }

        // The files name one kind of value under many spellings, and some by number: each lands on
        // the same member as its plain spelling.
        [Fact]
        public void SpellingsAndNumberedTypesLandOnOneValue()
        {
            Assert.Equal(XsdType.Boolean, XsdType.XsdBoolean);
            Assert.Equal(XsdType.Boolean, XsdType.LxVtBoolean);
            Assert.Equal(XsdType.NonNegativeInteger, XsdType.Nonnegative);
            Assert.Equal(LxValueType.Value, LxValueType.Simple);
            Assert.Equal(LxValueType.Enum, LxValueType.XsdEnumeration);
            Assert.Equal(ElementScopeType.GlobalElement, ElementScopeType.Global);

            // These casts pin the underlying numbers of several members, so code that stores or
            // compares them as integers keeps landing on the same member.
            Assert.Equal(XsdType.AnyURI, (XsdType)3);
            Assert.Equal(XsdType.Boolean, (XsdType)5);
            Assert.Equal(XsdType.DateTime, (XsdType)8);
            Assert.Equal(XsdType.Decimal, (XsdType)11);
            Assert.Equal(XsdType.ID, (XsdType)24);
            Assert.Equal(XsdType.NormalizedString, (XsdType)38);
            Assert.Equal(XsdType.String, (XsdType)43);
            Assert.Equal(XsdType.Enum, (XsdType)51);
        }
    }
}
