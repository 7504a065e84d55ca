// Stand-in for Plugin.Permissions: the phone's permission dialogs. The host grants or denies.
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Plugin.Permissions.Abstractions
{
    public enum Permission { Camera, Location, Photos, Storage }

    public enum PermissionStatus { Denied, Granted, Unknown }

    public interface IPermissions
    {
        Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission);
        Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions);
        bool OpenAppSettings();
    }
}

namespace Plugin.Permissions
{
    using Plugin.Permissions.Abstractions;

    public class PermissionsImplementation : IPermissions
    {
        /// <summary>What the user answers when a permission is asked for; granted unless the host says otherwise.</summary>
        public PermissionStatus Answer { get; set; } = PermissionStatus.Granted;

        readonly Dictionary<Permission, PermissionStatus> given = new Dictionary<Permission, PermissionStatus>();

        public Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission)
        {
            lock (given)
                return Task.FromResult(given.TryGetValue(permission, out var s) ? s : PermissionStatus.Unknown);
        }

        public Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions)
        {
            var result = new Dictionary<Permission, PermissionStatus>();
            lock (given)
                foreach (var p in permissions)
                    result[p] = given[p] = Answer;
            return Task.FromResult(result);
        }

        public bool OpenAppSettings() => false;

        /// <summary>The user takes permissions back in the phone's settings: the app's next check asks again.</summary>
        public void Revoke(params Permission[] permissions)
        {
            lock (given)
                foreach (var p in permissions)
                    given.Remove(p);
        }
    }

    public static class CrossPermissions
    {
        public static PermissionsImplementation Current { get; } = new PermissionsImplementation();
    }
}
