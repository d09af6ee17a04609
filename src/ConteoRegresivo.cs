/*
 * Counts down once per second, shows mm:ss in this object's TextMesh, and loads the losing level
 * at zero.
 */
using UnityEngine;

public class ConteoRegresivo : MonoBehaviour {

	public int tiempoInicial;
	public float guiTime;
	public int minutes;
	public int seconds;
	
	public void  Start (){
		InvokeRepeating("RestarTiempo", 1, 1);
	}	
	
	public void RestarTiempo  (){
		// The value shown is taken before the decrement, so 90 shows 01:30 and leaves 89.
		guiTime = tiempoInicial--;
		minutes = (int) (guiTime / 60);
		seconds = (int) (guiTime % 60);
		
		gameObject.GetComponent<TextMesh>().text = string.Format ("{0:00}:{1:00}", minutes, seconds);
		
		if (minutes <= 0 && seconds <= 0) {
			minutes = 0;
			seconds = 0;
			Parar ();
		}
	}
	
	public void Parar  (){
		CancelInvoke ("RestarTiempo");
		Application.LoadLevel ("NivelPerder");
	}
}
