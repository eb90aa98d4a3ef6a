/*
 * Marks a trigger zone that the player turns around while drifting. On entry, it gives the shared
 * DriftController this object's transform as the rotation pivot, allows rotation and copies this
 * pivot's turn direction. On exit, it clears the pivot, awards points and asks the
 * EnvironmentBuilder for a new row. Start must find the object tagged "DriftController" before
 * either trigger runs.
 */
using UnityEngine;

public class RotationPivot : MonoBehaviour   
{
    public DriftController driftController;
    public EnvironmentBuilder enviroBuilder;
    /// <summary>
    /// Copied into the controller's clockwise flag each time the player enters.
    /// </summary>
    public bool clockWise; 

    Collider thisCollider;
   

    private void Start()
    {
        thisCollider = GetComponent<Collider>();

        GameObject loadObj = GameObject.FindWithTag("DriftController");
        driftController = loadObj.GetComponent<DriftController>();
        enviroBuilder =loadObj.GetComponent<EnvironmentBuilder>();
    }



    private void Update()
    {
        
    }
    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            driftController.canRotate = true;
            driftController.rotationObject = this.gameObject.transform;
            Debug.Log("entered");
            if (clockWise)
            {
                driftController.clockwise = true;
            }
            else
            {
                driftController.clockwise = false;
            }
            
        }
    }
    private void OnTriggerExit(Collider other)
    {
        if (other.tag == "Player")
        {
            driftController.rotationObject = null;

            if (driftController)
            {
                driftController.AddPoints();
            }

            if (enviroBuilder)
            {
                enviroBuilder.CreateRow();
            }
            // With the collider off, no further trigger events reach this pivot, so it awards
            // points and adds a row once.
            thisCollider.enabled = false;


            Debug.Log("exited");
        }
    }
}
