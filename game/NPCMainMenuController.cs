/*
 * Spawns a new copy of the cowNPC prefab at a position a menu animal reports.
 */
using UnityEngine;

public class NPCMainMenuController : MonoBehaviour {

	public GameObject cowNPC;
	
	void Start () {
	}
	
	void Update () {	
	}
	
	void CreateNewCow(Vector3 position) {

		Instantiate(cowNPC, position, Quaternion.identity);
	}
}
