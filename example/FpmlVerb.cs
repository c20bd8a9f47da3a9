/*
 * Builds an FpML valuation report in memory and prints it as an indented tree, naming each value
 * by the FpML element or attribute name from the mapping attributes on its class. Run gets the
 * report from Build and prints the root's name and namespace from the type's own attribute. Print
 * then walks the public properties recursively and asks NameOf for each label. A property is
 * skipped if it is null, an empty string or an empty collection, or if it has none of the four
 * mapping attributes NameOf checks.
 */
using System;
using System.Collections;
using System.Reflection;
using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Tns;

namespace IxlaVel.Example
{
    // fpml: builds a small FpML valuation report and prints, for each set property, its FpML
    // element (or attribute) name and value, read from the mapping attributes on the classes.
    internal static class FpmlVerb
    {
        /// <summary>
        /// Add is called straight on the collection properties, so this relies on a new report,
        /// party and account already holding those collections.
        /// </summary>
        internal static ValuationReportElm Build()
        {
            var report = new ValuationReportElm
            {
                GeneratedDateTime = new LxDateTime(new DateTime(2026, 12, 11, 17, 30, 0, DateTimeKind.Utc)),
            };
            var party = new PartyCt { Id = "party1", PartyName = new PartyNameCt { Value = "Example Bank" } };
            party.PartyIds.Add(new PartyIdCt { Value = "EXMPGB2L", PartyIdScheme = "http://www.fpml.org/coding-scheme/external/iso9362" });
            report.Parties.Add(party);
            var account = new AccountCt { Id = "account1", AccountName = new AccountNameCt { Value = "Trading book" } };
            account.AccountIds.Add(new AccountIdCt { Value = "ACC-001" });
            report.Accounts.Add(account);
            return report;
        }

        internal static int Run()
        {
            ValuationReportElm report = Build();
            // The root gets its name from the class attribute because Print only names properties,
            // never the object it is given.
            var root = report.GetType().GetCustomAttribute<LxSimpleElementDefinitionAttribute>();
            Console.WriteLine("{0} ({1})", root.Name, root.Namespace);
            Print(report, "  ");
            return 0;
        }

        private static void Print(object obj, string indent)
        {
            foreach (PropertyInfo property in obj.GetType().GetProperties())
            {
                object value = property.GetValue(obj);
                // "".Equals(value) is true only for an empty string, and only ICollection values
                // have a count checked, so a report with no accounts prints no accounts line.
                if (value == null || "".Equals(value) || (value is ICollection && ((ICollection)value).Count == 0))
                {
                    continue;
                }

                string name = NameOf(property);
                // A property with no mapping attribute has no FpML name, so it is left out
                // together with everything below it.
                if (name == null)
                {
                    continue;
                }

                // Strings are tested before IEnumerable because a string is itself an enumerable
                // of chars and would otherwise be walked character by character.
                if (value is string || value.GetType().IsValueType)
                {
                    Console.WriteLine("{0}{1} = {2}", indent, name, value);
                }
                else if (value is IEnumerable)
                {
                    foreach (object item in (IEnumerable)value)
                    {
                        // Each item repeats the property's name as its heading, the way a repeated
                        // XML element would appear, so two party ids give two headings.
                        Console.WriteLine("{0}{1}", indent, name);
                        Print(item, indent + "  ");
                    }
                }
                else
                {
                    Console.WriteLine("{0}{1}", indent, name);
                    Print(value, indent + "  ");
                }
            }
        }

        /// <summary>
        /// Picks the first match in a fixed order: complex element, simple element, attribute
        /// (marked with "@"), then text content as "(text)". It returns null for a property with
        /// none of these, which Print skips.
        /// </summary>
        private static string NameOf(PropertyInfo property)
        {
            var ct = property.GetCustomAttribute<LxElementCtAttribute>();
            if (ct != null) return ct.Name;
            var element = property.GetCustomAttribute<LxElementValueAttribute>();
            if (element != null) return element.Name;
            var attribute = property.GetCustomAttribute<LxAttributeAttribute>();
            if (attribute != null) return "@" + attribute.Name;
            return property.GetCustomAttribute<LxValueAttribute>() != null ? "(text)" : null;
        }
    }
}
