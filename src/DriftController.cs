/*
 * Holds rotation settings and a score that AddPoints raises by one per call.
 */
using UnityEngine;

public class DriftController : MonoBehaviour
{
    public bool canRotate;
    public Transform rotationObject;
    public bool clockwise;
    public int points;

    public void AddPoints()
    {
        points++;
    }
}
