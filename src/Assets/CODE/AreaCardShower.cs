/*
 * Each frame, reads GlobalX.PlayArea, picks the matching area name, and shows it on the name tag
 * along with the CardFace sprite at that index.
 */
using UnityEngine;
using UnityEngine.UI;

public class AreaCardShower : MonoBehaviour {

	public Sprite[] CardFace;
	public Image CardImg;
	public Text TxtNameTag;
	string NameMe;

	void Start () 
	{
		CardImg = CardImg.GetComponent<Image>();
		TxtNameTag = TxtNameTag.GetComponent<Text>();
	}
    void Update()
    {
		ShowProperArea();

	}

	void ShowProperArea()
	{
		// Any value outside 0 to 4 is written back to GlobalX as 0, so the sprite index below is
		// always 0 to 4.
		if(GlobalX.PlayArea==0)
		{NameMe = "Water Woods";}
		else if(GlobalX.PlayArea==1)
		{NameMe = "Sunny Sands";}
		else if(GlobalX.PlayArea==2)
		{NameMe = "Byte City";}
		else if(GlobalX.PlayArea==3)
		{NameMe = "Rainbow Hills";}
		else if(GlobalX.PlayArea==4)
		{NameMe = "Mt. Scooter";}
		else 
		{GlobalX.PlayArea=0; NameMe = "Water Woods";}
		
		CardImg.GetComponent<Image>().sprite = CardFace[GlobalX.PlayArea];  
		TxtNameTag.text = NameMe;
	}
   
}
