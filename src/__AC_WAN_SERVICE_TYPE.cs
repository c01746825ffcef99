/// <summary>
/// The connection manager's WAN service type; the wrapper reads it by number alone (1 to 4).
/// </summary>
internal enum __AC_WAN_SERVICE_TYPE
{
}
