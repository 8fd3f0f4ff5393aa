/*
 * Keeps the ball parked just above the plate until it is launched, then rescales its velocity
 * every frame to a fixed speed and reacts to what it hits. Bricks are destroyed and counted down,
 * the plate adds part of its own velocity, and the bottom sets die. GameManager reads die and
 * bricksNum to decide the result.
 */
using UnityEngine;


public class BallController : MonoBehaviour
{
    public int speed=10;
    public GameObject plate;
    public bool die;
    public int bricksNum;
    private Rigidbody2D rb2D,plateRb2D;
    private bool followPlate;
    private void Start(){
        plateRb2D = plate.GetComponent<Rigidbody2D>();
        rb2D=GetComponent<Rigidbody2D>();
        followPlate=true;
        die=false;
    }
    
    private void Update(){
        if(followPlate)
            transform.position=plate.transform.position+Vector3.up*0.5f;
        else{
            //Always speed is the same
            rb2D.velocity=rb2D.velocity.normalized*speed;
            //Auto hit--in case the ball moves straight sideways
            if(rb2D.velocity.y==0){
                // This makes y equal -1, so the next frame's normalization keeps a downward part
                // instead of a purely horizontal path.
                rb2D.velocity+=Vector2.down;
            }
        }
    }

    public void BallLaunch(){
        followPlate=false;
        // The launch starts diagonally at (1,1). Update then scales it to length speed, about
        // (7.07, 7.07) for speed 10.
        rb2D.velocity=Vector2.one;
    }
    //Collision detection
    private void OnCollisionEnter2D(Collision2D other){
        if(other.gameObject.CompareTag("brick")){
            Destroy(other.gameObject);
            bricksNum--;
        }//Detect the plate and the ball is collided
        else if(other.gameObject.CompareTag("plate")){
            // With the plate moving right at 10, this adds 5 to x before Update brings the length
            // back to speed.
            rb2D.velocity+=plateRb2D.velocity*0.5f;
        }
        else if(other.gameObject.CompareTag("botton")){
            die=true;
        }
    }
}
