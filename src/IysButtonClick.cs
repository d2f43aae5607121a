/*
 * Each click raises the shared skill count by one plus a tenth of happiness, then takes one branch
 * of an ordered chain: a cap, a jump to another scene, or a one-time message for the highest skill
 * threshold reached. The iyssaid flags limit each message to one showing per component instance.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class IysButtonClick : MonoBehaviour {

	public GameObject textBox;
	public GameObject statusBox;

	public bool iyssaid1;
	public bool iyssaid2;
	public bool iyssaid3;
	public bool iyssaid4;
	public bool iyssaid5;
	public bool iyssaid6;
	public bool iyssaid7;
	public bool iyssaid8;
	public bool iyssaid9;

	public void ClickTheButton()
	{
		ImprovedYou.ImprovedYouCount +=1;

		// Integer division: happiness 25 adds 2, so skill 8 becomes 11 after a click.
		ImprovedYou.ImprovedYouCount += HappyYou.HappyYouCount / 10;

		// At 1000000 or more the skill count is pinned at 1000001, and the cap message repeats on
		// each click.
		if(ImprovedYou.ImprovedYouCount >= 1000000){
			ImprovedYou.ImprovedYouCount-=1;
			ImprovedYou.ImprovedYouCount -= HappyYou.HappyYouCount / 10;
			ImprovedYou.ImprovedYouCount = 1000001;
			statusBox.GetComponent<Text>().text = "You can't be more awesome :)";
			statusBox.GetComponent<Animation>().Play("StatusAnimation");
		}

		else if (ImprovedYou.ImprovedYouCount % 5 == 0 && ImprovedYou.ImprovedYouCount > 10)
        {
			// Multiples of 5 above 10 load the scene 16 build indices ahead before any message
			// check, so 11 shows a message but 15 switches scenes.
			SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 16);
		}

		else if (ImprovedYou.ImprovedYouCount >= 500000){
			// Exact thresholds such as 1000 or 5000 are multiples of 5 and so load a scene. Their
			// messages can appear on a click that lands on a non-multiple within the range.
			if(!iyssaid9){
			statusBox.GetComponent<Text>().text = "You're almost the best";
			statusBox.GetComponent<Animation>().Play("StatusAnimation");
			iyssaid9 = true;
			}
		}

		else if(ImprovedYou.ImprovedYouCount >= 100000){
			if(!iyssaid8){
			statusBox.GetComponent<Text>().text = "You've improved masively";
			statusBox.GetComponent<Animation>().Play("StatusAnimation");
			iyssaid8 = true;
			}
		}

		else if(ImprovedYou.ImprovedYouCount >= 50000){
			if(!iyssaid7){
			statusBox.GetComponent<Text>().text = "You are an expert";
			statusBox.GetComponent<Animation>().Play("StatusAnimation");
			iyssaid7 = true;
			}
		}

		else if(ImprovedYou.ImprovedYouCount >= 10000){
			if(!iyssaid6){
			statusBox.GetComponent<Text>().text = "You're becoming an expert";
			statusBox.GetComponent<Animation>().Play("StatusAnimation");
			iyssaid6 = true;
			}
		}

		else if(ImprovedYou.ImprovedYouCount >= 5000){
			if(!iyssaid5){
			statusBox.GetComponent<Text>().text = "You are doing great job";
			statusBox.GetComponent<Animation>().Play("StatusAnimation");
			iyssaid5 = true;
			}
		}

		else if(ImprovedYou.ImprovedYouCount >= 2000){
			if(!iyssaid4){
			statusBox.GetComponent<Text>().text = "You're not a novice anymore";
			statusBox.GetComponent<Animation>().Play("StatusAnimation");
			iyssaid4 = true;
			}
		}

		else if(ImprovedYou.ImprovedYouCount >= 1000){
			if(!iyssaid3){
			statusBox.GetComponent<Text>().text = "Now, that's improvement";
			statusBox.GetComponent<Animation>().Play("StatusAnimation");
			iyssaid3 = true;
			}
		}

		else if (ImprovedYou.ImprovedYouCount >= 100){
			if(!iyssaid2){
			statusBox.GetComponent<Text>().text = "You've improved a lot";
			statusBox.GetComponent<Animation>().Play("StatusAnimation");
			iyssaid2 = true;
			}
		}

		else if (ImprovedYou.ImprovedYouCount >= 10){
			if(!iyssaid1){
			statusBox.GetComponent<Text>().text = "Congrats. You've improved.";
			statusBox.GetComponent<Animation>().Play("StatusAnimation");
			iyssaid1 = true;
			}
		}


	}
}
