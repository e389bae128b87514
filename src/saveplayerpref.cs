/*
 * Records its object's state. When active, isactiv is 1 and info holds a child Text; when
 * inactive, isactiv is 0 and info holds the object's name.
 */
using UnityEngine;
using UnityEngine.UI;

public class saveplayerpref : MonoBehaviour
{  
    public int isactiv;
    public string info;

	public void savez(){

        if (gameObject.activeSelf)
        {
            isactiv = 1;
            info = gameObject.GetComponentInChildren<UnityEngine.UI.Text>().text;
            
        }
        if (!gameObject.activeSelf)
        {
            isactiv = 0;
            info = gameObject.name;
            
        }
    }   
}
