// The start: does the engine's part for the Yes/No dialog.
using UnityEngine;

// Shows the dialog with a caption, answers Yes, hides it, reshows it with no caption and answers
// No, logging the caption after each showing.
CommonUIUnlockYesNo dialog = new GameObject().AddComponent<CommonUIUnlockYesNo>();
dialog.text3D = new TextMesh();
dialog.sendMessageTarget = new GameObject().AddComponent<Requester>().gameObject;
dialog.SetActive(true, "Door", "Open?");
Debug.Log(dialog.text3D.text);
dialog.UIAction("Yes");
dialog.SetActive(false, "Door");
dialog.SetActive(true);
Debug.Log(dialog.text3D.text);
dialog.UIAction("No");

public class Requester : MonoBehaviour
{
    /// <summary>
    /// It is private, so only a call by name, such as the stub's reflective SendMessage, reaches
    /// it.
    /// </summary>
    void UIAction(string str)
    {
        Debug.Log("Got " + str);
    }
}
