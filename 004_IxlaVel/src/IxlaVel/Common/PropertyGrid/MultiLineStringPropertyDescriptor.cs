/*
 * Describes a property using only the standard descriptor settings: each constructor supplies
 * defaults and chains to the nine-argument form, which calls the base constructor overload that
 * takes no converter argument.
 */
using System;

namespace IxlaVel.Common.PropertyGrid
{
    public class MultiLineStringPropertyDescriptor: LTPropertyDescriptor
    {
        #region Public
        /// <summary>
        /// Shortest form: editable, order -1 and not the default property. propertyType and
        /// defaultValue pass through unchanged, so nothing here limits them to string.
        /// </summary>
        public MultiLineStringPropertyDescriptor(string propertyName, 
                                      string displayName, 
                                      Type propertyType, 
                                      object defaultValue, 
                                      string category, 
                                      string description) : this(propertyName, 
                                                                 displayName, 
                                                                 propertyType, 
                                                                 defaultValue, 
                                                                 category, 
                                                                 description, 
                                                                 false, 
                                                                 -1, 
                                                                 false)
        {
        }
        /// <summary>
        /// The caller chooses readOnly; order stays -1 and defaultProperty stays false.
        /// </summary>
        public MultiLineStringPropertyDescriptor(string propertyName, 
                                      string displayName, 
                                      Type propertyType, 
                                      object defaultValue, 
                                      string category, 
                                      string description, 
                                      bool readOnly) : this(propertyName, 
                                                            displayName, 
                                                            propertyType, 
                                                            defaultValue, 
                                                            category, 
                                                            description, 
                                                            readOnly,
                                                            -1, 
                                                            false)
        {
        }

        /// <summary>
        /// Adds order; defaultProperty stays false.
        /// </summary>
        public MultiLineStringPropertyDescriptor(string propertyName,
                                         string displayName, 
                                         Type propertyType, 
                                         object defaultValue,
                                         string category, 
                                         string description, 
                                         bool readOnly,
                                         int order) : this(propertyName,
                                                           displayName,
                                                           propertyType, 
                                                           defaultValue, 
                                                           category,
                                                           description, 
                                                           readOnly, 
                                                           order,
                                                           false)
        {
        }

        /// <summary>
        /// All overloads end here. Unlike the list and bit-mask descriptors, no converter is
        /// passed, so a different base constructor overload is called and conversion is left to
        /// whatever that overload sets up. Nothing here checks that propertyType is a string type.
        /// </summary>
        public MultiLineStringPropertyDescriptor(string propertyName,
                                         string displayName, 
                                         Type propertyType, 
                                         object defaultValue,
                                         string category, 
                                         string description, 
                                         bool readOnly,
                                         int order, 
                                         bool defaultProperty) : base(propertyName,
                                                                      displayName,
                                                                      propertyType, 
                                                                      defaultValue, 
                                                                      category,
                                                                      description, 
                                                                      readOnly, 
                                                                      order,
                                                                      defaultProperty)

        {
            // NOP
        }
        #endregion
    }
}
