/*
 * Each click raises the shared net worth by one plus a tenth of the skill count, then takes
 * exactly one branch: a cap, a jump to another scene, or a one-time message for the highest worth
 * threshold reached. Messages are gated by iybsaid flags per component instance. iybsaid1 is
 * shared by two branches, so that message appears only once either way.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class IybButtonClick : MonoBehaviour {

	public GameObject textBox;
	public GameObject statusBox;

	public bool iybsaid1;
	public bool iybsaid2;
	public bool iybsaid3;
	public bool iybsaid4;
	public bool iybsaid5;
	public bool iybsaid6;
	public bool iybsaid7;
	public bool iybsaid8;
	public bool iybsaid9;
	public bool iybsaid10;
	public bool iybsaid11;
	public bool iybsaid12;

	public void ClickTheButton()
	{
		ImprovedBusiness.ImprovedBusinessCount +=1;

		// Integer division drops the remainder: skill 27 adds 2, while skill 9 adds nothing.
		ImprovedBusiness.ImprovedBusinessCount += ImprovedYou.ImprovedYouCount / 10;

		// At 1000000000000 or more the worth is pinned at 1000000000001, and the cap message
		// replays on each click.
		if(ImprovedBusiness.ImprovedBusinessCount >= 1000000000000){
			ImprovedBusiness.ImprovedBusinessCount-=1;
			ImprovedBusiness.ImprovedBusinessCount -= ImprovedYou.ImprovedYouCount / 10;
			ImprovedBusiness.ImprovedBusinessCount = 1000000000001;
			statusBox.GetComponent<Text>().text = "You've reached the sky :)";
			statusBox.GetComponent<Animation>().Play("StatusAnimation");

        }
		else if (ImprovedBusiness.ImprovedBusinessCount % 5 == 0 && ImprovedBusiness.ImprovedBusinessCount > 10)
        {
			// Any multiple of 5 above 10 loads the scene 27 build indices ahead, ahead of every
			// message. Worth 14 with skill 0 becomes 15 and loads it, while worth 14 with skill 10
			// becomes 16 and falls through to the messages.
			SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 27);
		}

        else if(ImprovedBusiness.ImprovedBusinessCount >= 900000000000){
			// Message branches are reached only when the worth is not a multiple of 5, or is 10 or
			// less. So a threshold value such as 1000 never shows text itself, but a later
			// non-multiple such as 1001 does.
			if(!iybsaid12){
			statusBox.GetComponent<Text>().text = "You're the richest :)";
			statusBox.GetComponent<Animation>().Play("StatusAnimation");
			iybsaid12 = true;
			}
		}

		else if (ImprovedBusiness.ImprovedBusinessCount >= 100000000000){
			if(!iybsaid11){
			statusBox.GetComponent<Text>().text = "You're almost there ;)";
			statusBox.GetComponent<Animation>().Play("StatusAnimation");
			iybsaid11 = true;
			}
		}

		else if (ImprovedBusiness.ImprovedBusinessCount >= 10000000000){
			if(!iybsaid10){
			statusBox.GetComponent<Text>().text = "And you are in TOP100 :)";
			statusBox.GetComponent<Animation>().Play("StatusAnimation");
			iybsaid10 = true;
			}
		}

		else if (ImprovedBusiness.ImprovedBusinessCount >= 1000000000){
			if(!iybsaid9){
			statusBox.GetComponent<Text>().text = "So... 3, club. Congrats :)";
			statusBox.GetComponent<Animation>().Play("StatusAnimation");
			iybsaid9 = true;
			}
		}

		else if(ImprovedBusiness.ImprovedBusinessCount >= 100000000){
			if(!iybsaid8){
			statusBox.GetComponent<Text>().text = "You can buy a bigger plane :)";
			statusBox.GetComponent<Animation>().Play("StatusAnimation");
			iybsaid8 = true;
			}
		}

		else if(ImprovedBusiness.ImprovedBusinessCount >= 10000000){
			if(!iybsaid7){
			statusBox.GetComponent<Text>().text = "You can buy a plane now :)";
			statusBox.GetComponent<Animation>().Play("StatusAnimation");
			iybsaid7 = true;
			}
		}

		else if(ImprovedBusiness.ImprovedBusinessCount >= 1000000){
			if(!iybsaid6){
			statusBox.GetComponent<Text>().text = "Congratullations, millionaire :)";
			statusBox.GetComponent<Animation>().Play("StatusAnimation");
			iybsaid6 = true;
			}
		}

		else if (ImprovedBusiness.ImprovedBusinessCount >= 100000){
			if(!iybsaid5){
			statusBox.GetComponent<Text>().text = "Now you have some money :)";
			statusBox.GetComponent<Animation>().Play("StatusAnimation");
			iybsaid5 = true;
			}
		}

		else if (ImprovedBusiness.ImprovedBusinessCount >= 10000){
			if(!iybsaid4){
			statusBox.GetComponent<Text>().text = "You become a player :)";
			statusBox.GetComponent<Animation>().Play("StatusAnimation");
			iybsaid4 = true;
			}
		}

		else if (ImprovedBusiness.ImprovedBusinessCount >= 1000){
			if(!iybsaid3){
			statusBox.GetComponent<Text>().text = "I see improvement.";
			statusBox.GetComponent<Animation>().Play("StatusAnimation");
			iybsaid3 = true;
			}
		}

		else if (ImprovedBusiness.ImprovedBusinessCount >= 100){
			if(!iybsaid2){
			statusBox.GetComponent<Text>().text = "You can buy a game now ;)";
			statusBox.GetComponent<Animation>().Play("StatusAnimation");
			iybsaid2 = true;
			}
		}

		else if (ImprovedBusiness.ImprovedBusinessCount > 10){
			if(!iybsaid1){
			statusBox.GetComponent<Text>().text = "Congrats. You've earned money.";
			statusBox.GetComponent<Animation>().Play("StatusAnimation");
			iybsaid1 = true;
		    }
        }

		else if (ImprovedBusiness.ImprovedBusinessCount == 10){
			// Exactly 10 is a multiple of 5 but not above 10, so it skips the scene jump and lands
			// here.
			if(!iybsaid1){
			statusBox.GetComponent<Text>().text = "Congrats. You've earned money.";
			statusBox.GetComponent<Animation>().Play("StatusAnimation");
			iybsaid1 = true;
			}
		}


	}
}
