/*
 * Lets the player rename a target object from an input field, and copies its current name onto a
 * button label every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class RenameController : MonoBehaviour {
    public GameObject TargetObject;
    public Button mybutton;
    public InputField ifield;

	void Start () {

	}

    public void Onclc()
    {
        TargetObject.gameObject.name = ifield.text;
    }
	
	// Update is called once per frame
	void Update () {


        mybutton.GetComponentInChildren<Text>().text = TargetObject.gameObject.name;

    }
}
