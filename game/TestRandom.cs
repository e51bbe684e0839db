using UnityEngine;

public class TestRandom : MonoBehaviour {

	// Use this for initialization
	void Start () {

		int[] num = {1,2,3,4,5,6,7,8,9,10};

		// Gets false on a second Start because the bag name already exists.
		Common.m_ShuffleInt.CreateShuffleBag("RANDOM_ALL_POS", num);

		int newPos = Common.m_ShuffleInt.GetShuffle("RANDOM_ALL_POS");


		for(int i = 0; i <= 100; i++)
		{
			newPos = Common.m_ShuffleInt.GetShuffle("RANDOM_ALL_POS");

			Debug.Log(" getNewPos:  " + newPos);
		}
	}
	

	// Update is called once per frame
	void Update () {
	
	}
}
