/*
 * Gives two public actions: load the GamePlay scene or quit.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MenuController : MonoBehaviour
{
    public void startGame(){
        SceneManager.LoadScene("GamePlay");//Load next scene
    }
    public void quitGame(){
        Application.Quit();
    }
}
