using UnityEngine;

public class HandleMovement : MonoBehaviour
{
    public static HandleMovement instnceMove;

    public bool Play;

    void Awake()
    {
        instnceMove = this;
    }

    void Update()
    {
        if (Play)
        {
            transform.Translate(0, CameraMovement.instanceCam.speed * Time.deltaTime, 0);
        }
    }
}
