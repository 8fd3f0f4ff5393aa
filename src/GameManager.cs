/*
 * Spawns a grid of bricks and adds each one to the ball's bricksNum. It then waits for Space to
 * launch the ball. After that, it checks the ball's state every frame to show a lose or win
 * message and pause time.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameManager : MonoBehaviour
{
    public GameObject ball,brick,ui;
    private BallController ballController;
    private bool gamestart;
    private void Start(){
  
        // Time.timeScale persists across scene loads, and showResult sets it to 0, so a restart
        // would stay frozen without this.
        Time.timeScale=1;
        //When the program is loaded, UI is not shown
        ui.SetActive(false);
        ballController=ball.GetComponent<BallController>();
        // Six rows (y 3 to 8) and eight columns (x -14 to 14 in steps of 4) give 48 bricks.
        for(int i=3;i<=8;i++){
            for(int j=-14;j<=14;j+=4){
                Instantiate(brick,new Vector3(j,i,0),Quaternion.identity);
                ballController.bricksNum++;
            }
        }

    }
    private void Update(){
        //Press Space button to launch the ball
        if(gamestart==false && Input.GetKeyDown(KeyCode.Space)){
            gamestart=true;
            ballController.BallLaunch();
        }
        else if(gamestart==true){
            // Loss is checked first, so if both happen in the same frame, the lose message wins.
            if(ballController.die==true){
                showResult("You Lose");
            }
            else if(ballController.bricksNum==0){
                showResult("You Win");
            }
        }
    }
    //Display game result UI
    private void showResult(string resultString){
        ui.transform.GetChild(1).gameObject.GetComponent<Text>().text=resultString;
        ui.SetActive(true);
        Time.timeScale=0;
        //r button--restart
        if(Input.GetKeyDown("r")){
            SceneManager.LoadScene("GamePlay");
        }
    }
}
