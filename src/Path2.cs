/*
 * Gives the count and world positions of its waypoint transforms, and draws red lines between
 * consecutive points while isDebug is set.
 */
using UnityEngine;

public class Path2 : MonoBehaviour {

	public Transform[] pointA;
	public bool isDebug = true;
	public float Radius = 2f;

	public float Length{
		get{
			return pointA.Length;
		}
	}
	
	public Vector3 GetPoint(int index){
		return pointA[index].transform.position;
	}

	void OnDrawGizmos (){
		if(!isDebug) return;
		for(int i=0;i < pointA.Length;i++){
			// The last point is not joined back to the first.
			if(i+1 < pointA.Length)	Debug.DrawLine(pointA[i].transform.position,pointA[i+1].transform.position, Color.red);		
		}
	}
}
