// Does the connection manager's part: starts the wrapper, plays the device's SIM unlock event,
// and prints what the wrapper's functions give.
// Usage: dotnet run --project example -- <WAN service type> <SIM error>
using System;
using F3507gAPI;

int wanServiceType = int.Parse(args[0]);
uint simError = uint.Parse(args[1]);

Module1.InitializeSonyAPIStack();
EricssonWirelessDevice device = SonyGlobalRef.mobjSonyAPIStack;
device.SIMUnlock(device, new SIMUnlockEventArgs { SimError = simError });

RadioMode radioMode = 0;
uint facilityLockResult = 0;
unsafe
{
    Module1.ConvertACtoSonyRadioMode((__AC_WAN_SERVICE_TYPE)wanServiceType, &radioMode);
    Module1.GetFacilityLockErrorState(&facilityLockResult);
}
Console.WriteLine($"WAN service type {wanServiceType}: radio mode {(int)radioMode}");
Console.WriteLine($"SIM error {simError}: facility lock result {facilityLockResult}");
Console.WriteLine($"fnAcSonyEricssion2005Wrap: {Module1.fnAcSonyEricssion2005Wrap()}");
