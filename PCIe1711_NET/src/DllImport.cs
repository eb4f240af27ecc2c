/*
 * Declares the managed entry points into the native PCIe1711.dll library through platform invoke,
 * as static extern methods on one class that holds no state. Each method binds by its own name to
 * an export of that library, and all but one return a short status code that callers are left to
 * check. A caller enumerates boards and opens one by index or identifier to get the IntPtr handle
 * that the other calls take. That handle then goes to the counter, timer, SSI, BiSS, EnDat, PWM,
 * sine-cosine, TTL and digital I/O functions. Results come back through out parameters or
 * caller-allocated arrays, and a delegate type lets native code call back into managed code
 * through SetBoardIntRoutine.
 */
using System;
using System.Runtime.InteropServices;

namespace PCIe1711_NET
{
	/// <summary>
	/// Members are used through the type name, for example DllImport.i_PCIe1711_CloseBoard(handle).
	/// Inside this class [DllImport] still resolves to DllImportAttribute because this class does
	/// not derive from Attribute; if it ever did, every attribute below would become ambiguous and
	/// stop compiling.
	/// </summary>
	public class DllImport
	{

		/// <summary>
		/// No EntryPoint is given, so the runtime looks up an export named exactly like the method.
		/// Renaming any method here breaks its binding, and that shows up as
		/// EntryPointNotFoundException on the first call, not at build time. The library is loaded
		/// on the first call into any of these methods, and DllNotFoundException is thrown then if
		/// it cannot be found. The count arrives in one byte, so it ranges from 0 to 255.
		/// </summary>
		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_GetNumberOfBoards(out Byte pb_NbrOfBoards);

		/// <summary>
		/// pc_Identifier is a caller-allocated buffer, and dw_IdentifierStringSize must not exceed
		/// its length because the native side receives only a pointer to the array data and cannot
		/// see the managed length. Since byte is blittable, the array is pinned and passed in
		/// place, so bytes the native side writes appear directly in the caller's array.
		/// </summary>
		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_GetBoardInformation(Byte b_BoardIndex, byte[] pc_Identifier, UInt32 dw_IdentifierStringSize, out UInt32 pdw_UINumber, out UInt32 pdw_DeviceNumber, out UInt32 pdw_BusNumber, out UInt32 pdw_BaseAddress0, out UInt32 pdw_BaseAddress1, out Byte pb_Interrupt);

		/// <summary>
		/// IntPtr keeps the handle pointer-sized, so the same declaration works in 32-bit and
		/// 64-bit processes. The value written here is what every later call taking h_DeviceHandle
		/// or deviceHandle expects; check the returned status before using it.
		/// </summary>
		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_OpenBoardViaIndex(Byte b_BoardIndex, out IntPtr ph_DeviceHandle);

		/// <summary>
		/// The identifier goes as raw bytes, not as a string, so no character-set conversion
		/// happens; the caller picks the encoding and any terminator the native side needs.
		/// </summary>
		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_OpenBoardViaIdentifier(byte[] pc_Identifier, out IntPtr ph_DeviceHandle);

		/// <summary>
		/// The handle is passed by value, so the caller's variable still holds the same value after
		/// this returns.
		/// </summary>
		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_CloseBoard(IntPtr h_DeviceHandle);

		/// <summary>
		/// Like the enumeration and open calls, this takes no device handle, so it can run before
		/// any board is opened. The version comes back as one 32-bit value.
		/// </summary>
		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_GetDLLVersion(out UInt32 pdw_Version);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_GetDeviceDriverVersion(IntPtr h_DeviceHandle, out UInt32 pdw_Version);

		/// <summary>
		/// Every setting is a single byte passed by value, so codes above 255 cannot be expressed.
		/// The parameter order must match the native prototype exactly, because platform invoke
		/// binds arguments by position and never by name; this holds for every declaration here.
		/// </summary>
		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_InitCounter(IntPtr h_DeviceHandle, byte b_ModuleNbr, byte b_CounterRange, byte b_FirstCounterModus, byte b_FirstCounterOption, byte b_SecondCounterModus, byte b_SecondCounterOption);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_CounterAutoTest(IntPtr h_DeviceHandle, out Byte pb_TestStatus);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_ClearCounterValue(IntPtr h_DeviceHandle, byte b_ModuleNbr);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_ClearAllCounterValue(IntPtr h_DeviceHandle);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_SetInputFilter(IntPtr h_DeviceHandle, byte b_ModuleNbr, byte b_PCIInputClock, byte b_Filter);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_LatchCounter(IntPtr h_DeviceHandle, byte b_ModuleNbr, byte b_LatchReg);

