/*
 * On start, asks Unity to load the GamePlay scene, then yields one frame.
 */
using UnityEngine;
using System.Collections;

public class LoadingScript : MonoBehaviour {
	IEnumerator Start() {
        Application.LoadLevel("GamePlay");
        yield return 0;
    }
}
