/*
 * Describes a property-grid property whose text form is produced and parsed by an
 * IPropertyGridCustomPopupManager. The constructor wraps the manager in a private converter and
 * hands it to the LTPropertyDescriptor base, so the grid gets display text through that converter.
 * The same manager also stays reachable through CustomPopupManager.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace IxlaVel.Common.PropertyGrid
{
    public class CustomPopupTypeDescriptor : LTPropertyDescriptor
    {
        class CustomPopupConverter : TypeConverter
        {
            /// <summary>
            /// Set once at construction. Assigning the outer CustomPopupManager later does not
            /// reach this reference, so the converter keeps the manager it was built with.
            /// </summary>
            private IPropertyGridCustomPopupManager _listManager;

            public CustomPopupConverter(IPropertyGridCustomPopupManager listManager)
            {
                // This runs inside the outer constructor's base call, so a
                // CustomPopupTypeDescriptor cannot be built with a null manager.
                if (listManager == null)
                    throw new ArgumentNullException("listManager");

                _listManager = listManager;
            }

            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                // No drop-down list is offered, and GetStandardValues relies on this returning
                // false: it throws if reached.
                return false;
            }

            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                throw new NotSupportedException("Should not be called as GetStandardValuesSupported should return false");
            }

            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return false;
            }

            public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
            {
                //convert from display string
                if (sourceType == typeof(string))
                {
                    // Text is reported as not convertible, but ConvertFrom still accepts a string
                    // when called directly.
                    return false;
                }

                return base.CanConvertFrom(context, sourceType);
            }

            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            {
                try
                {
                    //convert from display string
                    if ((value is string) && _listManager.CanConvertTextToObject)
                    {
                        return _listManager.DisplayTextToObject((string)value);
                    }

                    return base.ConvertFrom(context, culture, value);
                }
                catch (ThreadAbortException)
                {
                    throw;
                }
            }

            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                try
                {
                    // A null value or a non-string target skips the manager.
                    if (value != null && destinationType == typeof(string))
                    {
                        return _listManager.ObjectToDisplayText(value);
                    }

                    return base.ConvertTo(context, culture, value, destinationType);
                }
                catch (ThreadAbortException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    // Other failures, including ones from the manager, are reported to
                    // LtErrorHandler, and the method returns null instead of throwing.
                    Common.LtErrorHandler.OnError(ex);
                }

                return null;
            }
        }

        public IPropertyGridCustomPopupManager CustomPopupManager
        {
            get { return _listManager; }
            set { _listManager = value; }
        }
        private IPropertyGridCustomPopupManager _listManager;

        public CustomPopupTypeDescriptor(string propertyName, string displayName, Type propertyType, object defaultValue, string category, string description, bool readOnly, int order, bool defaultProperty, IPropertyGridCustomPopupManager listManager)
            : base(propertyName, displayName, propertyType, defaultValue, category, description, readOnly, order, defaultProperty,
            new CustomPopupConverter(listManager))
        {
            _listManager = listManager;
        }

    }
}