		/// <summary>
		/// Takes the same module and latch-register pair as LatchCounter above; the status and the
		/// value are fetched by two separate calls, each with its own out parameter.
		/// </summary>
		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_ReadLatchRegisterStatus(IntPtr h_DeviceHandle, byte b_ModuleNbr, byte b_LatchReg, out Byte pb_LatchStatus);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_ReadLatchRegisterValue(IntPtr h_DeviceHandle, byte b_ModuleNbr, byte b_LatchReg, out UInt32 pdw_LatchValue);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_EnableLatchInterrupt(IntPtr h_DeviceHandle, byte b_ModuleNbr);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_DisableLatchInterrupt(IntPtr h_DeviceHandle, byte b_ModuleNbr);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_Read16BitCounterValue(IntPtr h_DeviceHandle, byte b_ModuleNbr, byte b_SelectedCounter, out UInt32 pdw_CounterValue);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_Read32BitCounterValue(IntPtr h_DeviceHandle, byte b_ModuleNbr, out UInt32 pdw_CounterValue);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_Write16BitCounterValue(IntPtr h_DeviceHandle, byte b_ModuleNbr, byte b_SelectedCounter, UInt32 dw_WriteValue);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_Write32BitCounterValue(IntPtr h_DeviceHandle, byte b_ModuleNbr, UInt32 dw_WriteValue);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_InitIndex(IntPtr h_DeviceHandle, byte b_ModuleNbr, byte b_ReferenceAction, byte b_IndexOperation, byte b_AutoMode, byte b_InterruptEnable);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_EnableIndex(IntPtr h_DeviceHandle, byte b_ModuleNbr);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_DisableIndex(IntPtr h_DeviceHandle, byte b_ModuleNbr);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_GetIndexStatus(IntPtr h_DeviceHandle, byte b_ModuleNbr, out Byte pb_IndexStatus);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_SetIndexAndReferenceSource(IntPtr h_DeviceHandle, byte b_ModuleNbr, byte b_SourceSelection);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_InitReference(IntPtr h_DeviceHandle, byte b_ModuleNbr, byte b_ReferenceLevel);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_GetReferenceStatus(IntPtr h_DeviceHandle, byte b_ModuleNbr, out Byte pb_ReferenceStatus);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_GetUASStatus(IntPtr h_DeviceHandle, byte b_ModuleNbr, out Byte pb_UASStatus);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_GetCBStatus(IntPtr h_DeviceHandle, byte b_ModuleNbr, out Byte pb_CBStatus);

		/// <summary>
		/// Returns one status byte per counter through two out parameters, where GetCBStatus above
		/// returns a single byte for the whole module.
		/// </summary>
		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_Get16BitCBStatus(IntPtr h_DeviceHandle, byte b_ModuleNbr, out Byte pb_CBStatusCounter0, out Byte pb_CBStatusCounter1);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_GetUDStatus(IntPtr h_DeviceHandle, byte b_ModuleNbr, out Byte pb_UDStatus);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_GetInterruptUDLatchedStatus(IntPtr h_DeviceHandle, byte b_ModuleNbr, out Byte pb_UDStatus);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_InitExternalStrobe(IntPtr h_DeviceHandle, byte b_ModuleNbr, byte b_ExternalStrobe, byte b_ExternalStrobeLevel);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_InitCompareLogic(IntPtr h_DeviceHandle, byte b_ModuleNbr, UInt32 dw_CompareValue);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_EnableCompareLogic(IntPtr h_DeviceHandle, byte b_ModuleNbr);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_DisableCompareLogic(IntPtr h_DeviceHandle, byte b_ModuleNbr);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_SetDigitalChlOn(IntPtr h_DeviceHandle, byte b_ModuleNbr);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_SetDigitalChlOff(IntPtr h_DeviceHandle, byte b_ModuleNbr);

