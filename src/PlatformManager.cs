/*
 * A scene-persistent Unity manager for Android device and platform access. It asks for phone-state
 * permission at start and forwards JSON strings to a Java object through its call_native method.
 * It also keeps a per-key id in PlayerPrefs and builds a device string from network hardware
 * addresses.
 */
using System.Net.NetworkInformation;
using UnityEngine;
using UnityEngine.Android;
using Newtonsoft.Json;
public class PlatformManager : BaseFramework.Manager
{
    private AndroidJavaObject _ajc;
    private string _UnityMainActivityName;
    public string UnityMainActivityName {
        get
        {
            return _UnityMainActivityName;
        }
        set
        {
            _UnityMainActivityName = value;
            // Setting the name also copies it into SDKMgr.PkgName.
            SDKMgr.PkgName = value;
            Debug.Log($"xxxxxxxxxx PKGName = {value}");
        }
    }
    void Awake()
    {
        DontDestroyOnLoad(this.gameObject);
    }
    // Start is called before the first frame update
    void Start()
    {
        string permission = "android.permission.READ_PHONE_STATE";
        if (!Permission.HasUserAuthorizedPermission(permission))
        {
            Permission.RequestUserPermission(permission);
        }
    }
    public static string ShowUrl(string url)
    {
        return null;
    }
    public string UnityCall(string jsonData)
    {
        if (_ajc == null)
        {
            // The Java object is created on the first call and then cached, so
            // UnityMainActivityName must be set before then. Renaming later does not replace the
            // cached object.
            _ajc=new AndroidJavaObject(UnityMainActivityName);
        }
        return _ajc.Call<string>("call_native",jsonData);
    }
    public string GetUUIDByKey(string key = "uuid")
    {
        string uuid = PlayerPrefs.GetString(key,"");
        // An empty string means no id is stored yet.
        if(uuid != "")
        {
            Debug.Log(uuid);
            return uuid;
        }
        // A Guid with its dashes removed gives 32 hex characters.
        uuid = System.Guid.NewGuid().ToString().Replace("-", "");
        PlayerPrefs.SetString(key, uuid);
        PlayerPrefs.Save();
        Debug.Log(uuid);
        return uuid;
    }
    public static string GetMacAddress()
    {
        string macAddress = "";
        int count = 0;
        foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
        {
            string physicalAddress = networkInterface.GetPhysicalAddress().ToString();
            // This skips empty addresses and any containing "000000", and keeps at most five. For
            // example, two valid interfaces A and B give "A_B".
            if (count < 5 && physicalAddress != "" && physicalAddress.IndexOf("000000") == -1)
            {
                count++;
                if (macAddress == "")
                {
                    macAddress = physicalAddress;
                }
                else
                {
                    macAddress += "_" + physicalAddress;
                }
            }
        }
        return macAddress;
    }
}
