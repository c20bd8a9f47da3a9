/*
 * Generic handler signature taking a sender and ValueChangedEventArgs of T.
 */
namespace IxlaVel.Common
{
	public delegate void ValueChangedEvent<T>(object sender, ValueChangedEventArgs<T> e);
}
