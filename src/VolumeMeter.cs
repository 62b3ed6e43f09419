/*
 * Ties the main camera's audio volume and a scene light to how close a scene object named "Ghost
 * Capsule" is to this object. Start finds the light and player by name, sets the global listener
 * volume to zero and starts the player's audio. Each Update then measures the distance. Within 40
 * units of an active capsule, it fades the camera audio down and caps the light at 2; otherwise it
 * raises both gradually.
 */
using UnityEngine;

public class VolumeMeter : MonoBehaviour {
    public float dist;
    GameObject theLight;
    GameObject thePlayer;

    // Use this for initialization
    public void Start (){
        theLight = GameObject.Find("Light");
        thePlayer = GameObject.Find("Player");
        AudioListener.volume = 0;
        thePlayer.transform.GetComponent<AudioSource>().Play();
    }

    // Update is called once per frame
    public void Update (){

        if ((GameObject.Find("Ghost Capsule") != null)) {
            // When the capsule is not found, dist keeps its last value.
            dist = Vector3.Distance(GameObject.Find("Ghost Capsule").transform.position, transform.position);
        }

        // if ghost is close and he's visible, make player freak out
        if ((GameObject.Find("Ghost Capsule") != null)  &&  (dist <= 40)  &&  (GameObject.Find("Ghost Capsule").activeSelf)) {
            // The step is per frame, so a full fade from 1 to 0 takes 200 frames.
            Camera.main.GetComponent<AudioSource>().volume  =  Camera.main.GetComponent<AudioSource>().volume - 0.005f;
            if (Camera.main.GetComponent<AudioSource>().volume <= 0 ) {
                Camera.main.GetComponent<AudioSource>().volume = 0;
            }
            if (theLight.transform.GetComponent<Light>().intensity >= 2) {
                theLight.transform.GetComponent<Light>().intensity = 2;
            }
        }
        // if ghost is too far or if ghost is not visible
        else {
            if (Camera.main.transform.GetComponent<AudioSource>().volume < 1) {
                Camera.main.GetComponent<AudioSource>().volume = Camera.main.GetComponent<AudioSource>().volume + 0.005f;
            }
            if (theLight.transform.GetComponent<Light>().intensity < 3) {
                theLight.transform.GetComponent<Light>().intensity = theLight.transform.GetComponent<Light>().intensity + 0.005f;
            }
        }
    }
}
