// Plays the Unity engine's part: sends the player through three corners.
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        GameObject loadObj = new GameObject { tag = "DriftController" };
        DriftController driftController = loadObj.AddComponent<DriftController>();
        EnvironmentBuilder enviroBuilder = loadObj.AddComponent<EnvironmentBuilder>();
        Collider player = new GameObject { tag = "Player" }.AddComponent<Collider>();
        // Only one row exists here, so rows[1] and rows[2] in the loop exist only if messages sent
        // to earlier rows add them; otherwise indexing throws ArgumentOutOfRangeException.
        enviroBuilder.CreateRow();
        for (int i = 0; i < 3; i++)
        {
            GameObject row = enviroBuilder.rows[i];
            // Each row gets Start first, then an enter and an exit with the same player collider.
            row.SendMessage("Start");
            row.SendMessage("OnTriggerEnter", player);
            row.SendMessage("OnTriggerExit", player);
        }
        Debug.Log("points: " + driftController.points);
    }
}
