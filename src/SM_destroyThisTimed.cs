/*
 * Destroys the attached game object destroyTime seconds after Start; Update does nothing.
 */
using UnityEngine;

[System.Serializable]
public class SM_destroyThisTimed : MonoBehaviour
{
	public float destroyTime = 5f;

	public virtual void Start(){
		Destroy (gameObject, destroyTime);
	}

	public virtual void Update(){
		
	}
}
