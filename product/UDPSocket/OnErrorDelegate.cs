/*
 * Declares the callback signature for error notifications: a sender and its OnErrorArgs.
 */
namespace UDPSocket
{
	public delegate void OnErrorDelegate(object sender, OnErrorArgs Args);
}
