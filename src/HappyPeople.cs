/*
 * Each frame copies the static, scene-independent HappyPeopleCount into a public field and writes
 * it to the display's Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class HappyPeople : MonoBehaviour
{

	public static long HappyPeopleCount;

	public GameObject HappyPeopleDisplay;

	public long InternalHappyPeople;

	// Update is called once per frame
	void Update()
	{

		InternalHappyPeople = HappyPeopleCount;

		HappyPeopleDisplay.GetComponent<Text>().text = "Happy People: " + InternalHappyPeople;


	}
}
