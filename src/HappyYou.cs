/*
 * Each frame mirrors the static HappyYouCount, which other scripts change, into a field and onto
 * the display's Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class HappyYou : MonoBehaviour
{

	public static int HappyYouCount; 

	public GameObject HappyYouDisplay;

	public int InternalHappyYou;

	// Update is called once per frame
	void Update()
	{

		InternalHappyYou = HappyYouCount;

		HappyYouDisplay.GetComponent<Text>().text = "Your Happiness Level: " + InternalHappyYou;


	}
}
