using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace IxlaVel.Common.PropertyGrid
{
	/// <summary>
	/// Extends the PropertyDescriptor to add extra functionality
	/// </summary>
	public class LTPropertyDescriptor : PropertyDescriptor
	{
		private string _propertyName;
		private Type _propertyType;
		private object _defaultValue;
		private string _category;
		private string _description;
		private bool _readOnly;
		private int _order = -1;
		private bool _defaultProperty;
		private TypeConverter _typeConverter;
		private UITypeEditor _customEditor;

		/// <summary>
		/// Constructs the base methodname,displayname etc
		/// </summary>
		public LTPropertyDescriptor(string propertyName, string displayName, Type propertyType, object defaultValue, string category, string description) : this(propertyName, displayName, propertyType, defaultValue, category, description, false) { }

		/// <summary>
		/// Constructs the base methodname,displayname etc
		/// </summary>
		public LTPropertyDescriptor(string propertyName, string displayName, Type propertyType, object defaultValue, string category, string description, bool readOnly) : this(propertyName, displayName, propertyType, defaultValue, category, description, readOnly, -1) { }

		/// <summary>
		/// Constructs the base methodname,displayname etc
		/// </summary>
		public LTPropertyDescriptor(string propertyName, string displayName, Type propertyType, object defaultValue, string category, string description, bool readOnly, int order) : this(propertyName, displayName, propertyType, defaultValue, category, description, readOnly, order, false) { }

		/// <summary>
		/// Constructs the base methodname,displayname etc
		/// </summary>
		public LTPropertyDescriptor(string propertyName, string displayName, Type propertyType, object defaultValue, string category, string description, bool readOnly, int order, bool defaultProperty) : this(propertyName, displayName, propertyType, defaultValue, category, description, readOnly, order, defaultProperty, null) { }

		/// <summary>
		/// Constructs the base methodname,displayname etc
		/// </summary>
		protected LTPropertyDescriptor(string propertyName, string displayName, Type propertyType, object defaultValue, string category, string description, bool readOnly, int order, bool defaultProperty, TypeConverter typeConverter) : base(displayName, null)
		{
			// Only the type is checked here; a null propertyName passes this point but
			// GetPOCOComponent splits it and would throw later, when a value is read or written.
			if (propertyType == null)
				throw new System.ArgumentNullException("propertyType");

			_propertyName = propertyName;
			_propertyType = propertyType;
			_defaultValue = defaultValue;
			_category = category;
			_description = description;
			_readOnly = readOnly;
			_order = order;
			_defaultProperty = defaultProperty;
			_typeConverter = typeConverter;
		}

		/// <summary>
		/// Gets whether a custom editor has been set on this property
		/// </summary>
		public bool HasEditor
		{
			get { return _customEditor != null; }
		}

		/// <summary>
		/// Sets the editor to use
		/// </summary>
		public void SetEditor(UITypeEditor customEditor)
		{
			if (customEditor != null)

			{
				_customEditor = customEditor;
				ArrayList attributes = new ArrayList();

				// AttributeArray is rebuilt rather than appended to, so the new EditorAttribute
				// sits after any attributes already present, and each call adds another one.
				attributes.AddRange(this.AttributeArray);
				attributes.Add(new EditorAttribute(customEditor.GetType(), typeof(UITypeEditor)));
				this.AttributeArray = (Attribute[])attributes.ToArray(typeof(Attribute));
			}
		}

		/// <summary>
		/// Gets or sets the TypeConverter on this property
		/// </summary>
		public System.ComponentModel.TypeConverter CustomTypeConverter
		{
			get { return _typeConverter; }
			protected set { _typeConverter = value; }
		}

		/// <summary>
		/// Gets the actual property name
		/// </summary>
		public string PropertyName
		{
			get { return _propertyName; }
			set { _propertyName = value; }
		}

		/// <summary>
		/// Gets the default value
		/// </summary>
		public object DefaultValue
		{
			get { return _defaultValue; }
		}

		/// <summary>
		/// Gets wheter this property is the default property
		/// </summary>
		public bool IsDefaultProperty
		{
			get { return _defaultProperty; }
		}

		/// <summary>
		/// Sets Teh property to read only
		/// </summary>
		public void SetReadOnly()
		{
			_readOnly = true;
		}

		/// <summary>
		/// Handle all the attribute work
		/// </summary>

		protected override void FillAttributes(IList attributeList)
		{
			base.FillAttributes(attributeList);

			if (_category != null)
				attributeList.Add(new CategoryAttribute(_category));
			if (_description != null)
				attributeList.Add(new DescriptionAttribute(_description));
			// -1 is the marker for "no order", so an explicit order of -1 cannot be expressed and
			// the grid falls back to its normal sorting.
			if (_order != -1)
				attributeList.Add(new PropertyOrderAttribute(_order));
			if (_readOnly)
				attributeList.Add(new ReadOnlyAttribute(true));
			if (_typeConverter != null)
				attributeList.Add(new TypeConverterAttribute(_typeConverter.GetType()));
		}

		/// <summary>
		/// Gets the editor needed by this property
		/// </summary>
		public override object GetEditor(Type editorBaseType)
		{
			// The instance passed to SetEditor is returned directly, so a single editor object
			// serves every request for this property, whatever editorBaseType is asked for.
			if (_customEditor == null)
				return base.GetEditor(editorBaseType);

			return _customEditor;
		}

		/// <summary>
		/// Gets the converter of this property
		/// </summary>
		public override TypeConverter Converter
		{
			get
			{
				if (_typeConverter == null)
					return base.Converter;
				return _typeConverter;
			}
		}

		/// <summary>
		/// Gets the component type
		/// </summary>
		public override Type ComponentType
		{
			// The descriptor's own type is reported as the component type, not the type of the
			// object being edited.
			get { return GetType(); }
		}

		/// <summary>
		/// Gets wheter this property is readonly
		/// </summary>
		public override bool IsReadOnly
		{
			get { return _readOnly; }
		}

		/// <summary>
		/// Gets the property type
		/// </summary>
		public override Type PropertyType
		{
			get { return _propertyType; }
		}

		/// <summary>
		/// Tests wheter the value needs resetting
		/// </summary>
		public override bool CanResetValue(object component)
		{
			// Null current values are handled first, because calling Equals on null would throw.
			object curValue = GetValue(component);

			if (curValue == null)
			{
				return _defaultValue != null;
			}

			return !(curValue.Equals(_defaultValue));
		}

		/// <summary>
		/// Gets teh current value of theproperty
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		public override object GetValue(object component)
		{
			try
			{
				// ExpandoObject members are looked up by the full name with no dot splitting, so
				// "A.B" is one key here; a missing key throws KeyNotFoundException.
				if (component is System.Dynamic.ExpandoObject)
				{
					return ((System.Collections.Generic.IDictionary<string, object>)component)[_propertyName];
				}
				else
				{
					PropertyInfo pi;

					// For plain objects the path is resolved first, and component is replaced by
					// the innermost object that owns the property.
					if (GetPOCOComponent(ref component, out pi))
					{
						return pi.GetValue(component, null);
					}
					else
						return null;
				}
			}
			catch (TargetInvocationException e)
			{
				//we want to surface up the actual exception that cause the failure
				throw e.InnerException;
			}
			catch (ThreadAbortException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Resets the value back to the defined default value
		/// </summary>
		public override void ResetValue(object component)
		{
			SetValue(component, _defaultValue);
		}

		/// <summary>
		/// Sets the property value
		/// </summary>
		public override void SetValue(object component, object value)
		{
			try
			{
				if (component is System.Dynamic.ExpandoObject)
				{
					((System.Collections.Generic.IDictionary<string, object>)component)[_propertyName] = value;
				}
				else
				{
					PropertyInfo p;
					if (GetPOCOComponent(ref component, out p))
					{
						// Conversion happens only when the runtime type differs from the declared
						// type. Enums are built from their underlying value, and arrays come from
						// the ArrayList a list editor produces, so any other kind of value would
						// fail the cast.
						if (value != null && _propertyType != value.GetType())
						{
							if (_propertyType.IsEnum)
							{
								p.SetValue(component, Enum.ToObject(_propertyType, value), null);
							}
							else if (_propertyType.IsArray)
							{
								p.SetValue(component, ((ArrayList)value).ToArray(_propertyType.GetElementType()), null);
							}
							else
								p.SetValue(component, value, null);
						}
						else
							p.SetValue(component, value, null);
					}
				}
			}
			catch (ThreadAbortException)
			{
				throw;
			}
			catch (TargetInvocationException e)
			{
				// Setter failures are reported in a dialog instead of being rethrown. Every other
				// exception, and a path that does not resolve, is silently ignored.
				if (e.InnerException != null)
				{
					MessageBox.Show(e.InnerException.Message, "Error setting property", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Gets wheter it needs serializing, handles defaultvalue attribute by comparing against itself
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		public override bool ShouldSerializeValue(object component)
		{
			object curValue = GetValue(component);

			// Both null means the value is still the default, so nothing is written. A null value
			// against a non-null default is treated as changed.
			if (_defaultValue == null && curValue == null)
			{
				return false;
			}

			if (curValue != null)
			{
				return !curValue.Equals(_defaultValue);
			}

			return true;
		}

		private bool GetPOCOComponent(ref object component, out PropertyInfo propertyInfo)
		{

			// The dotted name is a path, for example "Outer.Inner.Size": Outer and Inner are
			// walked and Size is looked up on the last object reached.
			string[] properties = _propertyName.Split('.');
			object subComp = component;
			propertyInfo = null;

			if (component == null)
				return false;

			if (properties.Length > 1)
			{
				for (int i = 0; i < properties.Length - 1 && subComp != null; ++i)
				{
					// Intermediate steps match by name only, ignoring type. A missing step or a
					// null value ends the walk, and the method then returns false.
					PropertyInfo subProperty = subComp.GetType().GetProperties().Where(x => x.Name == properties[i]).FirstOrDefault();
					subComp = subProperty != null ? subProperty.GetValue(subComp, null) : null;
				}
			}

			if (subComp != null)
			{
				// The final lookup needs both the name and the declared property type, so a
				// same-named property of another type is not found.
				propertyInfo = subComp.GetType().GetProperty(properties[properties.Length - 1], _propertyType);

				if (propertyInfo != null)
				{
					component = subComp;
				}
			}

			return propertyInfo != null;
		}

		/// <summary>
		/// Describes the order in which the LT properties should appear in a property grid
		/// </summary>
		[AttributeUsage(AttributeTargets.Property)]
		public class PropertyOrderAttribute : Attribute
		{
			private int _order;
			/// <summary>
			/// Sets the order in which the LT properties appear in the data grid
			/// </summary>
			public PropertyOrderAttribute(int order)
			{
				_order = order;
			}

			/// <summary>
			/// Gets the property grid order
			/// </summary>
			public int Order
			{
				get { return _order; }
			}
		}
	}
}
