/*
 * Moves this game object's local position toward FinishPosition by a fixed step each frame, then
 * destroys the object one second after it arrives.
 */
using UnityEngine;
using System.Collections;

public class MovingObject : MonoBehaviour
{
    [SerializeField] private Vector3 finishPosition;
    [SerializeField] private float speed;

    public Vector3 FinishPosition { get { return finishPosition; } set { finishPosition = value; } }
    public float Speed { get { return speed; } set { speed = value; } }

    public IEnumerator Move()
    {
        while (gameObject.transform.localPosition != FinishPosition)
        {
            // MoveTowards stops exactly on the target without overshooting, which lets the loop
            // end. Speed is a distance per frame, not per second, and a zero Speed never arrives.
            gameObject.transform.localPosition = Vector3.MoveTowards(gameObject.transform.localPosition, FinishPosition, Speed);
            yield return null;
        }
        yield return new WaitForSeconds(1);
        Destroy(gameObject);
    }
}
