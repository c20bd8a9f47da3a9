using System;

namespace IxlaVel.Common.CommandLine
{
    /// <summary>
    /// Class used to specify the defalt argument that does not have a name 
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class DefaultArgumentAttribute : ArgumentAttribute
    {
        /// <summary>
        /// The argument type is passed on to ArgumentAttribute unchanged.
        /// </summary>
        public DefaultArgumentAttribute(ArgumentType type) : base(type)
        {
        }
    }
}
