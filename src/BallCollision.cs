/*
 * Stores the first Bucket-tagged object this ball touches in a static field for GameController to
 * poll and clear; the flag makes later bucket hits on the same ball be ignored.
 */
using UnityEngine;

public class BallCollision : MonoBehaviour
{
    public static GameObject ballColidedWith;
    public bool ballFirstCollided = false;

    private void OnCollisionEnter2D(Collision2D coll) 
    {
        if (coll.gameObject.tag == "Bucket" && ballFirstCollided == false)
        {
            ballColidedWith = coll.gameObject;

            Debug.Log(coll.gameObject.name);
            ballFirstCollided = true;
        }
}

}
