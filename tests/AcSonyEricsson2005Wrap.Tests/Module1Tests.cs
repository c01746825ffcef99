using System;
using F3507gAPI;
using Xunit;

// The wrapper keeps its state in statics, so every test that touches them stays in this class.
public unsafe class Module1Tests
{
    /// <summary>
    /// The mode parameter is a local whose address goes to the wrapper, so the preset comes back
    /// unchanged when the wrapper writes nothing; for example, Convert(5, 9) gives 9.
    /// </summary>
    static RadioMode Convert(int wanServiceType, RadioMode mode)
    {
        Module1.ConvertACtoSonyRadioMode((__AC_WAN_SERVICE_TYPE)wanServiceType, &mode);
        return mode;
    }

    /// <summary>
    /// Starts the stack, plays a SIM unlock carrying the given error, then lets
    /// GetFacilityLockErrorState write through a pointer to apiRet; whatever apiRet holds
    /// afterwards is returned, preset included.
    /// </summary>
    static uint FacilityLockState(uint simError, uint apiRet)
    {
        Module1.InitializeSonyAPIStack();
        EricssonWirelessDevice device = SonyGlobalRef.mobjSonyAPIStack;
        device.SIMUnlock(device, new SIMUnlockEventArgs { SimError = simError });
        Module1.GetFacilityLockErrorState(&apiRet);
        return apiRet;
    }

    /// <summary>
    /// Raises the event with a fresh T and passes only if the handler stored that very instance,
    /// since Assert.Same compares references, not contents; the new() constraint lets the helper
    /// build the args itself.
    /// </summary>
    static void Raises<T>(Action<T> raise, Func<T> slot) where T : class, new()
    {
        T args = new T();
        raise(args);
        Assert.Same(args, slot());
    }

    [Fact]
    public void ConvertACtoSonyRadioModeMapsServiceTypesOneToFour()
    {
        // The preset 9 lies outside the 0 to 2 range, so a result of 9 means the wrapper wrote
        // nothing: types 1, 2, 3 and 4 give 2, 1, 0 and 0, and type 5 keeps 9.
        Assert.Equal((RadioMode)2, Convert(1, (RadioMode)9));
        Assert.Equal((RadioMode)1, Convert(2, (RadioMode)9));
        Assert.Equal((RadioMode)0, Convert(3, (RadioMode)9));
        Assert.Equal((RadioMode)0, Convert(4, (RadioMode)9));
        Assert.Equal((RadioMode)9, Convert(5, (RadioMode)9));
    }

    [Fact]
    public void GetFacilityLockErrorStateReportsPinLockForSimErrors16And1202()
    {
        // Errors 16 and 1202 both yield 301 from a zero start and error 5 leaves 0, while a preset
        // 7 stays 7 even after error 16.
        Assert.Equal(301u, FacilityLockState(16, 0));
        Assert.Equal(301u, FacilityLockState(1202, 0));
        Assert.Equal(0u, FacilityLockState(5, 0));
        Assert.Equal(7u, FacilityLockState(16, 7));
    }

    [Fact]
    public void FnAcSonyEricssion2005WrapReturns42()
    {
        // The function takes no input and is expected to give 42.
        Assert.Equal(42, Module1.fnAcSonyEricssion2005Wrap());
    }

    [Fact]
    public void StartRegistersHandlersOnceAndEventsFillTheirSlots()
    {
        Module1.InitializeSonyAPIStack();
        EricssonWirelessDevice device = SonyGlobalRef.mobjSonyAPIStack;
        // The second start must keep the same device object and both flags at 1, and Radio must
        // hold a single handler, so a repeated start does not subscribe twice.
        Module1.InitializeSonyAPIStack();
        Assert.Same(device, SonyGlobalRef.mobjSonyAPIStack);
        Assert.Equal(1, SonyGlobalRef.mbAPIStackIntialized);
        Assert.Equal(1, SonyEventHandler.mbEventHandlerInitlized);
        Assert.Single(device.Radio.GetInvocationList());

        // Each of these sixteen lines plays one device event and checks that its args land in the
        // matching SonyEventHandler field; invoking a null delegate throws, so these lines also
        // show that every event got a handler.
        Raises<DeviceCommunicatingEventArgs>(a => device.DeviceCommunicating(device, a), () => SonyEventHandler.pobjDeviceCommEventArgs);
        Raises<RadioEventArgs>(a => device.Radio(device, a), () => SonyEventHandler.pobjRadioEventArgs);
        Raises<DeviceInsertedEventArgs>(a => device.DeviceInserted(device, a), () => SonyEventHandler.pobjDeviceInsertEventArgs);
        Raises<ConnectionStatisticsEventArgs>(a => device.ConnectionStatistics(device, a), () => SonyEventHandler.pobjConnStaticsEventArgs);
        Raises<ConnectionStatusEventArgs>(a => device.ConnectionStatus(device, a), () => SonyEventHandler.pobjConnStatusEventArgs);
        Raises<SIMLockStatusEventArgs>(a => device.SIMLockStatus(device, a), () => SonyEventHandler.pobjSimLockStatusEventArgs);
        Raises<SIMUnlockEventArgs>(a => device.SIMUnlock(device, a), () => SonyEventHandler.pobjSimUnlockEventArgs);
        Raises<SIMUnlockRetryEventArgs>(a => device.SIMUnlockRetry(device, a), () => SonyEventHandler.pobjSimUnlockRetryArgs);
        Raises<FacilityLockEventArgs>(a => device.FacilityLock(device, a), () => SonyEventHandler.pobjFacilityLockEventArgs);
        Raises<SignalStrengthEventArgs>(a => device.SignalStrength(device, a), () => SonyEventHandler.pobjSignalStrengthEventArgs);
        Raises<NetworkStatusEventArgs>(a => device.NetworkStatus(device, a), () => SonyEventHandler.pobjNetworkStatusEventArgs);
        Raises<PLMNsIdentifiedEventArgs>(a => device.PLMNsIdentified(device, a), () => SonyEventHandler.pobjPLMNsIdentifiedEventArgs);
        Raises<PLMNSelectionModeEventArgs>(a => device.PLMNSelectionMode(device, a), () => SonyEventHandler.pobjPLMNSelectionModeEventArgs);
        Raises<GPSDeviceFoundEventArgs>(a => device.GPSDeviceFound(device, a), () => SonyEventHandler.pobjGPSDeviceFoundEventArgs);
        Raises<GPSStatusEventArgs>(a => device.GPSStatus(device, a), () => SonyEventHandler.pobjGPSStatusEventArgs);
        Raises<GPSModeChangedEventArgs>(a => device.GPSModeChanged(device, a), () => SonyEventHandler.pobjGPSModeChangedEventArgs);
    }
}
