/*
 * An event-argument type that carries no data beyond EventArgs.
 */
using System;

namespace UDPSocket
{
	public class OnErrorArgs : EventArgs
	{
	}
}
