/*
 * Each frame, this object turns to face the object named palet1. Once forklift_colliders reports
 * the pallet was hit, it faces the object named finish and tints ok_mesh green.
 */
using UnityEngine;

[System.Serializable]
public class yonScript : MonoBehaviour{
	public GameObject palet;
	public Transform hedefPalet;
	public GameObject finish;
	public Transform hedefFinish;
	private forklift_colliders forklift_colliders;
	public GameObject ok_mesh;
	
	public yonScript()
	{
	}
	
	public virtual void Start () {
		// Find returns null when no object has the name, so both objects must exist at Start.
		palet = GameObject.Find("palet1");
		hedefPalet= palet.transform;
		
		finish= GameObject.Find("finish");
		hedefFinish = finish.transform;
	}
	
	public virtual void Update () {
		if (forklift_colliders.palete_carpti) {																											
			transform.LookAt(hedefFinish);
			ok_mesh.renderer.material.color=Color.green;
			

		
	}
	
	else 
		transform.LookAt(hedefPalet);
	}
}