		/// <summary>
		/// These declarations use uint, which is the same type as UInt32, and different parameter
		/// names. Names do not affect marshalling; only the types and their order do.
		/// </summary>
		[DllImport("PCIe1711.dll")]
		public static extern  short i_PCIe1711_InitModuloCompareLogic(IntPtr deviceHandle, byte moduleIndex, uint compareValue, byte compareHysteresis);

		[DllImport("PCIe1711.dll")]
		public static extern  short i_PCIe1711_SetInterval(IntPtr deviceHandle, byte moduleIndex, uint beginValue, uint endValue);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_SetIntervalWithOffset(IntPtr deviceHandle, byte moduleIndex, uint beginValue, uint endValue, uint Offset);

		[DllImport("PCIe1711.dll")]
		public static extern  short i_PCIe1711_SetLengthValueOutputH(IntPtr deviceHandle, byte moduleIndex, uint lengthValue);

		[DllImport("PCIe1711.dll")]
		public static extern  short i_PCIe1711_ReadCompareLatchRegister(IntPtr deviceHandle, byte moduleIndex, out uint latchValue);

		[DllImport("PCIe1711.dll")]
		public static extern  short i_PCIe1711_SetInputFilterEFG(IntPtr deviceHandle, byte moduleIndex, byte filter);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_ConfigDigitalChlUse(IntPtr deviceHandle, byte moduleIndex, byte sourceSelect);

		/// <summary>
		/// Cdecl is declared for the callback, while the imports in this class use the platform
		/// default, which on 32-bit Windows is StdCall. The callback's convention must match the
		/// one the native side uses to call it, or the stack is left unbalanced. args arrives as a
		/// raw pointer with argsSize as its byte count, so reading it takes Marshal.Copy or
		/// similar, since the marshaller does not convert it.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void InterruptFunctionEventHandler(IntPtr handle, byte overflow, UInt32 source, UInt32 mask, IntPtr args, UInt32 argsSize);
		/// <summary>
		/// The marshaller turns the delegate into a native function pointer for this call but does
		/// not keep the delegate alive afterwards. The caller must hold a reference to the same
		/// delegate instance, for example in a field, for as long as the native side may invoke it.
		/// Once the garbage collector reclaims the delegate, the pointer no longer leads to valid
		/// code.
		/// </summary>
		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_SetBoardIntRoutine(IntPtr h_DeviceHandle, [MarshalAs(UnmanagedType.FunctionPtr)] InterruptFunctionEventHandler interruptFunction);

		/// <summary>
		/// Nothing changes on the managed side here, so any field kept to hold the delegate passed
		/// to SetBoardIntRoutine is still the caller's to clear.
		/// </summary>
		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_ResetBoardIntRoutine(IntPtr h_DeviceHandle);

		/// <summary>
		/// The PI_ functions take only the handle and no module number, unlike most calls in this
		/// class. All seven settings here are 32-bit unsigned values.
		/// </summary>
		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_PI_InitCyclicAcquisition(IntPtr h_DeviceHandle, UInt32 dw_TriggerSource, UInt32 dw_StrobeInputMaskRisingEdge, UInt32 dw_StrobeInputMaskFallingEdge, UInt32 dw_TimerValue, UInt32 dw_TimerMode, UInt32 dw_NbrAcquisitions, UInt32 dw_NbrOfAcquisitionBeforeInterrupt);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_PI_StartCyclicAcquisition(IntPtr h_DeviceHandle);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_PI_StopCyclicAcquisition(IntPtr h_DeviceHandle);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_PI_ReleaseCyclicAcquisition(IntPtr h_DeviceHandle);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_PI_ReadDigitalInputs(IntPtr h_DeviceHandle, out UInt32 dw_Value);

