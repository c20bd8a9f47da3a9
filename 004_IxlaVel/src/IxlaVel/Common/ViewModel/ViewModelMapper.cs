using System;
using System.Collections.Generic;
using System.Collections;
using System.Reflection;
using IxlaVel.Common.Exceptions;
using System.Linq;

namespace IxlaVel.Common.ViewModel
{
	/// <summary>
	/// Maps associativly between Model objects and their ViewModel wrappers.
	/// Keeps 1 ViewModel per Model object and ViewModel type, and holds weak references to both.
	/// </summary>
	public class ViewModelMapper
	{
		private readonly Dictionary<Type, Dictionary<TargetHashKey, WeakReference>> mappers = new Dictionary<Type, Dictionary<TargetHashKey, WeakReference>>();

		/// <summary>
		/// Implements a mapper with weak references to the TModel object.
		/// This class breaks the normal .Net equality rules, but allows us to hash using the reference, then
		/// detect if it was GC'd.
		/// </summary>
		///<exclude/>
		private class TargetHashKey : WeakReference
		{
			public TargetHashKey( object target )
				: base( target )
			{
				// The key stores the target's hash code at creation time, so lookups keep working
				// after the target has been collected.
				this.TargetHashCode = target.GetHashCode();
			}
			public int TargetHashCode { get; private set; }
		}
		/// <summary>
		/// Implements an IEqualityComparer for comparing TargetHashKeys.
		/// </summary>
		///<exclude/>
		private class TargetHashComparer : IEqualityComparer<TargetHashKey>
		{
			public bool Equals( TargetHashKey x, TargetHashKey y )
			{
				// Equality requires the same live target, so two distinct models with the same hash
				// code get separate mapping entries.
				if( ReferenceEquals( x, y ) ) return true;
				if( x.TargetHashCode != y.TargetHashCode ) return false;
				object XTarget = x.Target;
				return XTarget != null && ReferenceEquals( XTarget, y.Target );
			}

			public int GetHashCode( TargetHashKey obj )
			{
				return obj.TargetHashCode;
			}
		}

		/// <include file='ViewModelMapperDocs.xml' path='//ViewModelMapper/Methods[@name="Find or create"]/*'/>
		public ViewModelItem<TModel> FindOrCreateModelView<TModel>( TModel model , Type viewModelType)
			where TModel : class
		{
			// A null model maps to a null view and is never cached.
			if( model == null ) return null;
			if( viewModelType == null ) throw new ArgumentNullException( "viewModelType" );

			lock( this )
			{
				// Every assembly is scanned once, on the first lookup; assemblies loaded later are
				// not scanned for view types.
				EnsureViewModelTypesLoaded();

				Dictionary<TargetHashKey, WeakReference> PerTypeMappings = FindPerTypeMapper( viewModelType );

				// Check for an existing entry for model
				TargetHashKey ModelWrapper = new TargetHashKey( model );
                WeakReference modelView;

                if (PerTypeMappings.TryGetValue(ModelWrapper, out modelView))
                {
                    // Entry already exists. Unwrap WeakReference.
                    
                    ViewModelItem<TModel> ExistingResult = modelView.Target as ViewModelItem<TModel>;
                    // A collected view, or a view of a different model type under the same key, is
                    // treated as missing and is replaced below.
                    if (ExistingResult != null && modelView.IsAlive)
                    {
                        return ExistingResult;
                    }
                }

				// Model entry not registered. So create a new ViewModel
				// First check if we have a custom ViewModel for the type, and create that if we do
				ViewModelItem<TModel> Res;
				Type CustomViewModelType;
				// A view type marked with the attribute for the model's exact runtime type takes
				// priority over the requested view type, yet the result is still cached under the
				// requested type.
				if( viewModelMapTypes.TryGetValue( model.GetType(), out CustomViewModelType ) )
				{
					// Use the declared Type and not the ModelType.
					Res = Activator.CreateInstance( CustomViewModelType, 
						BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, 
						null, 
						new object[] { this, model }, null ) as ViewModelItem<TModel>;
				}
				else
				{
					// Otherwise create a new ViewModel item from its generic type.
					Res = CreateViewModelItem( model , viewModelType );
				}
				
				// Ensure that we actually got a reference to the viewModel.
				if (Res==null) throw new InternalLogicException( string.Format( "Failed to create {0}" , viewModelType.Name ));

				// Save the result
				PerTypeMappings[ModelWrapper] = new WeakReference( Res );

				// Return the result
				return Res;
			}

		}

