using System;

namespace PCIe1711_NET
{
	/// <summary>
	/// Passed with PCIe1711.InterruptEventReceived each time the driver calls the interrupt routine.
	/// </summary>
	public class InterruptEventArgs : EventArgs
	{
	}
}
