/// <summary>
/// Nested enums and plain data classes describe modem state as numbered values and public-field
/// records: connection progress, SIM lock, network availability, service and registration, GPS
/// status and mode, and NDIS or RAS connection type. The record classes group profile settings,
/// current network status, network entries and byte counts. They hold no logic. SonyGlobalRef,
/// outside that class, keeps the single shared modem API object and its creation flag for
/// InitializeSonyAPIStack.
/// </summary>
public class F3507gAPI_H
{
	public enum ConnectionState
	{
		Disconnected = 0,
		Connected = 1,
		ConnectingOpen = 2,
		ConnectingDevice = 3,
		ConnectingAuthenticating = 4,
		ConnectingAuthenticated = 5,
		Disconnecting = 6,
		Error = 7,
		Unkonown = 8,
		ConnectingStart = 9
	}

	public enum LockType
	{
		Unknown = 0,
		NoSim = 1,
		Ready = 2,
		Pin = 3,
		Puk = 4,
		Other = 5
	}

	public enum Availability
	{
		Unknown = 0,
		Available = 1,
		Current = 2,
		Forbidden = 3
	}

	public enum ServiceType
	{
		None = 0,
		Unknown = 1,
		Hsdpa = 2,
		Umts = 3,
		Gprs = 4,
		Edge = 5,
		ThreeG = 6
	}

	public enum RegistrationType
	{
		None = 0,
		Home = 1,
		Searching = 2,
		Denied = 3,
		Unknown = 4,
		Roaming = 5
	}

	public enum GPSStatus
	{
		Off = 0,
		Searching = 1,
		LockedAndTracking = 2
	}

	public enum GPSMode
	{
		Disabled = 0,
		Standalone = 1,
		LTO = 2,
		AssistedMEBased = 3,
		AssistedMEAssist = 4
	}

	public enum ConnectionType
	{
		Ndis = 0,
		Ras = 1
	}

	public class CurrentProfile
	{
		public int id;
		public string profileName;
		public string name;
		public string apn;
	}

	public class Profile
	{
		public int id;
		public string name;
		public string password;
		public string apn;
		public string profileName;
		public string authenticationProtocols;
		public bool askForPwd;
	}

	public class NetworkStatus
	{
		public bool hasService;
		public F3507gAPI_H.ServiceType service;
		public string OperatorName;
		public F3507gAPI_H.RegistrationType registration;
		public string networkCode;
	}

	public class PLMNData
	{
		public string networkCode;
		public int rat;
	}

	public class NetworkData
	{
		public F3507gAPI_H.Availability availability;
		public string name;
		public string networkCode;
		public int rat;
	}

	public class DataCount
	{
		/// <summary>
		/// Unsigned 32-bit counters, so neither can hold a byte count above 4294967295.
		/// </summary>
		public uint TxBytes;
		public uint RxBytes;
	}
}

/// <summary>
/// Static-only holder; the private constructor keeps the class from being instantiated, so its
/// fields act as process-wide state.
/// </summary>
internal class SonyGlobalRef
{
	public static F3507gAPI.EricssonWirelessDevice mobjSonyAPIStack;
	/// <summary>
	/// Zero means the API object has not been created yet; InitializeSonyAPIStack sets it to 1
	/// right after creating the object.
	/// </summary>
	public static int mbAPIStackIntialized;

	private SonyGlobalRef()
	{
	}
}
