/*
 * Each frame copies the static ImprovedYouCount into a field and writes it to the display's Text
 * as the skill level.
 */
using UnityEngine;
using UnityEngine.UI;

public class ImprovedYou : MonoBehaviour
{

	public static int ImprovedYouCount;

	public GameObject ImprovedYouDisplay;

	public int InternalImprovedYou;

	// Update is called once per frame
	void Update()
	{

		InternalImprovedYou = ImprovedYouCount;

		ImprovedYouDisplay.GetComponent<Text>().text = "Your Skill Level: " + InternalImprovedYou;


	}
}
