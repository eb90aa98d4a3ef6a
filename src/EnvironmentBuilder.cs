/*
 * Each CreateRow call appends one new row with a Collider and a RotationPivot, so rows indices
 * follow creation order.
 */
using System.Collections.Generic;
using UnityEngine;

public class EnvironmentBuilder : MonoBehaviour
{
    public List<GameObject> rows = new();

    public void CreateRow()
    {
        GameObject row = new GameObject();
        row.AddComponent<Collider>();
        row.AddComponent<RotationPivot>();
        rows.Add(row);
    }
}
