/*
 * Shows or hides this panel's buttons and images to match a platform string raised by AdMander's
 * platformChangeAction, and passes button clicks on to AdMander. The handler is attached in
 * OnEnable and detached in OnDisable, so only an enabled panel reacts. The hwTips object depends
 * on AdMander.Instance.FirstTip, which ChangePlat clears at the end of every call.
 */
using UnityEngine;
using UnityEngine.UI;
public class OppoBtnClick : MonoBehaviour {
    public Button moreGameBtn;
    public Button cctsBtn;
    public Button yinsiBtn;
    public GameObject hwTips;
    public GameObject cctsBtn_HW;
    public Image shiling;
    public Image shiling_vivo;
 
    void Start() {
        AdMander.Instance.ChangePA();
        AdMander.Instance.ChangePlatform();
    }
    private void OnEnable() {
        // Paired with the removal in OnDisable so a disabled or destroyed panel is not left
        // subscribed to the static event.
        AdMander.platformChangeAction += ChangePlat;
    }
    public  void OnDisable() {
        AdMander.platformChangeAction -= ChangePlat;
    }
    /// <summary>
    /// Every case sets all seven objects, so the layout never depends on an earlier call. For
    /// example, "oppo" shows moreGameBtn, cctsBtn and yinsiBtn and hides the rest.
    /// </summary>
    public void ChangePlat(string str) {
        switch(str) {
            // Any unrecognised string, including null, hides everything.
            default:
                moreGameBtn.gameObject.SetActive(false);
                cctsBtn.gameObject.SetActive(false);
                yinsiBtn.gameObject.SetActive(false);
                hwTips.SetActive(false);
                cctsBtn_HW.SetActive(false);
                shiling.gameObject.SetActive(false);
                shiling_vivo.gameObject.SetActive(false);
                break;
            case "vivo":
                moreGameBtn.gameObject.SetActive(false);
                cctsBtn.gameObject.SetActive(true);
                yinsiBtn.gameObject.SetActive(true);
                // The tip appears only while FirstTip is still true.
                if (AdMander.Instance.FirstTip) {
                    hwTips.SetActive(true);
                } else {
                    hwTips.SetActive(false);
                }
                cctsBtn_HW.SetActive(false);
                shiling.gameObject.SetActive(false);
                shiling_vivo.gameObject.SetActive(true);
                break;
            case "oppo":
                moreGameBtn.gameObject.SetActive(true);
                cctsBtn.gameObject.SetActive(true);
                yinsiBtn.gameObject.SetActive(true);
                hwTips.SetActive(false);
                cctsBtn_HW.SetActive(false);
                shiling.gameObject.SetActive(false);
                shiling_vivo.gameObject.SetActive(false);
                break;
           
            case "HW":
                moreGameBtn.gameObject.SetActive(false);
                cctsBtn.gameObject.SetActive(false);
                yinsiBtn.gameObject.SetActive(false);
                cctsBtn_HW.SetActive(true);
                if (AdMander.Instance.FirstTip) {
                    hwTips.SetActive(true);
                } else {
                    hwTips.SetActive(false);
                }
                shiling.gameObject.SetActive(true);
                shiling_vivo.gameObject.SetActive(false);
                break;


        }
        // Cleared after any string, even an unrecognised one, so later "vivo" or "HW" calls keep
        // hwTips hidden.
        AdMander.Instance.FirstTip = false;
    }
    public void MoreGame() {
        AdMander.Instance.BtnClick("MoreGame");
        Debug.Log("更多精彩");
    }
    public void yinsi() {
        AdMander.Instance.PA();
    }
    public void CCTS() {
        AdMander.Instance.BtnClick("CCTS");
        Debug.Log("联系客服");
    }
}
