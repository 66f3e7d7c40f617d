// The start: the Unity player's part, the jobs called with the command's arguments.
using UnityEngine;

PlatformManager platform = new GameObject().AddComponent<PlatformManager>();
platform.UnityMainActivityName = args[0];
Debug.Log(platform.UnityCall(args[1]));
if (args.Length > 2) platform.GetUUIDByKey(args[2]); else platform.GetUUIDByKey();
Debug.Log(PlatformManager.GetMacAddress());
