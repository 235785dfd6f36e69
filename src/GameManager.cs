/*
 * Opens the configured share URL through Unity's Application.OpenURL when MyShare is called.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public string shareURL;

    public void MyShare()
    {
        Application.OpenURL(shareURL);
    }
}
