/*
 * Records which puzzle index is loaded, staying -1 until SetupPuzzle runs.
 */
using UnityEngine;

public class Puzzle : MonoBehaviour
{
    public int current = -1;

    public void SetupPuzzle(int index)
    {
        current = index;
    }
}
