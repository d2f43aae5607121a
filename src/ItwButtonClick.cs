/*
 * Each click grows the shared happy-people total from the other three counters, then shows at most
 * one status message, chosen by the highest threshold reached. Thresholds run in descending order
 * so only the top one matches, and each itwsaid flag limits its message to one showing per
 * component instance.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ItwButtonClick : MonoBehaviour
{

    public GameObject textBox;
    public GameObject statusBox;

    public bool itwsaid1;
    public bool itwsaid2;
    public bool itwsaid3;
    public bool itwsaid4;
    public bool itwsaid5;
    public bool itwsaid6;
    public bool itwsaid7;
    public bool itwsaid8;
    public bool itwsaid9;



    public void ClickTheButton()
    {

        // A click adds 1, plus all of happiness, plus a hundredth of net worth, plus a tenth of
        // skill, using integer division. For example, happiness 50, worth 250 and skill 35 add
        // 1+50+2+3 = 56.
        HappyPeople.HappyPeopleCount += 1;
        HappyPeople.HappyPeopleCount += HappyYou.HappyYouCount;
        HappyPeople.HappyPeopleCount += ImprovedBusiness.ImprovedBusinessCount / 100;
        HappyPeople.HappyPeopleCount += ImprovedYou.ImprovedYouCount / 10;

        // The cap check runs after adding, so the total can pass 7000000000 by one click's gain
        // before it is pinned at 8000000000. The cap message then replays on every later click.
        if (HappyPeople.HappyPeopleCount >= 7000000000)
        {
            HappyPeople.HappyPeopleCount -= 1;

            HappyPeople.HappyPeopleCount -= HappyYou.HappyYouCount;
            HappyPeople.HappyPeopleCount -= ImprovedBusiness.ImprovedBusinessCount / 100;
            HappyPeople.HappyPeopleCount -= ImprovedYou.ImprovedYouCount / 10;

            HappyPeople.HappyPeopleCount = 8000000000;

            statusBox.GetComponent<Text>().text = "The world is as happy as can be :)";
            statusBox.GetComponent<Animation>().Play("StatusAnimation");
        }

		else if(HappyPeople.HappyPeopleCount >= 1000000000)
		{
			// Once 1000000000 is passed, lower messages never show, even ones skipped when a
			// single click jumped past several thresholds.
			if (!itwsaid9)
			{
				statusBox.GetComponent<Text>().text = "Almost everybody is happy :)";
				statusBox.GetComponent<Animation>().Play("StatusAnimation");
				itwsaid9 = true;
			}
		}

		else if (HappyPeople.HappyPeopleCount >= 100000000)
		{
			if (!itwsaid8)
			{
				statusBox.GetComponent<Text>().text = "You really are helping people :)";
				statusBox.GetComponent<Animation>().Play("StatusAnimation");
				itwsaid8 = true;
			}
		}

		else if (HappyPeople.HappyPeopleCount >= 10000000)
		{
			if (!itwsaid7)
			{
				statusBox.GetComponent<Text>().text = "So many people happy now :)";
				statusBox.GetComponent<Animation>().Play("StatusAnimation");
				itwsaid7 = true;
			}
		}

		else if (HappyPeople.HappyPeopleCount >= 1000000)
		{
			if (!itwsaid6)
			{
				statusBox.GetComponent<Text>().text = "You make this world better :)";
				statusBox.GetComponent<Animation>().Play("StatusAnimation");
				itwsaid6 = true;
			}
		}

		else if (HappyPeople.HappyPeopleCount >= 100000)
		{
			if (!itwsaid5)
			{
				statusBox.GetComponent<Text>().text = "You are doing great job :)";
				statusBox.GetComponent<Animation>().Play("StatusAnimation");
				itwsaid5 = true;
			}
		}

		else if (HappyPeople.HappyPeopleCount >= 10000)
		{
			if (!itwsaid4)
			{
				statusBox.GetComponent<Text>().text = "10.000+ happy people :)";
				statusBox.GetComponent<Animation>().Play("StatusAnimation");
				itwsaid4 = true;
			}
		}

		else if (HappyPeople.HappyPeopleCount >= 1000)
		{
			if (!itwsaid3)
			{
				statusBox.GetComponent<Text>().text = "Now there is > 1000 :)";
				statusBox.GetComponent<Animation>().Play("StatusAnimation");
				itwsaid3 = true;
			}
		}

		else if (HappyPeople.HappyPeopleCount >= 100)
		{
			if (!itwsaid2)
			{
				statusBox.GetComponent<Text>().text = "100+ people are smiling :)";
				statusBox.GetComponent<Animation>().Play("StatusAnimation");
				itwsaid2 = true;
			}
		}

		else if (HappyPeople.HappyPeopleCount >= 10)
		{
			// Below 10 no branch matches, and the click only adds to the total.
			if (!itwsaid1)
			{
				statusBox.GetComponent<Text>().text = "You've made 10+ people happy :)";
				statusBox.GetComponent<Animation>().Play("StatusAnimation");
				itwsaid1 = true;
			}
		}

	}
}
