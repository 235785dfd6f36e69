/*
 * Holds level and save data as plain serializable fields, where -1 in a next-puzzle field marks it
 * unset.
 */
using UnityEngine;

public class LevelsJSON : MonoBehaviour
{
    /// <summary>
    /// Static, so it is shared by every instance and outlives one deserialized scene.
    /// </summary>
    public static int nextPuzzle = -1;
    public int nextPuzzleShape = -1;
    public int nextPuzzleWalk = -1;
    public int nextPuzzleExpert = -1;
    public PuzzleList puzzles;
    public GameData game;
}

public class PuzzleList
{
    public PuzzleData[] puzzle;
}

public class PuzzleData
{
    public string Name;
}

public class GameData
{
    public Progress[] progress;
}

public class Progress
{
    public bool solved;
    public int moves;
}
