/*
 * Handles quick-action strings: ".share" calls the game manager's share, and ".resume" reopens a
 * puzzle only while the main UI is active. Resume tries the pending puzzle fields in a fixed
 * order, then falls back to scanning for the first unsolved puzzle.
 */
using UnityEngine;

public class InterfaceFor3DTouch : MonoBehaviour
{
    public GameManager GM;
    public LevelsJSON LJ;
    public GameObject MainUI;
    public Puzzle puzz;


    void ExecuteQuickAction(string para)
    {
        if (para == ".share")
        {
            GM.MyShare();
        }

        else if (para==".resume")
        {
            if (MainUI.activeSelf)
            {
                //resume the most important path
                if (LevelsJSON.nextPuzzle != -1)
                {
                    puzz.SetupPuzzle(LevelsJSON.nextPuzzle);
                }
                else if (LJ.nextPuzzleShape != -1)
                {
                    puzz.SetupPuzzle(LJ.nextPuzzleShape);
                }
                else if (LJ.nextPuzzleWalk != -1)
                {
                    puzz.SetupPuzzle(LJ.nextPuzzleWalk);
                }
                else if (LJ.nextPuzzleExpert != -1)
                {
                    puzz.SetupPuzzle(LJ.nextPuzzleExpert);
                }
                else 
                {
                    int puzSolved = 0;
                    int firstUnres = 0;
                    for (int i = 0; i < LJ.puzzles.puzzle.Length; ++i)
                    {
                        // Names are parsed as 1-based numbers, so "3" reads progress[2]; a
                        // non-numeric name throws.
                        int index = int.Parse(LJ.puzzles.puzzle[i].Name)-1;
                        // A puzzle counts as solved only if it also records more than zero moves.
                        if (LJ.game.progress[index].solved && LJ.game.progress[index].moves > 0)
                        {
                            ++puzSolved;
                        }
                        else
                        {
                            firstUnres = i;
                            break;
                        }
                    }
                    // This passes the list position, not the parsed index, and opens position 0
                    // when all puzzles are solved.
                    puzz.SetupPuzzle(firstUnres);

                }


            }
        }


    }
}
