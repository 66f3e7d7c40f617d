// Stand-in for the device's permission dialog: the user allows each request.
using System.Collections.Generic;

namespace UnityEngine.Android;

public static class Permission
{
    static readonly HashSet<string> allowed = new();
    public static bool HasUserAuthorizedPermission(string permission) => allowed.Contains(permission);
    public static void RequestUserPermission(string permission)
    {
        Debug.Log($"Permission requested: {permission}");
        allowed.Add(permission);
    }
}
