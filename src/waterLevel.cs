using UnityEngine;

/// <summary>
/// Removes anything tagged "dropable" that enters the water and leaves a splash there instead.
/// </summary>
public class waterLevel : MonoBehaviour 
{
	public GameObject waterSplash;

	void Start () 
	{
	}
	
	void Update () 
	{
	}

	void OnTriggerEnter(Collider other) {
        // check the collider ...
        if (other.gameObject.tag == "dropable")
        {
	        //spawn water splash and random in Z position
        	Instantiate(waterSplash,(other.gameObject.transform.position + new Vector3(0,0, Random.Range(-0.6f,0.6f))), Quaternion.Euler(0,180,0));
        	Destroy(other.gameObject);
        
        }
    }
}
