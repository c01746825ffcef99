/*
 * Holds process-wide static slots for modem event delegates and event-argument objects, covering
 * device, radio, connection, SIM lock, signal, network, PLMN and GPS events, alongside static
 * methods whose signatures match those delegates. Every slot starts null and the init flag starts
 * at 0 until Module1.InitializeSonyAPIStack fills the delegate slots and subscribes them to the
 * device; each handler then stores its argument in the event object slot of its purpose. Disposing
 * an instance runs Dispose(true), which calls an empty private method and then suppresses
 * finalization.
 */
using System;
using F3507gAPI;

class SonyEventHandler : IDisposable
{
    /// <summary>
    /// Static, so one value is shared by every caller in the process; invoking any of these while
    /// it is still null throws NullReferenceException, so callers must check first.
    /// </summary>
    public static DeviceCommunicatingEventhandler pfnDeviceHandler = null;
    public static RadioEventhandler pfnRadioEventHandler = null;
    public static DeviceInsertedEventhandler pfnDeviceInsertedEventHandler = null;
    public static ConnectionStatisticsEventhandler pfnConnStaticsEventHandler = null;
    public static ConnectionStatusEventhandler pfnConnStatusEventHandler = null;
    public static SIMLockStatusEventhandler pfnSimStatusEventHandler = null;
    public static SIMUnlockEventhandler pfnSimUnlockEventHandler = null;
    public static SIMUnlockRetryEventhandler pfnSIMUnlockRetryEventhandler = null;
    public static FacilityLockEventhandler pfnFacilityLockEventhandler = null;
    public static SignalStrengthEventhandler pfnSignalEventHandler = null;
    public static NetworkStatusEventhandler pfnNetworkStatusEventHandler = null;
    public static PLMNSIdentifiedEventhandler pfnPLMNsIdentifiedEventhandler = null;
    public static PLMNSelectionModeEventhandler pfnPLMNSelectionModeEventhandler = null;
    public static GPSDeviceFoundEventhandler pfnGPSDeviceFoundEventhandler = null;
    public static GPSStatusEventhandler pfnGPSStatusEventhandler = null;
    public static GPSModeChangedEventhandler pfnGPSModeChangedEventhandler = null;
    /// <summary>
    /// An int rather than a bool; it is 0 at type load and set to 1 by Module1.InitializeSonyAPIStack
    /// once the handlers are registered.
    /// </summary>
    public static int mbEventHandlerInitlized = 0;

    // Global Event Objects
    public static DeviceCommunicatingEventArgs pobjDeviceCommEventArgs = null;
    /// <summary>
    /// These argument slots are also shared statics that stay null until the handler of their
    /// purpose runs and stores its argument.
    /// </summary>
    public static RadioEventArgs pobjRadioEventArgs = null;
    public static DeviceInsertedEventArgs pobjDeviceInsertEventArgs = null;
    public static ConnectionStatisticsEventArgs pobjConnStaticsEventArgs = null;
    public static ConnectionStatusEventArgs pobjConnStatusEventArgs = null;
    public static SIMLockStatusEventArgs pobjSimLockStatusEventArgs = null;
    public static SIMUnlockEventArgs pobjSimUnlockEventArgs = null;
    public static SignalStrengthEventArgs pobjSignalStrengthEventArgs = null;
    public static NetworkStatusEventArgs pobjNetworkStatusEventArgs = null;
    public static SIMUnlockRetryEventArgs pobjSimUnlockRetryArgs = null;
    public static FacilityLockEventArgs pobjFacilityLockEventArgs = null;
    public static PLMNsIdentifiedEventArgs pobjPLMNsIdentifiedEventArgs = null;
    public static PLMNSelectionModeEventArgs pobjPLMNSelectionModeEventArgs = null;
    public static GPSDeviceFoundEventArgs pobjGPSDeviceFoundEventArgs = null;
    public static GPSStatusEventArgs pobjGPSStatusEventArgs = null;
    public static GPSModeChangedEventArgs pobjGPSModeChangedEventArgs = null;

    /// <summary>
    /// Private, so only code inside this class can create an instance; that also limits who can
    /// ever call Dispose.
    /// </summary>
    private SonyEventHandler()
    {

    }

    /// <summary>
    /// Empty; its only caller is Dispose(bool) when the flag is true.
    /// </summary>
    private void __USBSLA_StaticCall__()
    {
    }
    
