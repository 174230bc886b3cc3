/*
 * Tests check the dialog's caption and what the dialog passes to the Requester; xUnit builds a
 * fresh instance per fact, so each test gets a new dialog and requester.
 */
using UnityEngine;
using Xunit;

public class Requester : MonoBehaviour
{
    public string replies = string.Empty;

    /// <summary>
    /// Replies are joined with no separator, so the expected strings are plain concatenations.
    /// </summary>
    void UIAction(string str)
    {
        replies += str;
    }
}

public class CommonUIUnlockYesNoTests
{
    readonly Requester requester = new GameObject().AddComponent<Requester>();
    readonly CommonUIUnlockYesNo dialog = new GameObject().AddComponent<CommonUIUnlockYesNo>();

    public CommonUIUnlockYesNoTests()
    {
        dialog.text3D = new TextMesh();
        dialog.sendMessageTarget = requester.gameObject;
    }

    [Fact]
    public void ShowSetsCaptionForOneShowing()
    {
        dialog.SetActive(true, "Door", "Open?");
        Assert.Equal("Open?", dialog.text3D.text);
        dialog.SetActive(false);
        dialog.SetActive(true);
        // The reshow passes no caption, and the test expects the fixed default text rather than
        // the earlier "Open?".
        Assert.Equal("アカサタナハマヤラワ", dialog.text3D.text);
    }

    [Fact]
    public void HideClearsRequester()
    {
        dialog.SetActive(true, "Door");
        dialog.SetActive(false, "Door");
        dialog.UIAction("No");
        Assert.Equal("No", requester.replies);
    }

    [Fact]
    public void RelaySendsKnownWordsToTarget()
    {
        dialog.SetActive(true, "Door");
        dialog.UIAction("close");
        dialog.UIAction("Maybe");
        dialog.sendMessageTarget = null;
        dialog.UIAction("Yes");
        // The expected string has nothing from "Maybe", nor from "Yes", which was sent after the
        // target was cleared.
        Assert.Equal("Doorclose", requester.replies);
    }
}
