/*
 * Moves its object each frame at speed times direction, and can move the main camera by the same
 * amount. When looping is on, it recycles child sprites. At Start it gathers the direct children
 * that have a SpriteRenderer, sorted by world x. In Update it moves the leftmost child that is
 * left of the camera and not visible to just past the rightmost child, and moves it to the end of
 * the list.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public class ScrollingScript : MonoBehaviour
{
    /// <summary>
    /// Multiplied component by component with direction. With the defaults (10, 10) and (-1, 0),
    /// the object moves 10 units per second toward -x and does not move in y.
    /// </summary>
    public Vector2 speed = new Vector2(10, 10);
    public Vector2 direction = new Vector2(-1, 0);
    public bool isLinkedToCamera = false;
    public bool isLooping = false;

    /// <summary>
    /// Kept sorted from left to right. It is filled only in Start, and only when isLooping is set
    /// at that time. The looping branch in Update reads it.
    /// </summary>
    List<SpriteRenderer> backgroundPart;

    void Start()
    {
        if (isLooping)
        {
            backgroundPart = new List<SpriteRenderer>();

            for (int i = 0; i < transform.childCount; i++)
            {
                Transform child = transform.GetChild(i);
                SpriteRenderer r = child.GetComponent<SpriteRenderer>();

                if (r != null)
                {
                    backgroundPart.Add(r);
                }
            }

            // Sorting by world x makes the first entry the leftmost piece and the last entry the
            // rightmost piece, which the recycling step depends on.
            backgroundPart = backgroundPart.OrderBy(t => t.transform.position.x).ToList();
        }
    }

    void Update()
    {
        Vector3 movement = new Vector3(speed.x * direction.x, speed.y * direction.y, 0);
        // Scaling by Time.deltaTime makes speed units per second. For example, at 0.02 seconds per
        // frame the defaults give (-0.2, 0, 0).
        movement *= Time.deltaTime;
        transform.Translate(movement);

        if (isLinkedToCamera)
        {
            Camera.main.transform.Translate(movement);
        }

        if (isLooping)
        {
            SpriteRenderer firstChild = backgroundPart.FirstOrDefault();

            if (firstChild != null)
            {
                // Only a piece already left of the camera's x position is a candidate. The
                // visibility check is done only for these pieces.
                if (firstChild.transform.position.x < Camera.main.transform.position.x)
                {
                    if (firstChild.IsVisibleFrom(Camera.main) == false)
                    {
                        SpriteRenderer lastChild = backgroundPart.LastOrDefault();
                        Vector3 lastPosition = lastChild.transform.position;
                        // The width of the last piece comes from its world bounds. For example, a
                        // last piece at x = 10 that is 5 wide sends the first piece to x = 15,
                        // with its own y and z kept.
                        Vector3 lastSize = (lastChild.bounds.max - lastChild.bounds.min);

						firstChild.transform.position = new Vector3(lastPosition.x + lastSize.x, firstChild.transform.position.y,firstChild.transform.position.z);
                        // Moving the piece from the front to the back keeps the list ordered from
                        // left to right, so the next frame tests the new leftmost piece. At most
                        // one piece is recycled each frame.
                        backgroundPart.Remove(firstChild);
                        backgroundPart.Add(firstChild);
                    }
                }
            }
        }
    }
}
