/*
 * Pauses and resumes play by switching Time.timeScale, the pause panel and global audio together.
 * The restart and menu buttons set normal time before loading a scene, because timeScale is static
 * and is not reset by a scene load.
 */
using UnityEngine;

public class pausescript : MonoBehaviour {

    public GameObject pausegorunum; 

    void Start () {
        // Clears any pause left over from a scene that was loaded while paused.
        Time.timeScale = 1;
        pausegorunum.SetActive (false);
    }
    
    void Update () {
	
	}

    public void pausebuttonopen()
    {
        Time.timeScale = 0;
        pausegorunum.SetActive (true);
        AudioListener.pause = true;
    }

    public void pausebuttonclose()
    {
        Time.timeScale = 1;
        pausegorunum.SetActive(false);
        AudioListener.pause = false;
    }

    public void refreshbutton()
    {
        Time.timeScale = 1;
        pausegorunum.SetActive(false);
        AudioListener.pause = false;
        // Reloads the current scene by its build index.
        Application.LoadLevel(Application.loadedLevel);
    }

    public void menubutonbutton()
    {
        Time.timeScale = 1;
        pausegorunum.SetActive(false);
        Application.LoadLevel("Menu");
        admobint.reklamac = true;
    }

}
