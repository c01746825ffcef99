internal partial class Module1
{
	/// <summary>
	/// The last SIM error, stored by SonyEventHandler.SIMUnlockEventhandler and read by
	/// GetFacilityLockErrorState.
	/// </summary>
	internal static uint gdwWanSIMError;

	/// <summary>
	/// Maps by numeric value: 1 gives radio mode 2, 2 gives 1, and 3 or 4 give 0. Any other value
	/// writes nothing, so the caller's existing value stays in place. The pointer must point to
	/// writable storage.
	/// </summary>
	internal unsafe static void ConvertACtoSonyRadioMode(__AC_WAN_SERVICE_TYPE eAcWanMode, F3507gAPI.RadioMode* reRadiomode)
	{
		switch ((int)eAcWanMode)
		{
		case 1:
			*reRadiomode = (F3507gAPI.RadioMode)2;
			break;
		case 2:
			*reRadiomode = (F3507gAPI.RadioMode)1;
			break;
		case 3:
		case 4:
			*reRadiomode = (F3507gAPI.RadioMode)0;
			break;
		}
	}

	/// <summary>
	/// Creates the modem API object and registers each event handler on it through its slot, once;
	/// a later call leaves both as they are.
	/// </summary>
	internal static void InitializeSonyAPIStack()
	{
		// The object is created only while the flag is zero, so repeated calls keep the same
		// instance.
		if (SonyGlobalRef.mbAPIStackIntialized == 0)
		{
			SonyGlobalRef.mobjSonyAPIStack = new F3507gAPI.EricssonWirelessDevice();
			SonyGlobalRef.mbAPIStackIntialized = 1;
		}
		// Subscriptions have their own flag, so handlers are attached once; attaching them again
		// would make each event invoke its handler twice.
		if (SonyEventHandler.mbEventHandlerInitlized == 0)
		{
			F3507gAPI.EricssonWirelessDevice device = SonyGlobalRef.mobjSonyAPIStack;
			// Each assignment stores the delegate in its pfn field before subscribing, so the
			// field holds the same delegate instance that is attached to the event.
			device.DeviceCommunicating += SonyEventHandler.pfnDeviceHandler = SonyEventHandler.DeviceCommunicatingEventhandler;
			device.Radio += SonyEventHandler.pfnRadioEventHandler = SonyEventHandler.RadioEventhandler;
			device.DeviceInserted += SonyEventHandler.pfnDeviceInsertedEventHandler = SonyEventHandler.DeviceInsertedEventhandler;
			device.ConnectionStatistics += SonyEventHandler.pfnConnStaticsEventHandler = SonyEventHandler.ConnectionStatisticsEventhandler;
			device.ConnectionStatus += SonyEventHandler.pfnConnStatusEventHandler = SonyEventHandler.ConnectionStatusEventhandler;
			device.SIMLockStatus += SonyEventHandler.pfnSimStatusEventHandler = SonyEventHandler.SIMLockStatusEventhandler;
			device.SIMUnlock += SonyEventHandler.pfnSimUnlockEventHandler = SonyEventHandler.SIMUnlockEventhandler;
			device.SIMUnlockRetry += SonyEventHandler.pfnSIMUnlockRetryEventhandler = SonyEventHandler.SIMUnlockRetryEventhandler;
			device.FacilityLock += SonyEventHandler.pfnFacilityLockEventhandler = SonyEventHandler.FacilityLockEventhandler;
			device.SignalStrength += SonyEventHandler.pfnSignalEventHandler = SonyEventHandler.SignalStrengthEventhandler;
			device.NetworkStatus += SonyEventHandler.pfnNetworkStatusEventHandler = SonyEventHandler.NetworkStatusEventhandler;
			device.PLMNsIdentified += SonyEventHandler.pfnPLMNsIdentifiedEventhandler = SonyEventHandler.PLMNsIdentifiedEventhandler;
			device.PLMNSelectionMode += SonyEventHandler.pfnPLMNSelectionModeEventhandler = SonyEventHandler.PLMNSelectionModeEventhandler;
			device.GPSDeviceFound += SonyEventHandler.pfnGPSDeviceFoundEventhandler = SonyEventHandler.GPSDeviceFoundEventhandler;
			device.GPSStatus += SonyEventHandler.pfnGPSStatusEventhandler = SonyEventHandler.GPSStatusEventhandler;
			device.GPSModeChanged += SonyEventHandler.pfnGPSModeChangedEventhandler = SonyEventHandler.GPSModeChangedEventhandler;
			SonyEventHandler.mbEventHandlerInitlized = 1;
		}
	}

	internal static int fnAcSonyEricssion2005Wrap()
	{
		return 42;
	}

	/// <summary>
	/// Only a zero result is rewritten. If the stored SIM error is 16 or 1202, the result becomes
	/// 301; for example, zero with error 1202 yields 301. Nonzero results and other error codes
	/// pass through unchanged.
	/// </summary>
	internal unsafe static void GetFacilityLockErrorState(uint* rapiRet)
	{
		if (*rapiRet == 0)
		{
			switch (gdwWanSIMError)
			{
			case 16:
			case 1202:
				*rapiRet = 301;
				break;
			}
		}
	}
}
