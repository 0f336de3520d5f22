/*
 * Moves the object up by speed per frame while speedCam is set; Awake stores this instance in
 * instanceCam.
 */
using UnityEngine;

public class CameraMovement : MonoBehaviour
{
    public static CameraMovement instanceCam;

    public bool speedCam;
    public float speed = 1;

    void Awake()
    {
        instanceCam = this;
    }

    void Update()
    {
        if (speedCam)
        {
            transform.Translate(0, speed * Time.deltaTime, 0);
        }
    }
}
