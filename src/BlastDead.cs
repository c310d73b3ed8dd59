using UnityEngine;

public class BlastDead : MonoBehaviour
{

    public Animator anim;
    public GameObject enemy;
    // Start is called before the first frame update
    void Start()
    {
        // Replaces any Animator assigned in the Inspector.
        anim = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Boss" || other.gameObject.tag == "gola")
        {
            Debug.Log("Blast");
            anim.Play("EDEATH");
            // Invoke finds dead by name string, so renaming it breaks the hide.
            Invoke("dead", 5f);
        }

    }

    private void dead()
    {
        enemy.SetActive(false);
    }
}
