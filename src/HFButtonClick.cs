/*
 * Each click raises the shared happiness count by one, then takes exactly one branch of an ordered
 * if-else chain: a cap, a scene change, or a one-time status message. The hfsaid flags let each
 * message play only once per component instance.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class HFButtonClick : MonoBehaviour {

	public GameObject textBox;
	public GameObject statusBox;

	public bool hfsaid1;
	public bool hfsaid2;
	public bool hfsaid3;
	public bool hfsaid4;
	public bool hfsaid5;
	public bool hfsaid6;
	public bool hfsaid7;
	public bool hfsaid8;
	public bool hfsaid9;
	public bool hfsaid10;

	public void ClickTheButton()
	{
		HappyYou.HappyYouCount +=1;

		// At 100000 or more the count is pinned at 100001, and this message replays on every
		// click.
		if(HappyYou.HappyYouCount >= 100000){
			HappyYou.HappyYouCount-=1;
			HappyYou.HappyYouCount = 100001;
			statusBox.GetComponent<Text>().text = "You'll be that happy forever :)";
			statusBox.GetComponent<Animation>().Play("StatusAnimation");
		}

		else if(HappyYou.HappyYouCount % 12 == 0)
        {
			// Any multiple of 12 loads the next scene in build order before any message is
			// checked, so counts such as 300 or 1200 change scene instead of showing text.
			SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
		}

        else if(HappyYou.HappyYouCount % 50000 == 0){
			// Milestones run from the largest divisor down, so a value such as 10000 matches the
			// 10000 message rather than the 5000 or 1000 one.
			if(!hfsaid2){
			statusBox.GetComponent<Text>().text = "And you broke the h. scale... ;)";
			statusBox.GetComponent<Animation>().Play("StatusAnimation");
			hfsaid2 = true;
			}
		}

		else if(HappyYou.HappyYouCount % 10000 == 0){
			if(!hfsaid3){
			statusBox.GetComponent<Text>().text = "I have nothing more to say :)";
			statusBox.GetComponent<Animation>().Play("StatusAnimation");
			hfsaid3 = true;
			}
		}

		else if(HappyYou.HappyYouCount % 5000 == 0){
			if(!hfsaid4){
			statusBox.GetComponent<Text>().text = "Happy now? ;)";
			statusBox.GetComponent<Animation>().Play("StatusAnimation");
			hfsaid4 = true;
			}
		}

		else if(HappyYou.HappyYouCount % 1000 == 0){
			if(!hfsaid5){
			statusBox.GetComponent<Text>().text = "Pure happiness";
			statusBox.GetComponent<Animation>().Play("StatusAnimation");
			hfsaid5 = true;
			}
		}

		else if(HappyYou.HappyYouCount % 500 == 0){
			if(!hfsaid6){
			statusBox.GetComponent<Text>().text = "Your happiness is contagious";
			statusBox.GetComponent<Animation>().Play("StatusAnimation");
			hfsaid6 = true;
			}
		}

		else if(HappyYou.HappyYouCount % 200 == 0){
			if(!hfsaid7){
			statusBox.GetComponent<Text>().text = "You are glowing now";
			statusBox.GetComponent<Animation>().Play("StatusAnimation");
			hfsaid7 = true;
			}
		}

		else if(HappyYou.HappyYouCount % 100 == 0){
			if(!hfsaid8){
			statusBox.GetComponent<Text>().text = "That's what I call great happiness";
			statusBox.GetComponent<Animation>().Play("StatusAnimation");
			hfsaid8 = true;
			}
		}

		else if(HappyYou.HappyYouCount >= 50){
			// Any count of 50 or more not caught above lands here, so this message fires at the
			// first such click, for example at 50.
			if(!hfsaid9){
			statusBox.GetComponent<Text>().text = "Now you are really happy";
			statusBox.GetComponent<Animation>().Play("StatusAnimation");
			hfsaid9 = true;
			}
		}

		else if(HappyYou.HappyYouCount == 10){
			// At exactly 10 the message is shown and the next scene loads in the same click; other
			// counts below 50 do nothing unless they are multiples of 12.
			if(!hfsaid10){
			statusBox.GetComponent<Text>().text = "That's a happy start";
			statusBox.GetComponent<Animation>().Play("StatusAnimation");
			hfsaid10 = true;
			SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
			}
		}


	}
}
