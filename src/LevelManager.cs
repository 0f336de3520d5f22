/*
 * Each SpawnLevel copies level levelHeight above the previous copy; with 10, at 10, 20, 30.
 */
using UnityEngine;

public class LevelManager : MonoBehaviour
{
    public GameObject level;
    public float levelHeight = 10;
    float height;

    public void SpawnLevel()
    {
        height += levelHeight;
        Instantiate(level, new Vector3(0, height, 0), Quaternion.identity);
    }
}
