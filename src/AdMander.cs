using System;
using UnityEngine;
/// <summary>
/// The game's channel manager: announces the channel this build is published on and hands the
/// menu's calls to the channel SDK's Java bridge.
/// </summary>
public class AdMander : MonoBehaviour {
    public static AdMander Instance;
    public static event Action<string> platformChangeAction;
    public string platform;
    public bool FirstTip = true;
    private AndroidJavaObject sdk;

    void Awake() {
        Instance = this;
        sdk = new AndroidJavaObject("com.game.ChannelSdk");
    }
    public void ChangePlatform() {
        platformChangeAction?.Invoke(platform);
    }
    public void ChangePA() {
        sdk.Call("ChangePA");
    }
    public void PA() {
        sdk.Call("PA");
    }
    public void BtnClick(string name) {
        sdk.Call("BtnClick", name);
    }
}
