/*
 * Declares an empty sealed class that holds no data and defines no behavior.
 */
namespace Taldaza.Drive.Shared.Offline;

public sealed class AppUpdateRequiredMessage
{
}
