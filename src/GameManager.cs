/*
 * Awake publishes this instance through the static gm field.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public static GameManager gm;

    public Transform GameplayUI;
    public LevelManager lm;

    void Awake()
    {
        gm = this;
    }
}
