/*
 * Source-relative index and self-updater paths plus a component name; being const, they are
 * compiled into each caller, which must be rebuilt after a change.
 */
namespace Enterprise.UpdaterPDK.Interfaces
{
    public static class UpdaterConstants
    {
        public const string DefaultIndexRelativePathOnSource1313 = "index/u1313g.xml";
        public const string DefaultIndexRelativePathOnSource1901 = "index/u1901g.xml";
        public const string SelfUpdaterIndexRelativePathOnSource = "updaters/updater.xml";
        public const string SelfUpdaterComponentName = "SUPD";
    }
}
