/*
 * Each frame this treats an object as down once its Rigidbody is gone; when both enemies are down
 * it hides them after 0.7 seconds and shows the win panel after 2 seconds, otherwise a downed
 * player shows the lose panel after 2 seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public class Check : MonoBehaviour {

    public GameObject enemy1;
    public GameObject enemy2;
    public GameObject panel1;
    public GameObject panel2;
    public GameObject player;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
     if(enemy1.GetComponent<Rigidbody>() == null && enemy2.GetComponent<Rigidbody>() == null)
        {
                Invoke("SAfalse",0.7f);
                Invoke("youWin",2f);
        }
            else if (player.GetComponent<Rigidbody>() == null)
            {
                // This branch is reached only while an enemy still has its Rigidbody, so if all
                // three are down, the result is a win.
                Invoke("youLose",2f);
            }
	}
    void youWin()
    {
        panel1.SetActive(true);
    }
    void youLose()
    {
        panel2.SetActive(true);
    }
    void SAfalse()
    {
        enemy1.SetActive(false);
        enemy2.SetActive(false);
    }
}