		/// <summary>
		/// Unlike every other import here, this one returns long, which is 64 bits in C#.
		/// </summary>
		[DllImport("PCIe1711.dll")]
		public static extern long l_PCIe1711_PI_ReadData(IntPtr h_DeviceHandle, UInt32 dw_Size, out UInt32 pv_Data);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_PI_EnableDisableExtensionCardsPins(IntPtr h_DeviceHandle, Byte b_Value);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_PI_ReadAcquisitionDuration(IntPtr h_DeviceHandle, out UInt32 dw_Value);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_PI_ReadGatedAcquisitionDuration(IntPtr h_DeviceHandle, out UInt32 dw_Value);


		/// <summary>
		/// Timers are addressed by a module and timer number pair, and the same pair selects the
		/// timer in the enable, disable, read and write calls below. The reload value is the only
		/// 32-bit setting here.
		/// </summary>
		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_InitTimer(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_TimerNbr, Byte b_TimerMode, UInt32 dw_ReloadValue, Byte b_InputClockSelection, Byte b_InputClockLevel, Byte b_OutputLevel, Byte b_HardwareGateLevel);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_EnableTimer(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_TimerNbr, Byte b_InterruptEnable);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_DisableTimer(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_TimerNbr);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_ReadTimerValue(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_TimerNbr, out UInt32 pdw_Value);

		/// <summary>
		/// No length goes with pdw_Values, so the array must already be long enough for every value
		/// the native side writes. A uint array is blittable, so it is pinned and the writes land
		/// in it directly.
		/// </summary>
		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_ReadAllTimerValue(IntPtr h_DeviceHandle, Byte b_ModuleNbr, uint[] pdw_Values);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_GetTimerOutputLevel(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_TimerNbr, out Byte pb_Value);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_GetTimerProgressStatus(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_TimerNbr, out Byte pb_Status);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_GetTimerProgressStatusEx(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_TimerNbr, out Byte pb_Status);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_WriteTimerValue(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_TimerNbr, UInt32 dw_Value);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_InitSSI(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_ProfileLength, Byte b_PositionLength, Byte b_TurnCptLength, UInt32 dw_OutputClock, Byte b_CountingMode);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_InitSSIRawData(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_ProfileLength, UInt32 dw_OutputClock);

		/// <summary>
		/// Reads one channel chosen by b_SSINbr into two separate out values, while ReadAllSSIValue
		/// below fills arrays instead.
		/// </summary>
		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_Read1SSIValue(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_SSINbr, out UInt32 pdw_Position, out UInt32 pdw_Turn);

		/// <summary>
		/// b_ArraySize tells the native side how many elements pdw_ValueArray holds and must not
		/// exceed its managed length. For example, new uint[8] is passed with 8. As a byte, the
		/// count tops out at 255, so no larger length can be described.
		/// </summary>
		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_Read1SSIRawDataValue(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_SSINbr, uint[] pdw_ValueArray, Byte b_ArraySize);

		/// <summary>
		/// Two arrays are filled with no length argument, so both must be long enough for every
		/// value the native side writes into them.
		/// </summary>
		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_ReadAllSSIValue(IntPtr h_DeviceHandle, Byte b_ModuleNbr, uint[] pdw_Position, uint[] pdw_Turn);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_ReadAllSSIRawDataValue(IntPtr h_DeviceHandle, Byte b_ModuleNbr, uint[] pdw_ValueArray, Byte b_ArraySize);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_ReadSSI1DigitalInput(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_Channel, out Byte pb_Status);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_ReadSSIAllDigitalInput(IntPtr h_DeviceHandle, Byte b_ModuleNbr, out Byte pb_Status);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_SetSSIDigitalOutputOn(IntPtr h_DeviceHandle, Byte b_ModuleNbr);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_SetSSIDigitalOutputOff(IntPtr h_DeviceHandle, Byte b_ModuleNbr);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_StartSSIAcquisition(IntPtr h_DeviceHandle, Byte b_ModuleNbr);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_GetSSIAcquisitionStatus(IntPtr h_DeviceHandle, Byte b_ModuleNbr, out Byte pb_Status);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_GetSSIValue(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_SSINbr, out UInt32 pdw_Position, out UInt32 pdw_Turn);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_GetSSIRawDataValue(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_SSINbr, uint[] pdw_ValueArray, Byte b_ArraySize);