        private void EnsureViewModelTypesLoaded()
        {
            if (viewModelMapTypes == null)
            {
                viewModelMapTypes = new Dictionary<Type, Type>();

                // Load any ViewModel mappings we can find across ALL assemblies.
                Assembly[] AllAssemblies = AppDomain.CurrentDomain.GetAssemblies();

                for (int AssemblyIndex = 0; AssemblyIndex < AllAssemblies.Length; ++AssemblyIndex)
                {
                    Assembly TargetAssembly = AllAssemblies[AssemblyIndex];
                    try
                    {
                        foreach (Type T in TargetAssembly.GetTypes())
                        {
                            if (Attribute.IsDefined(T, typeof(ViewModelTypeAttribute)))
                            {
                                ViewModelTypeAttribute Attrib = Attribute.GetCustomAttribute(T, typeof(ViewModelTypeAttribute)) as ViewModelTypeAttribute;
                                // If two types declare the same model type, the one scanned last
                                // wins.
                                viewModelMapTypes[Attrib.ModelType] = T;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Just ignore any dlls that we can't probe for more ModelViewTypes
                    }
                }
            }
        }

        /// <include file='ViewModelMapperDocs.xml' path='//ViewModelMapper/Methods[@name="Find or create"]/*'/>
        public TViewModel FindOrCreateModelView<TModel, TViewModel>( TModel model )
            where TModel : class
            where TViewModel : ViewModelItem<TModel>
        {
            return FindOrCreateModelView<TModel>(model, typeof( TViewModel )) as TViewModel;
        }

		private ViewModelItem<T> CreateViewModelItem<T>( T model , System.Type viewModelType)
			where T : class
		{
			// Non-public constructors are allowed, so view types may keep their (mapper, model)
			// constructor protected.
			ViewModelItem<T> Res = Activator.CreateInstance( viewModelType, 
				BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance,
				null,
				new object[] { this, model }, null ) as ViewModelItem<T>;
			if( Res == null ) throw new InternalLogicException( string.Format( "Failed to create {0}" , viewModelType.Name ) );
			return Res;
		}

		private Dictionary<Type, Type> viewModelMapTypes;


		private Dictionary<TargetHashKey, WeakReference> FindPerTypeMapper( Type type )
		{
			Dictionary<TargetHashKey, WeakReference> OutMap;
			if( !mappers.TryGetValue( type, out OutMap ) )
			{
				OutMap = new Dictionary<TargetHashKey, WeakReference>( new TargetHashComparer() );
				mappers[type] = OutMap;
			}
			return OutMap;
		}

		/// <include file='ViewModelMapperDocs.xml' path='//ViewModelMapper/Methods[@name="Register Mapping"]/*'/>
		public void RegisterMapping<TModel, TViewModel>( TModel model, TViewModel viewModel )
			where TModel : class
			where TViewModel : ViewModelItem<TModel>
		{

			lock( this )
			{
				Dictionary<TargetHashKey, WeakReference> PerTypeMappings = FindPerTypeMapper( typeof( TViewModel ) );

				// Quick check to ensure the mapping doesn't already exist.
				TargetHashKey ModelWrapper = new TargetHashKey( model );
				WeakReference Entry;
				// An existing entry is kept unless its view has been collected, in which case
				// this call replaces the dead mapping.
				if (!PerTypeMappings.TryGetValue(ModelWrapper, out Entry) || !Entry.IsAlive)
				{
					// Update the mapping.
					PerTypeMappings[ModelWrapper] = new WeakReference( viewModel );
				}
			}
		}

		/// <include file='ViewModelMapperDocs.xml' path='//ViewModelMapper/Methods[@name="Purge"]/*'/>
		public void PurgeDeadReferences()
		{
			// Forcing a full collection first makes unreachable models and views show up as dead
			// in the checks below.
			GC.Collect( 2 );
			lock( this )
			{
			// Update WeakReferences. Remove Dead ModelV dictionaries.
			foreach( Type ModelType in mappers.Keys.ToArray())
			{
				Dictionary<TargetHashKey , WeakReference> ModelMap = mappers[ModelType];

				foreach( KeyValuePair<TargetHashKey , WeakReference> MapKey in ModelMap.ToArray() )
				{
					if( !MapKey.Key.IsAlive ) ModelMap.Remove( MapKey.Key );
					else if( !MapKey.Value.IsAlive ) ModelMap.Remove( MapKey.Key );
				}
				// Emptied per-type tables are dropped; FindPerTypeMapper creates them again when
				// they are next needed.
				if( ModelMap.Count == 0 ) mappers.Remove( ModelType );
			}
			}
		}
	}
}
