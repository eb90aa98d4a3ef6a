/*
 * Runs Program.Main and checks for three points, then sends Start and a player entry to the fourth
 * row and expects its transform as the rotation object.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using UnityEngine;

[TestClass]
public class RotationPivotTests
{
    [TestMethod]
    public void CornersScoreAndHandOverTheNextRow()
    {
        Program.Main();
        // FindWithTag returns the newest match, so this is the object Main just made.
        GameObject loadObj = GameObject.FindWithTag("DriftController");
        DriftController driftController = loadObj.GetComponent<DriftController>();
        Assert.AreEqual(3, driftController.points);
        GameObject row = loadObj.GetComponent<EnvironmentBuilder>().rows[3];
        row.SendMessage("Start");
        row.SendMessage("OnTriggerEnter", new GameObject { tag = "Player" }.AddComponent<Collider>());
        Assert.AreSame(row.transform, driftController.rotationObject);
    }
}