		/// <summary>
		/// The five byte arrays reach the native side as bare pointers with no lengths of their
		/// own, so each must be at least as long as the native side reads. The two divisors are
		/// ushort, which is 16 bits, unlike the byte settings around them.
		/// </summary>
		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_BissMasterInitSingleCycle(IntPtr h_DeviceHandle, Byte b_ModuleIndex, ushort w_SensorDataFreqDivisor, ushort w_RegisterDataFreqDivisor, Byte b_Channel0BISSSSIMode, Byte b_Channel0BISSMode, Byte b_Channel1BISSSSIMode, Byte b_Channel1BISSMode, Byte b_NbrOfSlave, byte[] pb_Channel, byte[] pb_DataLength, byte[] pb_Option, byte[] pb_CRCPolynom, byte[] pb_CRCInvert);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_BissMasterSingleCycleDataRead(IntPtr h_DeviceHandle, Byte b_ModuleIndex, Byte b_SlaveIndex, out UInt32 pdw_dataLow, out UInt32 pdw_dataHigh);

		/// <summary>
		/// pb_Data must hold at least b_Size bytes, because only a pointer crosses the boundary.
		/// For example, b_Size 4 needs new byte[4] or larger.
		/// </summary>
		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_BissMasterSingleCycleRegisterRead(IntPtr h_DeviceHandle, Byte b_ModuleIndex, Byte b_SlaveIndex, Byte b_Address, Byte b_Size, byte[] pb_Data);

		/// <summary>
		/// The same buffer-size rule as the register read above applies to pb_Data.
		/// </summary>
		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_BissMasterSingleCycleRegisterWrite(IntPtr h_DeviceHandle, Byte b_ModuleIndex, Byte b_SlaveIndex, Byte b_Address, Byte b_Size, byte[] pb_Data);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_BissMasterReleaseSingleCycle(IntPtr h_DeviceHandle, Byte b_ModuleIndex);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_EndatInitialiseSensor(IntPtr h_DeviceHandle, Byte b_ModuleIndex, Byte b_Channel, UInt32 dw_FreqValue);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_EndatSensorReceiveReset(IntPtr h_DeviceHandle, Byte b_ModuleIndex, Byte b_Channel);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_EndatResetErrorBits(IntPtr h_DeviceHandle, Byte b_ModuleIndex, Byte b_Channel);

		/// <summary>
		/// Eleven out bytes are filled in one call. Because binding is positional, inserting or
		/// reordering one of them here misassigns every later value.
		/// </summary>
		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_EndatGetErrorSources(IntPtr h_DeviceHandle, Byte b_ModuleIndex, Byte b_Channel, out Byte pb_errorSrc1, out Byte pb_errorSrc2, out Byte pb_errorSrc3, out Byte pb_errorSrc4, out Byte pb_errorSrc7, out Byte pb_errorSrc8, out Byte pb_errorSrc9, out Byte pb_errorSrc10, out Byte pb_errorSrc11, out Byte pb_errorSrc12, out Byte pb_errorSrc13);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_EndatSelectMemoryArea(IntPtr h_DeviceHandle, Byte b_ModuleIndex, Byte b_Channel, UInt32 dw_MrsCode);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_EndatSensorSendPositionAndRecvMemArea(IntPtr h_DeviceHandle, Byte b_ModuleIndex, Byte b_Channel, UInt32 ul_MrsCode);

		/// <summary>
		/// Returns a value through pdw_Param, while i_PCIe1711_EndatSensorReceiveParameter below
		/// passes dw_Param in by value; the two are easy to swap by mistake.
		/// </summary>
		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_EndatSensorSendParameter(IntPtr h_DeviceHandle, Byte b_ModuleIndex, Byte b_Channel, UInt32 dw_MrsCode, UInt32 dw_Address, out UInt32 pdw_Param);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_EndatSensorReceiveParameter(IntPtr h_DeviceHandle, Byte b_ModuleIndex, Byte b_Channel, UInt32 dw_MrsCode, UInt32 dw_Address, UInt32 dw_Param);

