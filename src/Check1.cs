using UnityEngine;
using UnityEngine.UI;

public class Check1 : MonoBehaviour
{

    public GameObject enemy1;
    public GameObject enemy2;
    public GameObject enemy3;
    public GameObject panel1;
    public GameObject panel2;
    public GameObject player;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // An object counts as down when its Rigidbody is gone.
        if (enemy1.GetComponent<Rigidbody>() == null)
        {
            enemy1.SetActive(false);

        }
        if (enemy2.GetComponent<Rigidbody>() == null)
        {
            enemy2.SetActive(false);
        }
        if (enemy3.GetComponent<Rigidbody>() == null)
        {
            enemy3.SetActive(false);
        }
        if (player.GetComponent<Rigidbody>() == null)
        {
            player.SetActive(false);
            Invoke("youLose", 2f);
        }
        // The win check runs apart from the checks above and uses active state, so any way an enemy
        // gets hidden counts.
        if (!enemy1.activeInHierarchy && !enemy2.activeInHierarchy && !enemy3.activeInHierarchy){
            Invoke("youWin", 2f);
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
        enemy3.SetActive(false);
    }
}
