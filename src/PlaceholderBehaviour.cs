using UnityEngine;

/// <summary>
/// Behaviour with no logic, so attaching it adds nothing beyond the engine calling its empty
/// methods.
/// </summary>
public class PlaceholderBehaviour : MonoBehaviour {

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
