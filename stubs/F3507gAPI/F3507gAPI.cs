// Stand-in for the modem maker's F3507gAPI library, which drives the F3507g device and is served
// by no registry. It holds only what the wrapper uses; no device is behind it: a caller that plays
// the device raises an event by invoking the device's member for it.
using System;

namespace F3507gAPI
{
    // The wrapper uses radio modes by number alone (0 to 2).
    public enum RadioMode
    {
    }

    public class EricssonWirelessDevice
    {
        public DeviceCommunicatingEventhandler DeviceCommunicating;
        public RadioEventhandler Radio;
        public DeviceInsertedEventhandler DeviceInserted;
        public ConnectionStatisticsEventhandler ConnectionStatistics;
        public ConnectionStatusEventhandler ConnectionStatus;
        public SIMLockStatusEventhandler SIMLockStatus;
        public SIMUnlockEventhandler SIMUnlock;
        public SIMUnlockRetryEventhandler SIMUnlockRetry;
        public FacilityLockEventhandler FacilityLock;
        public SignalStrengthEventhandler SignalStrength;
        public NetworkStatusEventhandler NetworkStatus;
        public PLMNSIdentifiedEventhandler PLMNsIdentified;
        public PLMNSelectionModeEventhandler PLMNSelectionMode;
        public GPSDeviceFoundEventhandler GPSDeviceFound;
        public GPSStatusEventhandler GPSStatus;
        public GPSModeChangedEventhandler GPSModeChanged;
    }

    public delegate void DeviceCommunicatingEventhandler(object sender, DeviceCommunicatingEventArgs e);
    public delegate void RadioEventhandler(object sender, RadioEventArgs e);
    public delegate void DeviceInsertedEventhandler(object sender, DeviceInsertedEventArgs e);
    public delegate void ConnectionStatisticsEventhandler(object sender, ConnectionStatisticsEventArgs e);
    public delegate void ConnectionStatusEventhandler(object sender, ConnectionStatusEventArgs e);
    public delegate void SIMLockStatusEventhandler(object sender, SIMLockStatusEventArgs e);
    public delegate void SIMUnlockEventhandler(object sender, SIMUnlockEventArgs e);
    public delegate void SIMUnlockRetryEventhandler(object sender, SIMUnlockRetryEventArgs e);
    public delegate void FacilityLockEventhandler(object sender, FacilityLockEventArgs e);
    public delegate void SignalStrengthEventhandler(object sender, SignalStrengthEventArgs e);
    public delegate void NetworkStatusEventhandler(object sender, NetworkStatusEventArgs e);
    public delegate void PLMNSIdentifiedEventhandler(object sender, PLMNsIdentifiedEventArgs e);
    public delegate void PLMNSelectionModeEventhandler(object sender, PLMNSelectionModeEventArgs e);
    public delegate void GPSDeviceFoundEventhandler(object sender, GPSDeviceFoundEventArgs e);
    public delegate void GPSStatusEventhandler(object sender, GPSStatusEventArgs e);
    public delegate void GPSModeChangedEventhandler(object sender, GPSModeChangedEventArgs e);

    public class DeviceCommunicatingEventArgs : EventArgs { }
    public class RadioEventArgs : EventArgs { }
    public class DeviceInsertedEventArgs : EventArgs { }
    public class ConnectionStatisticsEventArgs : EventArgs { }
    public class ConnectionStatusEventArgs : EventArgs { }
    public class SIMLockStatusEventArgs : EventArgs { }
    public class SIMUnlockEventArgs : EventArgs { public uint SimError; }
    public class SIMUnlockRetryEventArgs : EventArgs { }
    public class FacilityLockEventArgs : EventArgs { }
    public class SignalStrengthEventArgs : EventArgs { }
    public class NetworkStatusEventArgs : EventArgs { }
    public class PLMNsIdentifiedEventArgs : EventArgs { }
    public class PLMNSelectionModeEventArgs : EventArgs { }
    public class GPSDeviceFoundEventArgs : EventArgs { }
    public class GPSStatusEventArgs : EventArgs { }
    public class GPSModeChangedEventArgs : EventArgs { }
}
