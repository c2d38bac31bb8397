/*
 * Two update origins; Vendor is 0, so it is the enum's default value.
 */
namespace Enterprise.UpdaterPDK.Interfaces
{
    public enum UpdateSourceKind
    {
        Vendor = 0,
        UserSpecified = 1,
    }
}