    // Static event handler
    public static void DeviceCommunicatingEventhandler(object sender, DeviceCommunicatingEventArgs objDevComArgs)
    {
        pobjDeviceCommEventArgs = objDevComArgs;
    }
    
    // Static event handler
    public static void RadioEventhandler(object sender, RadioEventArgs objRadioEventArgs)
    {
        pobjRadioEventArgs = objRadioEventArgs;
    }

    // Static event handler
    public static void DeviceInsertedEventhandler(object sender, DeviceInsertedEventArgs objDevInSertArgs)
    {
        pobjDeviceInsertEventArgs = objDevInSertArgs;
    }

    // Static event handler
    public static void ConnectionStatisticsEventhandler(object sender, ConnectionStatisticsEventArgs objConnStatisticsArgs)
    {
        pobjConnStaticsEventArgs = objConnStatisticsArgs;
    }


    // Static event handler
    public static void ConnectionStatusEventhandler(object sender, ConnectionStatusEventArgs objConnStatArgs)
    {
        pobjConnStatusEventArgs = objConnStatArgs;
    }

    // Static event handler
    public static void SIMLockStatusEventhandler(object sender, SIMLockStatusEventArgs objSimLockStatusArgs)
    {
        pobjSimLockStatusEventArgs = objSimLockStatusArgs;
    }

    // Static event handler
    public static void SIMUnlockEventhandler(object sender, SIMUnlockEventArgs objSimUnlockEvntArgs)
    {
        pobjSimUnlockEventArgs = objSimUnlockEvntArgs;
        Module1.gdwWanSIMError = objSimUnlockEvntArgs.SimError;
    }
    // Static event handler
    public static void SIMUnlockRetryEventhandler(object sender, SIMUnlockRetryEventArgs objUnlockRetryArgs)
    {
        pobjSimUnlockRetryArgs = objUnlockRetryArgs;
    }

    // Static event handler
    public static void FacilityLockEventhandler(object sender, FacilityLockEventArgs objFicilityLockArgs)
    {
        pobjFacilityLockEventArgs = objFicilityLockArgs;
    }

    // Static event handler
    public static void SignalStrengthEventhandler(object sender, SignalStrengthEventArgs objSignalStrngthArgs)
    {
        pobjSignalStrengthEventArgs = objSignalStrngthArgs;
    }
    // Static event handler
    public static void NetworkStatusEventhandler(object sender, NetworkStatusEventArgs objNetworkStatusArgs)
    {
        pobjNetworkStatusEventArgs = objNetworkStatusArgs;
    }
    // Static event handler
    public static void PLMNsIdentifiedEventhandler(object sender, PLMNsIdentifiedEventArgs objPlmnsIdentifiedArgs)
    {
        pobjPLMNsIdentifiedEventArgs = objPlmnsIdentifiedArgs;
    }

    // Static event handler
    public static void PLMNSelectionModeEventhandler(object sender, PLMNSelectionModeEventArgs objPlmnsSelectionArgs)
    {
        pobjPLMNSelectionModeEventArgs = objPlmnsSelectionArgs;
    }

    // Static event handler
    public static void GPSDeviceFoundEventhandler(object sender, GPSDeviceFoundEventArgs objGPSDeviceFounArgs)
    {
        pobjGPSDeviceFoundEventArgs = objGPSDeviceFounArgs;
    }

    // Static event handler
    public static void GPSStatusEventhandler(object sender, GPSStatusEventArgs objGPSStatusArgs)
    {
        pobjGPSStatusEventArgs = objGPSStatusArgs;
    }

    //Static event handler
    public static void GPSModeChangedEventhandler(object sender, GPSModeChangedEventArgs objGPSModeChangedEventArgs)
    {
        pobjGPSModeChangedEventArgs = objGPSModeChangedEventArgs;
    }

    // Dispose
    protected virtual void Dispose(bool disposing)
    {
        // Only the public Dispose passes true; the class declares no finalizer, so a false call
        // does nothing.
        if (disposing)
        {
            __USBSLA_StaticCall__();
        }
    }
    public void Dispose()
    {
        this.Dispose(true);
        // Tells the runtime not to run a finalizer for this object once explicit disposal has
        // finished.
        GC.SuppressFinalize(this);
    }
}
