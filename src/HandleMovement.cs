/*
 * While Play is set, climbs each frame at the camera's speed, so instanceCam must be set first.
 */
using UnityEngine;

public class HandleMovement : MonoBehaviour
{
    public static HandleMovement instanceMove;

    public bool Play;

    void Awake()
    {
        instanceMove = this;
    }

    void Update()
    {
        if (Play)
        {
            transform.Translate(0, CameraMovement.instanceCam.speed * Time.deltaTime, 0);
        }
    }
}
