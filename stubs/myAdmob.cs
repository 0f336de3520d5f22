// Stand-in for the ad service: it shows no ad, it only prints where one would show.
using UnityEngine;

public class myAdmob : MonoBehaviour
{
    public void Show()
    {
        print("ad");
    }
}
