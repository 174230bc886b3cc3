/*
 * A yes/no popup that remembers which request opened it and passes button presses back to one
 * target object. Callers show it through a SetActive overload with a request name and optional
 * text, and UIAction then sends that name joined to the pressed button back to sendMessageTarget.
 */
using UnityEngine;

public class CommonUIUnlockYesNo : MonoBehaviour
{
    public GameObject sendMessageTarget;
    public TextMesh text3D;
    public string reqObjName = string.Empty;

    // Use this for initialization
    void Start()
    {
    }

    // 表示時の処理
    void OnEnable()
    {
        text3D.text = "アカサタナハマヤラワ";
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void SetActive(bool flg)
    {
        gameObject.SetActive(flg);
    }

    public void SetActive(bool flg, string reqObjName)
    {
        if (flg)
        {
            // The name is kept only while shown and cleared on hide, so a later reply can't carry
            // a stale request name.
            this.reqObjName = reqObjName;
        }
        else
        {
            this.reqObjName = string.Empty;
        }

        SetActive(flg);
    }

    public void SetActive(bool flg, string reqObjName, string text)
    {
        SetActive(flg, reqObjName);
        // Unity runs OnEnable inside the activation call above, so the placeholder text is set
        // first and then overwritten here.
        text3D.text = text;
    }

    public void UIAction(string str)
    {
        Debug.Log("ItemObj:UIAction(" + str + ")");
        if (sendMessageTarget == null)
        {
            Debug.Log("Err:sendMessageTarget null");
            return;
        }
        switch (str)
        {
            case "Yes":
                // The reply is the request name plus the button, e.g. "Door" and "Yes" give
                // "DoorYes". DontRequireReceiver avoids an error if the target has no UIAction
                // method.
                sendMessageTarget.SendMessage("UIAction", reqObjName + str,
                            SendMessageOptions.DontRequireReceiver);
                break;
            case "No":
                sendMessageTarget.SendMessage("UIAction", reqObjName + str,
                            SendMessageOptions.DontRequireReceiver);
                break;
            case "close":
                sendMessageTarget.SendMessage("UIAction", reqObjName + str,
                            SendMessageOptions.DontRequireReceiver);
                break;

            // Any other string is ignored and sends nothing.
            default:
                break;
        }
    }
}