		/// <summary>
		/// The result comes back through three separate 32-bit out values in one call.
		/// </summary>
		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_EndatSensorSendPositionValue(IntPtr h_DeviceHandle, Byte b_ModuleIndex, Byte b_Channel, out UInt32 pdw_PositionLow, out UInt32 pdw_PositionHigh, out UInt32 pdw_PositionSz);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_EndatSelectAdditionalData(IntPtr h_DeviceHandle, Byte b_ModuleIndex, Byte b_Channel, Byte b_AddDataCount, UInt32 dw_MrsCodeAI1, UInt32 dw_MrsCodeAI2);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_EndatSensorSendPositionValueWithAdditionalData(IntPtr h_DeviceHandle, Byte b_ModuleIndex, Byte b_Channel, out UInt32 pdw_PositionLow, out UInt32 pdw_PositionHigh, out UInt32 pdw_PositionSz, out UInt32 pdw_AddInfo1, out UInt32 pdw_AddInfo2);

		/// <summary>
		/// A module's digital inputs arrive in one byte here, while ReadTTLIOAllPortValue below
		/// returns a 32-bit value.
		/// </summary>
		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_ReadDigitalInputs(IntPtr h_DeviceHandle, byte moduleNbr, out Byte digitalInputs);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_SetDigitalOutputsOn(IntPtr h_DeviceHandle, byte moduleNbr, byte digitalOutputs);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_SetDigitalOutputsOff(IntPtr h_DeviceHandle, byte moduleNbr, byte digitalOutputs);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_SetPortConfiguration(IntPtr h_DeviceHandle, byte moduleNbr, byte portAMode, byte PortBMode);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_SetDigitalOutputMemory(IntPtr h_DeviceHandle, byte DOMOnOff);

		/// <summary>
		/// The requested timings go in by value, and realLowTiming and realHighTiming are separate
		/// out values written by the native side, distinct from the inputs.
		/// </summary>
		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_InitPWM(IntPtr h_DeviceHandle, byte moduleNbr, byte PWMNbr, byte timingUnit, uint lowTiming, uint highTiming, out uint realLowTiming, out uint realHighTiming);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_SetNewPWMTiming(IntPtr h_DeviceHandle, byte moduleNbr, byte PWMNbr, byte timingUnit, uint lowTiming, uint highTiming);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_EnablePWM(IntPtr h_DeviceHandle, byte moduleNbr, byte PWMNbr, byte startLevel, byte stopMode, byte stopLevel, byte externGate, byte interruptFlag);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_DisablePWM(IntPtr h_DeviceHandle, byte moduleNbr, byte PWMNbr);

		/// <summary>
		/// Nine out parameters are filled in one call, in the order of the settings given to
		/// InitPWM and EnablePWM, followed by PWMEnable.
		/// </summary>
		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_GetPWMInitialisation(IntPtr h_DeviceHandle, byte moduleNbr, byte PWMNbr, out byte timingUnit, out uint lowTiming, out uint highTiming, out byte startLevel, out byte stopMode, out byte stopLevel, out byte externGate, out byte interruptFlag, out byte PWMEnable);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_GetPWMStatus(IntPtr h_DeviceHandle, byte moduleNbr, byte PWMNbr, out byte PWMoutputStatus, out byte externGateStatus);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_ReadPWM1DigitalInput(IntPtr h_DeviceHandle, byte moduleNbr, byte inputChannel, out byte channelStatus);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_ReadPWMAllDigitalInputs(IntPtr h_DeviceHandle, byte moduleNbr, out byte inputStatus);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_EnableDisablePWMDigitalOutputManualSetting(IntPtr h_DeviceHandle, byte moduleNbr, byte flag);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_SetPWMDigitalOutputOn(IntPtr h_DeviceHandle, byte moduleNbr);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_SetPWMDigitalOutputOff(IntPtr h_DeviceHandle, byte moduleNbr);

		/// <summary>
		/// SinCos calls address a channel inside a module, so each one takes both ModuleIndex and
		/// ChannelIndex. MaxInputFrequency is an output of this call, not an input.
		/// </summary>
		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_SinCosInit(IntPtr deviceHandle, byte ModuleIndex, byte ChannelIndex, byte Mode, uint Resolution, out uint MaxInputFrequency);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_SinCosRead(IntPtr deviceHandle, byte ModuleIndex, byte ChannelIndex, out uint RawValue, out uint Error);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_SinCosClear(IntPtr deviceHandle, byte ModuleIndex, byte ChannelIndex);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_SinCosRelease(IntPtr deviceHandle, byte ModuleIndex, byte ChannelIndex);

