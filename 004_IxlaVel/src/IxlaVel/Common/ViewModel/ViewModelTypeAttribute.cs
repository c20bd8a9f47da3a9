using System;

namespace IxlaVel.Common.ViewModel
{
	/// <summary>
	/// Used to map model object types to ViewModels by using the ModelType property.
	/// </summary>
	public class ViewModelTypeAttribute : Attribute
	{
		public ViewModelTypeAttribute( Type modelType )
		{
			// A null model type is accepted here; the mapper would then throw when this attribute
			// is used as a dictionary key.
			mapToModelType = modelType;
		}

		public Type ModelType { get { return mapToModelType; } }

		private Type mapToModelType;
	}
}
