using System;

namespace PCIe1711_NET
{
	/// <summary>
	/// One opened board. Each method hands the call to its DllImport entry point with the board's
	/// handle and returns the driver's status unchanged.
	/// </summary>
	public class PCIe1711
	{
		public delegate void InterruptEventHandler(Object source, InterruptEventArgs args);

		/// <summary>
		/// Raised on the driver's thread, once for each call of the interrupt routine.
		/// </summary>
		public event InterruptEventHandler InterruptEventReceived;

		private IntPtr h_DeviceHandle;

		/// <summary>
		/// Kept for as long as it is registered with the driver, so the garbage collector does not
		/// free it (see DllImport.i_PCIe1711_SetBoardIntRoutine).
		/// </summary>
		private DllImport.InterruptFunctionEventHandler interruptRoutine;

		private PCIe1711(IntPtr h_DeviceHandle)
		{
			this.h_DeviceHandle = h_DeviceHandle;
		}

		/// <summary>
		/// Returns null when the driver cannot open the board.
		/// </summary>
		public static PCIe1711 OpenBoard(byte b_BoardIndex)
		{
			IntPtr h_DeviceHandle;
			if (DllImport.i_PCIe1711_OpenBoardViaIndex(b_BoardIndex, out h_DeviceHandle) != 0)
				return null;
			return new PCIe1711(h_DeviceHandle);
		}

		public short SetBoardIntRoutine()
		{
			DllImport.InterruptFunctionEventHandler routine = new DllImport.InterruptFunctionEventHandler(InterruptRoutine);
			short ret = DllImport.i_PCIe1711_SetBoardIntRoutine(h_DeviceHandle, routine);
			if (ret == 0)
				interruptRoutine = routine;
			return ret;
		}

		public short ResetBoardIntRoutine()
		{
			short ret = DllImport.i_PCIe1711_ResetBoardIntRoutine(h_DeviceHandle);
			if (ret == 0)
				interruptRoutine = null;
			return ret;
		}

		private void InterruptRoutine(IntPtr handle, byte overflow, UInt32 source, UInt32 mask, IntPtr args, UInt32 argsSize)
		{
			InterruptEventHandler handler = InterruptEventReceived;
			if (handler != null)
				handler(this, new InterruptEventArgs());
		}

		public short InitTimer(Byte b_ModuleNbr, Byte b_TimerNbr, Byte b_TimerMode, UInt32 dw_ReloadValue, Byte b_InputClockSelection, Byte b_InputClockLevel, Byte b_OutputLevel, Byte b_HardwareGateLevel)
		{
			return DllImport.i_PCIe1711_InitTimer(h_DeviceHandle, b_ModuleNbr, b_TimerNbr, b_TimerMode, dw_ReloadValue, b_InputClockSelection, b_InputClockLevel, b_OutputLevel, b_HardwareGateLevel);
		}

		public short EnableTimer(Byte b_ModuleNbr, Byte b_TimerNbr, Byte b_InterruptEnable)
		{
			return DllImport.i_PCIe1711_EnableTimer(h_DeviceHandle, b_ModuleNbr, b_TimerNbr, b_InterruptEnable);
		}

		public short DisableTimer(Byte b_ModuleNbr, Byte b_TimerNbr)
		{
			return DllImport.i_PCIe1711_DisableTimer(h_DeviceHandle, b_ModuleNbr, b_TimerNbr);
		}

		public short WriteTimerValue(Byte b_ModuleNbr, Byte b_TimerNbr, UInt32 dw_Value)
		{
			return DllImport.i_PCIe1711_WriteTimerValue(h_DeviceHandle, b_ModuleNbr, b_TimerNbr, dw_Value);
		}

		public short ReadTimerValue(Byte b_ModuleNbr, Byte b_TimerNbr, out UInt32 pdw_Value)
		{
			return DllImport.i_PCIe1711_ReadTimerValue(h_DeviceHandle, b_ModuleNbr, b_TimerNbr, out pdw_Value);
		}

		public short GetTimerOutputLevel(Byte b_ModuleNbr, Byte b_TimerNbr, out Byte pb_Value)
		{
			return DllImport.i_PCIe1711_GetTimerOutputLevel(h_DeviceHandle, b_ModuleNbr, b_TimerNbr, out pb_Value);
		}

		public short GetTimerProgressStatusEx(Byte b_ModuleNbr, Byte b_TimerNbr, out Byte pb_Status)
		{
			return DllImport.i_PCIe1711_GetTimerProgressStatusEx(h_DeviceHandle, b_ModuleNbr, b_TimerNbr, out pb_Status);
		}
	}
}
