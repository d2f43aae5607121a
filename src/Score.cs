/*
 * Each frame shows the whole z distance plus levelScore, the same sum GameManager awards as
 * happiness.
 */
using UnityEngine;
using UnityEngine.UI;

public class Score : MonoBehaviour
{
    public Transform player;

    public int levelScore;

    public Text scoreText;

    // Update is called once per frame
    void Update()
    {
        scoreText.text = "Score: \n" + (Mathf.FloorToInt(player.position.z) + levelScore).ToString("0");
    }

   

}
