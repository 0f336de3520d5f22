/*
 * Runs the player balloon. Touching an obstacle-tagged trigger ends the run. Touching a level-end
 * trigger adds a point, spawns the next level and shows a rainbow for 0.3 seconds. Each frame the
 * best score is saved to PlayerPrefs under "high" and displayed. Leaving the camera view freezes
 * time.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Balloon : MonoBehaviour
{
    private Text ScoreText;

    public Text Highscore;
    int scorer;

    public GameObject newScore, panelGameover;

    public GameObject rainBow;

    public AudioClip clip1,clip2;
    AudioSource aud;

    public CircleCollider2D collide1, collide2;

    Animator anim;
    Rigidbody2D rb;

    myAdmob ads;
    
    void Start()
    {
        Time.timeScale = 1;
        aud = GetComponent<AudioSource>();
        anim = GetComponent<Animator>();
        rb = GetComponent<Rigidbody2D>();

        ScoreText = GameManager.gm.GameplayUI.Find("ScorePlaceholder").Find("Score").GetComponent<Text>();
        ads = GetComponent<myAdmob>();

    }
    void Update()
    {
        // This branch runs once per point beyond the stored best, because saving makes the stored
        // value equal scorer.
        if (PlayerPrefs.GetInt("high", 0) < scorer)
        {
            newScore.SetActive(true);
            PlayerPrefs.SetInt("high", scorer);
            Highscore.text = string.Empty + scorer;
        }

        Highscore.text = string.Empty + PlayerPrefs.GetInt("high", scorer);
    }
    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Obstacle")
        {
            print("GAME OVER!");
            // Disabling both colliders stops any further trigger, including another obstacle, from
            // reaching this handler after the run ends.
            collide1.enabled = false;
            collide2.enabled = false;
            ads.Show();
            GameOver();
        }
        else if (other.tag == "LevelEnd")
        {
            // Clearing the tag stops a repeated overlap with the same marker from scoring or
            // spawning twice.
            other.tag = "Untagged";
            GameManager.gm.lm.SpawnLevel();
            scorer++;
            ScoreText.text = string.Empty + scorer;
            aud.PlayOneShot(clip2, 1);

            rainBow.SetActive(true);
            StartCoroutine(rainbowLoop());
        }

    }

    IEnumerator rainbowLoop()
    {
        yield return new WaitForSeconds(0.3f);
        rainBow.SetActive(false);
    }

    //----Script Reload Scene

    public void onReplay()
    {
        SceneManager.LoadScene("Gameplay");
    }

    void GameOver()
    {
        anim.SetTrigger("die");
        aud.PlayOneShot(clip1, 1);
        panelGameover.SetActive(true);
        CameraMovement.instanceCam.speedCam = false;
        HandleMovement.instanceMove.Play = false;
        StartCoroutine(spriteFalse());
        

    }

    IEnumerator spriteFalse()
    {
        yield return new WaitForSeconds(.4f);
        // A light gravity scale makes the balloon sink slowly after the die animation starts.
        rb.gravityScale = 0.2f;
    }

    private void OnBecameInvisible()
    {
        // Time stays frozen until Start sets timeScale back to 1 on the next scene load.
        Time.timeScale =0;
    }
    
}
