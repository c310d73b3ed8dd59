/*
 * On a death call, this pushes the body forward, plays the death animation, turns off collision,
 * navigation and the minimap item, then hides the enemy object two seconds later.
 */
using UnityEngine;
using UnityEngine.AI;
public class Death : MonoBehaviour {
    public GameObject enemy;
    bool icon = true;

    public float speed = 50f;
    CapsuleCollider capsule;
    public Rigidbody rig;
    NavMeshAgent nav;
    Animator anim;
    // Use this for initialization
    void Start () {
        anim = GetComponent<Animator>();
        capsule = GetComponent<CapsuleCollider>();
        nav = GetComponent<NavMeshAgent>();
        // The public rig value is replaced here by this object's own Rigidbody, so EDeath relies
        // on Start having run first.
        rig = GetComponent<Rigidbody>();
	}
	
	// Update is called once per frame
	void Update () {
		

	}

    public void EDeath()
    {
        rig.AddForce(Vector3.forward * speed);
        anim.Play("EDEATH");
        capsule.enabled = false;
        GetComponent<bl_MiniMapItem>().DestroyItem(icon);
        Invoke("hideEnemy", 2f);
        nav.enabled = false;
    }
     void hideEnemy () { 
        enemy.SetActive(false);
    }
}
