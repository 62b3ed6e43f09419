/*
 * Draws fixed on-screen help text listing the movement, running and extra-animation keys on every
 * GUI pass.
 */
using UnityEngine;

public class GuiTextZombie : MonoBehaviour {
    public void OnGUI(){
        // Print how to control the player
        GUI.Label (new Rect(10,10,300, 20), "Use the WASD keys  to move");
        GUI.Label (new Rect(10,30,300, 20), "Hold 'Shift' to run");
        GUI.Label (new Rect(10,50,300, 20), "Press the keys 1-5 to test extra animations");
    }
}
