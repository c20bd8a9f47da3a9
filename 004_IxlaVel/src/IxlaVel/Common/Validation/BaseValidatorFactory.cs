using System;
using System.Collections.Generic;
using System.Linq;
using IxlaVel.Common.Exceptions;

namespace IxlaVel.Common.Validation
{
	/// <summary>
	/// Validators keyed by priority, with exactly one validator per priority value.
	/// </summary>
	public abstract class BaseValidatorFactory<T> where T : class, IValidatorDescriptor
	{
		readonly SortedList<int, T> m_sorted = new SortedList<int, T>();

		/// <summary>
		/// Registeres a validator with the engine, an exception will be thrown if validator with the same priority already exists
		/// e.g. You can register a validator with the same label and namespace as an existing validator and it will be made available in the UI
		/// </summary>
		public void RegisterValidator( T descriptor, int priority )
		{
			if (descriptor == null)
				throw new ArgumentNullException( "descriptor" );
			// Re-registering an equal descriptor is silently ignored. A different descriptor at a
			// priority already taken makes SortedList.Add throw ArgumentException.
			if ( !m_sorted.ContainsValue( descriptor ) )
				m_sorted.Add( priority, descriptor );
		}

		/// <summary>
		/// Gets the current validators registered with the engine
		/// </summary>
		public T[] AvailibleValidators
		{
			// Sorted by Name for display, not by priority.
			get { return m_sorted.Values.OrderBy( v => v.Name ).ToArray(); }
		}

		/// <summary>
		/// Gets the available validators prioritized from last to first
		/// </summary>
		protected IEnumerable<T> ValidatorsByPriority
		{
			// Highest priority first.
			get { return m_sorted.Values.Reverse(); }
		}

		/// <summary>
		/// Finds a validator based on the String UID, returns null if the validator doesn't exist
		/// </summary>
		public T FindByUID( string validatorUID )
		{
			// Linear scan with ordinal string comparison; the lowest priority match wins.
			foreach ( KeyValuePair<int, T> kp in m_sorted )
			{
				if ( kp.Value.UID == validatorUID )
				{
					return kp.Value;
				}
			}
			return null;
		}

		/// <summary>
		/// Gets a validator based on the String UID, throws an exception if the validator doesn't exist
		/// </summary>
		public T GetByUID( string validatorUID )
		{
			T validator = FindByUID( validatorUID );
			if (validator == null)
				throw new ItemNotFoundException( string.Format( "Failed to find the Validator '{0}'", validatorUID ) );
			return validator;
		}

		/// <summary>
		/// Clears any registered validators
		/// </summary>
		public void ClearValidators()
		{
			m_sorted.Clear();
		}
	}
}
