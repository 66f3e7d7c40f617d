/// <summary>
/// Holds one static, shared PkgName; the tests expect setting PlatformManager.UnityMainActivityName
/// to fill it.
/// </summary>
public class SDKMgr
{
    public static string PkgName;
}
