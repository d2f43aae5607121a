/*
 * Each frame shows the shared pickup points, mirrored into iysScoreIs, plus this component's
 * levelScore.
 */
using UnityEngine;
using UnityEngine.UI;

public class iysScore : MonoBehaviour
{
    public int levelScore;

    public Text scoreText;

    public static int Is;
	public int iysScoreIs;

    // Update is called once per frame
    void Update()
    {
		iysScoreIs =Is;
		scoreText.text = "Score: \n" + ((iysScoreIs)
		+ levelScore).ToString("0");

	}
}
