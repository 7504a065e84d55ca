/*
 * Reports the installed version number and name, and starts an update from a package address.
 */
namespace lanreren.VersionUpdate
{
    public interface IVersionManager
    {
        int VersionCode { get; }
        string VersionName { get; }
        void Update(string apkurl);
    }
}
