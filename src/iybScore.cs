using UnityEngine;
using UnityEngine.UI;

public class iybScore : MonoBehaviour
{
   

    public Text scoreText;

    /// <summary>
    /// Static, so pickups, end triggers and GameManager share one running total.
    /// </summary>
    public static int Is;
	public int iybScoreIs;

    // Update is called once per frame
    void Update()
    {
		iybScoreIs =Is;
		scoreText.text = "$: \n" + iybScoreIs.ToString("0");

	}
}
