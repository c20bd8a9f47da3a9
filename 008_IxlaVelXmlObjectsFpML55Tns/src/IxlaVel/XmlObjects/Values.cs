using System;
using System.Globalization;
using System.Reflection;

// The value types and bases that the generated FpML classes are built on.
namespace IxlaVel.XmlObjects
{
    // An xs:decimal value.
    public struct BigDecimal
    {
        public BigDecimal(decimal value)
        {
            Value = value;
        }

        public decimal Value { get; }

        public override string ToString()
        {
            return Value.ToString(CultureInfo.InvariantCulture);
        }
    }

    // An xs:date, xs:dateTime or xs:time value.
    public struct LxDateTime
    {
        public LxDateTime(DateTime value)
        {
            Value = value;
        }

        public DateTime Value { get; }

        public override string ToString()
        {
            return Value.ToString("o", CultureInfo.InvariantCulture);
        }
    }

    // A value of a union of two simple types; it keeps which member type it holds.
    public class Union<T1, T2>
    {
        protected Union(T1 value)
        {
            Value = value;
            Member = 1;
        }

        protected Union(T2 value)
        {
            Value = value;
            Member = 2;
        }

        public object Value { get; }

        // 1 when the value is a T1, 2 when it is a T2.
        public int Member { get; }

        public override string ToString()
        {
            return Convert.ToString(Value, CultureInfo.InvariantCulture);
        }
    }

    // Base of a generated schema validator: the assembly holding the schemas and the prefix of
    // their resource names.
    public class XsdValidator
    {
        public XsdValidator(Assembly assembly, string resourcePrefix)
        {
            Assembly = assembly;
            ResourcePrefix = resourcePrefix;
        }

        public Assembly Assembly { get; }

        public string ResourcePrefix { get; }
    }
}

// Namespaces the generated files name in using directives only; nothing is declared in them.
namespace IxlaVel.XmlObjects.Runtime { }
namespace IxlaVel.XmlObjects.Runtime.Bind { }
namespace IxlaVel.XmlObjects.Runtime.Validation.Impl { }
namespace IxlaVel.XmlObjects.Runtime.Transform.Impl { }
namespace IxlaVel.XmlObjects.Runtime.Serialization.Impl { }
namespace IxlaVel.XmlObjects.Runtime.Impl.Utils { }
namespace IxlaVel.XmlObjects.Runtime.Interfaces { }
namespace IxlaVel.XmlObjects.Runtime.Primitives { }
namespace IxlaVel.XmlObjects.Api { }
namespace IxlaVel.XmlObjects.Validation { }
namespace IxlaVel.XmlObjects.Helpers { }
namespace IxlaVel.XmlObjects.Interfaces { }
