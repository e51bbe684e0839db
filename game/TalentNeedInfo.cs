using UnityEngine;

/// <summary>
/// Drives the panel listing what an animal needs before it unlocks. Dog has no entry, so the
/// indices run one lower than in TalentNPCInfo: Bird=0 through Elephant=9.
/// </summary>
public class TalentNeedInfo : MonoBehaviour
{
	public GameObject[] needInfo;
	
	public int numbNeed;
	public SpriteText[] birdNeed;
	public SpriteText[] hedgehogNeed;
	public SpriteText[] turtleNeed;
	public SpriteText[] wolfNeed;
	public SpriteText[] rhinoNeed;
	public SpriteText[] cowNeed;
	public SpriteText[] lionNeed;
	public SpriteText[] bearNeed;
	public SpriteText[] skunkNeed;
	public SpriteText[] elephantNeed;
	public GameObject[] needName;
	
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
	
	public void DisplayNeedInfo(string animalName)
	{
		switch (animalName)
		{
		case ("Bird"):
			numbNeed = 0;
			HideOthers(numbNeed);
			
			// Label 1 holds the requirement count. Elephant needs 5 and every other animal needs
			// 3.
			birdNeed[1].Text = "3";
			break;
		case ("Hedgehog"):
			numbNeed = 1;
			HideOthers(numbNeed);
			
			hedgehogNeed[1].Text = "3";
			break;
		case ("Turtle"):
			numbNeed = 2;
			HideOthers(numbNeed);
			
			turtleNeed[1].Text = "3";
			break;
		case ("Wolf"):
			numbNeed = 3;
			HideOthers(numbNeed);
			
			wolfNeed[1].Text = "3";
			break;
		case ("Rhino"):
			numbNeed = 4;
			HideOthers(numbNeed);
			
			rhinoNeed[1].Text = "3";
			break;
		case ("Cow"):
			numbNeed = 5;
			HideOthers(numbNeed);
			
			cowNeed[1].Text = "3";
			break;
		case ("Lion"):
			numbNeed = 6;
			HideOthers(numbNeed);
			
			lionNeed[1].Text = "3";
			break;
		case ("Bear"):
			numbNeed = 7;
			HideOthers(numbNeed);
			
			bearNeed[1].Text = "3";
			break;
		case ("Skunk"):
			numbNeed = 8;
			HideOthers(numbNeed);
			
			skunkNeed[1].Text = "3";
			break;
		case ("Elephant"):
			numbNeed = 9;
			HideOthers(numbNeed);
			
			elephantNeed[1].Text = "5";
			break;
		}
	}
	
	/// <summary>
	/// Shows one requirement group out of ten and sets the matching name labels. needInfo needs 10
	/// entries.
	/// </summary>
	public void HideOthers(int showIndex)
	{
		for(int i=0;i<10;i++)
		{
			if (i != showIndex)
			{
				needInfo[i].SetActiveRecursively(false);
			}
			else if (i == showIndex)
			{
				needInfo[i].SetActiveRecursively(true);
			}
		}
		
		for(int i=0;i<12;i++)
		{
			// The hide call comes first in each pass. For Elephant, the three name labels are then
			// switched back on in the same pass. Because of this order, labels 9, 10 and 11 end up
			// visible even on the passes that hide them. The loop covers every label up to 11,
			// so each one is hidden for the other animals.
			needName[i].SetActiveRecursively(false);
			// Elephant is the only animal whose name spans three labels, 9, 10 and 11, so needName
			// is expected to reach index 11 in that case.
			if (showIndex == 9)
			{
				needName[9].SetActiveRecursively(true);
				needName[10].SetActiveRecursively(true);
				needName[11].SetActiveRecursively(true);
			}
			else if (i == showIndex)
			{
				needName[i].SetActiveRecursively(true);
			}
		}
	}
}
