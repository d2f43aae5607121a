/*
 * Each frame mirrors the static ImprovedBusinessCount into a field and shows it as net worth with
 * a trailing dollar sign.
 */
using UnityEngine;
using UnityEngine.UI;

public class ImprovedBusiness : MonoBehaviour
{

	public static long ImprovedBusinessCount;

	public GameObject ImprovedBusinessDisplay;

	public long InternalImprovedBusiness;

	// Update is called once per frame
	void Update()
	{

		InternalImprovedBusiness = ImprovedBusinessCount;

		ImprovedBusinessDisplay.GetComponent<Text>().text = "Your Net Worth: " + InternalImprovedBusiness + "$";


	}
}
