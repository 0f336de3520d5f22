/*
 * Button handlers: Play hides the menu and starts camera scrolling and balloon movement, while the
 * other two open external web pages.
 */
using UnityEngine;

public class ButtonPlay : MonoBehaviour
{
    public GameObject menuPanel;

    public void PlayerBtn()
    {
        menuPanel.SetActive(false);
        CameraMovement.instanceCam.speedCam=true;
        HandleMovement.instanceMove.Play=true;
    }

    //Rate Button :
    public void RateBtn()
    {
        Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.riseup.balloon");
    }

    //Facebook Btn :
    public void LikeBtn()
    {
        Application.OpenURL("https://facebook.com/examplestudio");
    }


}
