/*
 * Moves the plate sideways with the arrow keys by setting its Rigidbody2D velocity, and stops it
 * when either key is released.
 */
using UnityEngine;

public class PlateController : MonoBehaviour
{
    public int plateSpeed=10;
    private Rigidbody2D rb2D;
    void Start()
    {
        rb2D=GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        if(Input.GetKey("right")){
            rb2D.velocity=Vector2.right*plateSpeed;
        }
        if(Input.GetKey("left")){
            // Left is checked after right, so holding both keys moves the plate left.
            rb2D.velocity=Vector2.left*plateSpeed;
        }
        if(Input.GetKeyUp("right")||Input.GetKeyUp("left")){
            //Change move value to 0
            rb2D.velocity=Vector2.zero;
        }
    }
}