		/// <summary>
		/// Edge, count and interrupt settings are uint here, where comparable settings elsewhere in
		/// this class are bytes. Each width must stay as declared to match the native prototype.
		/// </summary>
		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_SinCosInitAndEnableHardwareTrigger(IntPtr deviceHandle, byte ModuleIndex, byte ChannelIndex, uint EdgeSelection, uint CountValue, uint EnableHardwareTriggerInterrupt);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_SinCosDisableAndReleaseHardwareTrigger(IntPtr deviceHandle, byte ModuleIndex, byte ChannelIndex);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_SinCosInitAndEnableIndex(IntPtr deviceHandle, byte ModuleIndex, byte ChannelIndex, uint EdgeSelection, uint IndexActionSelection, uint IndexActionMode, uint EnableIndexInterrupt);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_SinCosDisableAndReleaseIndex(IntPtr deviceHandle, byte ModuleIndex, byte ChannelIndex);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_SinCosInitAndEnableCompare(IntPtr deviceHandle, byte ModuleIndex, byte ChannelIndex, uint CompareMode, uint CompareValue, uint EnableCompareInterrupt);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_SinCosDisableAndReleaseCompare(IntPtr deviceHandle, byte ModuleIndex, byte ChannelIndex);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_SinCosLatchWithOtherChannel(IntPtr deviceHandle, byte ModuleIndex, byte ChannelIndex, byte EnableLatch);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_SinCosCheckEventStatus(IntPtr deviceHandle, byte ModuleIndex, byte ChannelIndex, out uint Status);

		/// <summary>
		/// Event selects what to read, and the raw value and error come back through two out
		/// values, as in SinCosRead.
		/// </summary>
		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_SinCosReadEventValue(IntPtr deviceHandle, byte ModuleIndex, byte ChannelIndex, byte Event, out uint RawValue, out uint Error);


		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_ReadInputsEFG(IntPtr deviceHandle, byte ModuleIndex, out Byte DigitalValue);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_WriteOutputH(IntPtr deviceHandle, byte ModuleIndex, byte DigitalValue);

		/// <summary>
		/// Sets four port modes in one call, where SetPortConfiguration above takes two.
		/// </summary>
		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_InitTTLIODirection(IntPtr deviceHandle, byte ModuleIndex, byte PortAMode, byte PortBMode, byte PortCMode, byte PortDMode);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_ReadTTLIOChannelValue(IntPtr deviceHandle, byte ModuleIndex, byte b_PortIndex, byte Channel, out byte Value);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_ReadTTLIOPortValue(IntPtr deviceHandle, byte ModuleIndex, byte b_PortIndex, out byte Value);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_ReadTTLIOAllPortValue(IntPtr deviceHandle, byte ModuleIndex, out uint Value);

		/// <summary>
		/// There are two channel-switching forms: SetTTLIOChlOn and SetTTLIOChlOff take only a
		/// channel number, while SetTTLIOChannelOn and SetTTLIOChannelOff below also take a port
		/// index.
		/// </summary>
		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_SetTTLIOChlOn(IntPtr deviceHandle, byte ModuleIndex, byte Channel);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_SetTTLIOChlOff(IntPtr deviceHandle, byte ModuleIndex, byte Channel);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_SetTTLIOChannelOn(IntPtr deviceHandle, byte ModuleIndex, byte PortIndex, byte Channel);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_SetTTLIOChannelOff(IntPtr deviceHandle, byte ModuleIndex, byte PortIndex, byte Channel);

		/// <summary>
		/// The start flag, period and data count are passed together in one call, and
		/// StopDigitalAcquisition takes the same module index.
		/// </summary>
		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_InitAndStartDigitalAcquisition(IntPtr deviceHandle, byte ModuleIndex, byte Start, uint TimePeriod, uint NbrData);

		[DllImport("PCIe1711.dll")]
		public static extern short i_PCIe1711_StopDigitalAcquisition(IntPtr deviceHandle, byte ModuleIndex);

	}
}
