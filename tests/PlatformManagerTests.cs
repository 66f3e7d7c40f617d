/*
 * Tests PlatformManager against the stubs, creating it with AddComponent, whose stub runs its
 * non-public Awake and Start at once. Permission grants, SDKMgr.PkgName and PlayerPrefs are
 * static, so their state carries across tests.
 */
using System.IO;
using UnityEngine;
using UnityEngine.Android;
using Xunit;

public class PlatformManagerTests
{
    static PlatformManager Start() => new GameObject().AddComponent<PlatformManager>();

    [Fact]
    public void StartAsksForPhoneState()
    {
        Start();
        // The stub grants every request, so this holds once a start has asked for the permission.
        Assert.True(Permission.HasUserAuthorizedPermission("android.permission.READ_PHONE_STATE"));
    }

    [Fact]
    public void ActivityNameGoesToSdk()
    {
        Start().UnityMainActivityName = "com.example.game.MainActivity";
        Assert.Equal("com.example.game.MainActivity", SDKMgr.PkgName);
    }

    [Fact]
    public void UnityCallKeepsFirstActivity()
    {
        PlatformManager platform = Start();
        platform.UnityMainActivityName = "com.example.First";
        platform.UnityCall("{}");
        platform.UnityMainActivityName = "com.example.Second";
        // The expected prefix shows that the object built on the first call with the first name is
        // reused.
        Assert.Equal("com.example.First.call_native({\"cmd\":\"login\"})", platform.UnityCall("{\"cmd\":\"login\"}"));
    }

    [Fact]
    public void EmptyUuidIsReplacedAndSaved()
    {
        // An empty stored value must count as missing and be replaced.
        PlayerPrefs.SetString("empty", "");
        string uuid = Start().GetUUIDByKey("empty");
        Assert.Matches("^[0-9a-f]{32}$", uuid);
        Assert.Equal(uuid, Start().GetUUIDByKey("empty"));
        Assert.Contains(uuid, File.ReadAllText("PlayerPrefs.json"));
    }

    [Fact]
    public void MacAddressesSkipZeros()
    {
        // Between one and five addresses, joined by underscores, and none containing six zeros in
        // a row.
        string[] addresses = PlatformManager.GetMacAddress().Split('_');
        Assert.InRange(addresses.Length, 1, 5);
        Assert.DoesNotContain(addresses, address => address.Contains("000000"));
    }
}
