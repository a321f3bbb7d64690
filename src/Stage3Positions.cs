using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds the 36 board positions and builds levels 21 to 30 from them by placing sticks and moving
/// the ball to a starting cell.
/// </summary>
public class Stage3Positions : MonoBehaviour
{
    /// <summary>
    /// Cells are numbered row by row, six per row, starting at the top left. Cell n sits in row
    /// (n-1)/6 and column (n-1)%6. For example, grid20 is row 3, column 1, which is (-2.9, -0.7).
    /// The fields are static, so every instance shares one set of positions.
    /// </summary>
    public static Vector2 grid1, grid2, grid3, grid4, grid5, grid6, grid7, grid8, grid9, grid10, grid11, grid12, grid13, grid14, grid15, grid16, grid17, grid18, grid19, grid20,
        grid21, grid22, grid23, grid24, grid25, grid26, grid27, grid28, grid29, grid30, grid31, grid32, grid33, grid34, grid35, grid36;
    /// <summary>
    /// Supplies StickInstantiate and the ball. It must be assigned before LoadCorrectLevel is
    /// called, or every branch fails on its first use.
    /// </summary>
    public GameController rnd;
    // Use this for initialization
    void Start()
    {
        // Columns step by about 1.9 in x, mirrored around 0: -4.8, -2.9, -0.95, 0.95, 2.9, 4.8.
        // Rows step down by about 1.17 in y, from 2.85 to -3. Keep this spacing if the board is
        // resized, because every level refers to cells only by number.
        grid1 = new Vector2(-4.8f, 2.85f);
        grid2 = new Vector2(-2.9f, 2.85f);
        // A Vector3 assigned to a Vector2 field drops z, so these lines store the same kind of
        // value as their Vector2 neighbours.
        grid3 = new Vector3(-0.95f, 2.85f);
        grid4 = new Vector2(0.95f, 2.85f);
        grid5 = new Vector2(2.9f, 2.85f);
        grid6 = new Vector2(4.8f, 2.85f);
        grid7 = new Vector3(-4.8f, 1.66f);
        grid8 = new Vector2(-2.9f, 1.66f);
        grid9 = new Vector2(-0.95f, 1.66f);
        grid10 = new Vector2(0.95f, 1.66f);
        grid11 = new Vector3(2.9f, 1.66f);
        grid12 = new Vector2(4.8f, 1.66f);
        grid13 = new Vector2(-4.8f, 0.5f);
        grid14 = new Vector2(-2.9f, 0.5f);
        grid15 = new Vector3(-0.95f, 0.5f);
        grid16 = new Vector2(0.95f, 0.5f);
        grid17 = new Vector2(2.9f, 0.5f);
        grid18 = new Vector2(4.8f, 0.5f);
        grid19 = new Vector3(-4.8f, -0.7f);
        grid20 = new Vector2(-2.9f, -0.7f);
        grid21 = new Vector2(-0.95f, -0.7f);
        grid22 = new Vector2(0.95f, -0.7f);
        grid23 = new Vector3(2.9f, -0.7f);
        grid24 = new Vector2(4.8f, -0.7f);
        grid25 = new Vector2(-4.8f, -1.88f);
        grid26 = new Vector2(-2.9f, -1.88f);
        grid27 = new Vector2(-0.95f, -1.88f);
        grid28 = new Vector2(0.95f, -1.88f);
        grid29 = new Vector2(2.9f, -1.88f);
        grid30 = new Vector2(4.8f, -1.88f);
        grid31 = new Vector2(-4.8f, -3f);
        grid32 = new Vector2(-2.9f, -3f);
        grid33 = new Vector2(-0.95f, -3f);
        grid34 = new Vector2(0.95f, -3f);
        grid35 = new Vector2(2.9f, -3f);
        grid36 = new Vector2(4.8f, -3f);
    }

    /// <summary>
    /// Reads the static grid, so Start must already have run. Otherwise every cell is (0, 0) and
    /// all sticks and the ball stack at the origin. Only levels 21 to 30 do anything; any other
    /// number places nothing and leaves the ball where it is.
    /// </summary>
    public void LoadCorrectLevel(int levelNumber, int subLevelNumber)
    {
        // Each level is a fixed list of cells, with each stick tilted either +30 or -30 degrees
        // about z. The tilt sign is part of the puzzle, so changing one alters the route the ball
        // takes.
        if (levelNumber == 21)
        {
            Vector2 v20 = grid20; Vector3 rot20 = new Vector3(0, 0, 30f);
            Vector2 v22 = grid22; Vector3 rot22 = new Vector3(0, 0, 30f);
            Vector2 v27 = grid27; Vector3 rot27 = new Vector3(0, 0, -30f);
            Vector2 v31 = grid31; Vector3 rot31 = new Vector3(0, 0, -30f);
            Vector2 v36 = grid36; Vector3 rot36 = new Vector3(0, 0, 30f);
            // Sticks are added on every call, and nothing here removes earlier ones. Calling this
            // twice for a board leaves duplicate sticks on the same cells.
            rnd.StickInstantiate(v20, rot20);
            rnd.StickInstantiate(v22, rot22);
            rnd.StickInstantiate(v27, rot27);
            rnd.StickInstantiate(v31, rot31);
            rnd.StickInstantiate(v36, rot36);
            // Sub-levels 1 to 3 choose the ball's starting cell on an unchanged layout. Any other
            // value still places the sticks but leaves the ball at its previous position.
            if (subLevelNumber == 1)
            {
                // The Vector2 becomes the position with z set to 0, so the ball's depth is reset
                // here as well.
                rnd.ball.transform.position = grid8;
            }
            else if (subLevelNumber == 2)
            {
                rnd.ball.transform.position = grid10;
            }
            else if (subLevelNumber == 3)
            {
                rnd.ball.transform.position = grid9;
            }
        }
        if (levelNumber == 22)
        {
            Vector2 v13 = grid13; Vector3 rot13 = new Vector3(0, 0, 30f);
            Vector2 v16 = grid16; Vector3 rot16 = new Vector3(0, 0, 30f);
            Vector2 v21 = grid21; Vector3 rot21 = new Vector3(0, 0, -30f);
            Vector2 v26 = grid26; Vector3 rot26 = new Vector3(0, 0, -30f);
            Vector2 v28 = grid28; Vector3 rot28 = new Vector3(0, 0, 30f);
            Vector2 v29 = grid29; Vector3 rot29 = new Vector3(0, 0, 30f);
            rnd.StickInstantiate(v13, rot13);
            rnd.StickInstantiate(v16, rot16);
            rnd.StickInstantiate(v21, rot21);
            rnd.StickInstantiate(v26, rot26);
            rnd.StickInstantiate(v28, rot28);
            rnd.StickInstantiate(v29, rot29);
            if (subLevelNumber == 1)
            {
                // In this level and most others, the starting cells lie in the top row (grid1 to
                // grid6), above the sticks.
                rnd.ball.transform.position = grid3;
            }
            else if (subLevelNumber == 2)
            {
                rnd.ball.transform.position = grid4;
            }
            else if (subLevelNumber == 3)
            {
                rnd.ball.transform.position = grid5;
            }
        }
        if (levelNumber == 23)
        {
            Vector2 v15 = grid15; Vector3 rot15 = new Vector3(0, 0, -30f);
            Vector2 v17 = grid17; Vector3 rot17 = new Vector3(0, 0, 30f);
            Vector2 v20 = grid20; Vector3 rot20 = new Vector3(0, 0, -30f);
            Vector2 v22 = grid22; Vector3 rot22 = new Vector3(0, 0, -30f);
            Vector2 v23 = grid23; Vector3 rot23 = new Vector3(0, 0, -30f);
            Vector2 v33 = grid33; Vector3 rot33 = new Vector3(0, 0, 30f);
            Vector2 v35 = grid35; Vector3 rot35 = new Vector3(0, 0, 30f);
            rnd.StickInstantiate(v15, rot15);
            rnd.StickInstantiate(v17, rot17);
            rnd.StickInstantiate(v20, rot20);
            rnd.StickInstantiate(v22, rot22);
            rnd.StickInstantiate(v23, rot23);
            rnd.StickInstantiate(v33, rot33);
            rnd.StickInstantiate(v35, rot35);
            if (subLevelNumber == 1)
            {
                rnd.ball.transform.position = grid5;
            }
            else if (subLevelNumber == 2)
            {
                // grid11 is in the second row, directly under grid5 from sub-level 1. It starts
                // the ball one row lower in the same column.
                rnd.ball.transform.position = grid11;
            }
            else if (subLevelNumber == 3)
            {
                rnd.ball.transform.position = grid3;
            }
        }
        if (levelNumber == 24)
        {
            Vector2 v9 = grid9; Vector3 rot9 = new Vector3(0, 0, -30f);
            Vector2 v13 = grid13; Vector3 rot13 = new Vector3(0, 0, -30f);
            Vector2 v16 = grid16; Vector3 rot16 = new Vector3(0, 0, 30f);
            Vector2 v17 = grid17; Vector3 rot17 = new Vector3(0, 0, -30f);
            Vector2 v20 = grid20; Vector3 rot20 = new Vector3(0, 0, 30f);
            Vector2 v24 = grid24; Vector3 rot24 = new Vector3(0, 0, 30f);
            Vector2 v25 = grid25; Vector3 rot25 = new Vector3(0, 0, -30f);
            Vector2 v27 = grid27; Vector3 rot27 = new Vector3(0, 0, -30f);
            rnd.StickInstantiate(v9, rot9);
            rnd.StickInstantiate(v13, rot13);
            rnd.StickInstantiate(v16, rot16);
            rnd.StickInstantiate(v17, rot17);
            rnd.StickInstantiate(v20, rot20);
            rnd.StickInstantiate(v24, rot24);
            rnd.StickInstantiate(v25, rot25);
            rnd.StickInstantiate(v27, rot27);
            if (subLevelNumber == 1)
            {
                rnd.ball.transform.position = grid1;
            }
            else if (subLevelNumber == 2)
            {
                rnd.ball.transform.position = grid3;
            }
            else if (subLevelNumber == 3)
            {
                rnd.ball.transform.position = grid4;
            }
        }
        if(levelNumber == 25)
        {
            Vector2 v8 = grid8; Vector3 rot8 = new Vector3(0, 0, -30f);
            Vector2 v13 = grid13; Vector3 rot13 = new Vector3(0, 0, -30f);
            Vector2 v16 = grid16; Vector3 rot16 = new Vector3(0, 0, -30f);
            Vector2 v17 = grid17; Vector3 rot17 = new Vector3(0, 0, -30f);
            Vector2 v21 = grid21; Vector3 rot21 = new Vector3(0, 0, 30f);
            Vector2 v26 = grid26; Vector3 rot26 = new Vector3(0, 0, -30f);
            Vector2 v29 = grid29; Vector3 rot29 = new Vector3(0, 0, -30f);
            Vector2 v33 = grid33; Vector3 rot33 = new Vector3(0, 0, 30f);
            Vector2 v36 = grid36; Vector3 rot36 = new Vector3(0, 0, 30f);
            rnd.StickInstantiate(v8, rot8);
            rnd.StickInstantiate(v13, rot13);
            rnd.StickInstantiate(v16, rot16);
            rnd.StickInstantiate(v17, rot17);
            rnd.StickInstantiate(v21, rot21);
            rnd.StickInstantiate(v26, rot26);
            rnd.StickInstantiate(v29, rot29);
            rnd.StickInstantiate(v33, rot33);
            rnd.StickInstantiate(v36, rot36);
            if (subLevelNumber == 1)
            {
                rnd.ball.transform.position = grid2;
            }
            else if (subLevelNumber == 2)
            {
                rnd.ball.transform.position = grid3;
            }
            else if (subLevelNumber == 3)
            {
                rnd.ball.transform.position = grid4;
            }
        }
        if(levelNumber == 26)
        {
            // This level has ten sticks. Stick counts grow from five in level 21 to fifteen in
            // level 30.
            Vector2 v7 =  grid7; Vector3 rot7 = new Vector3(0, 0, -30f);
            Vector2 v11 = grid11; Vector3 rot11 = new Vector3(0, 0, -30f);
            Vector2 v13 = grid13; Vector3 rot13 = new Vector3(0, 0, -30f);
            Vector2 v18 = grid18; Vector3 rot18 = new Vector3(0, 0, 30f);
            Vector2 v21 = grid21; Vector3 rot21 = new Vector3(0, 0, 30f);
            Vector2 v23 = grid23; Vector3 rot23 = new Vector3(0, 0, -30f);
            Vector2 v26 = grid26; Vector3 rot26 = new Vector3(0, 0, -30f);
            Vector2 v28 = grid28; Vector3 rot28 = new Vector3(0, 0, 30f);
            Vector2 v30 = grid30; Vector3 rot30 = new Vector3(0, 0, 30f);
            Vector2 v33 = grid33; Vector3 rot33 = new Vector3(0, 0, -30f);
            rnd.StickInstantiate(v7, rot7);
            rnd.StickInstantiate(v11, rot11);
            rnd.StickInstantiate(v13, rot13);
            rnd.StickInstantiate(v18, rot18);
            rnd.StickInstantiate(v21, rot21);
            rnd.StickInstantiate(v23, rot23);
            rnd.StickInstantiate(v26, rot26);
            rnd.StickInstantiate(v28, rot28);
            rnd.StickInstantiate(v30, rot30);
            rnd.StickInstantiate(v33, rot33);
            if (subLevelNumber == 1)
            {
                rnd.ball.transform.position = grid5;
            }
            else if (subLevelNumber == 2)
            {
                rnd.ball.transform.position = grid6;
            }
            else if (subLevelNumber == 3)
            {
                rnd.ball.transform.position = grid2;
            }
        }
        if(levelNumber == 27)
        {
            Vector2 v8 = grid8; Vector3 rot8 = new Vector3(0, 0, -30f);
            Vector2 v10 = grid10; Vector3 rot10 = new Vector3(0, 0, 30f);
            Vector2 v11 = grid11; Vector3 rot11 = new Vector3(0, 0, -30f);
            Vector2 v13 = grid13; Vector3 rot13 = new Vector3(0, 0, -30f);
            Vector2 v16 = grid16; Vector3 rot16 = new Vector3(0, 0, -30f);
            Vector2 v18 = grid18; Vector3 rot18 = new Vector3(0, 0, 30f);
            Vector2 v21 = grid21; Vector3 rot21 = new Vector3(0, 0, 30f);
            Vector2 v23 = grid23; Vector3 rot23 = new Vector3(0, 0, -30f);
            Vector2 v26 = grid26; Vector3 rot26 = new Vector3(0, 0, -30f);
            Vector2 v28 = grid28; Vector3 rot28 = new Vector3(0, 0, 30f);
            Vector2 v30 = grid30; Vector3 rot30 = new Vector3(0, 0, 30f);
            rnd.StickInstantiate(v8, rot8);
            rnd.StickInstantiate(v10, rot10);
            rnd.StickInstantiate(v11, rot11);
            rnd.StickInstantiate(v13, rot13);
            rnd.StickInstantiate(v16, rot16);
            rnd.StickInstantiate(v18, rot18);
            rnd.StickInstantiate(v21, rot21);
            rnd.StickInstantiate(v23, rot23);
            rnd.StickInstantiate(v26, rot26);
            rnd.StickInstantiate(v28, rot28);
            rnd.StickInstantiate(v30, rot30);
            if (subLevelNumber == 1)
            {
                rnd.ball.transform.position = grid2;
            }
            else if (subLevelNumber == 2)
            {
                rnd.ball.transform.position = grid4;
            }
            else if (subLevelNumber == 3)
            {
                rnd.ball.transform.position = grid5;
            }
        }
        if(levelNumber == 28)
        {
            Vector2 v8 = grid8; Vector3 rot8 = new Vector3(0, 0, -30f);
            Vector2 v9 = grid9; Vector3 rot9 = new Vector3(0, 0, -30f);
            Vector2 v16 = grid16; Vector3 rot16 = new Vector3(0, 0, 30f);
            Vector2 v17 = grid17; Vector3 rot17 = new Vector3(0, 0, 30f);
            Vector2 v20 = grid20; Vector3 rot20 = new Vector3(0, 0, -30f);
            Vector2 v21 = grid21; Vector3 rot21 = new Vector3(0, 0, -30f);
            Vector2 v22 = grid22; Vector3 rot22 = new Vector3(0, 0, -30f);
            Vector2 v23 = grid23; Vector3 rot23 = new Vector3(0, 0, -30f);
            Vector2 v26 = grid26; Vector3 rot26 = new Vector3(0, 0, -30f);
            Vector2 v28 = grid28; Vector3 rot28 = new Vector3(0, 0, 30f);
            Vector2 v29 = grid29; Vector3 rot29 = new Vector3(0, 0, 30f);
            Vector2 v30 = grid30; Vector3 rot30 = new Vector3(0, 0, 30f);
            rnd.StickInstantiate(v8, rot8);
            rnd.StickInstantiate(v9, rot9);
            rnd.StickInstantiate(v16, rot16);
            rnd.StickInstantiate(v17, rot17);
            rnd.StickInstantiate(v20, rot20);
            rnd.StickInstantiate(v21, rot21);
            rnd.StickInstantiate(v22, rot22);
            rnd.StickInstantiate(v23, rot23);
            rnd.StickInstantiate(v26, rot26);
            rnd.StickInstantiate(v28, rot28);
            rnd.StickInstantiate(v29, rot29);
            rnd.StickInstantiate(v30, rot30);
            if (subLevelNumber == 1)
            {
                rnd.ball.transform.position = grid2;
            }
            else if (subLevelNumber == 2)
            {
                rnd.ball.transform.position = grid3;
            }
            else if (subLevelNumber == 3)
            {
                rnd.ball.transform.position = grid5;
            }
        }
        if(levelNumber == 29)
        {
            Vector2 v8 = grid8; Vector3 rot8 = new Vector3(0, 0, 30f);
            Vector2 v9 = grid9; Vector3 rot9 = new Vector3(0, 0, -30f);
            Vector2 v11 = grid11; Vector3 rot11 = new Vector3(0, 0, 30f);
            Vector2 v13 = grid13; Vector3 rot13 = new Vector3(0, 0, -30f);
            Vector2 v15 = grid15; Vector3 rot15 = new Vector3(0, 0, 30f);
            Vector2 v18 = grid18; Vector3 rot18 = new Vector3(0, 0, 30f);
            Vector2 v20 = grid20; Vector3 rot20 = new Vector3(0, 0, -30f);
            Vector2 v22 = grid22; Vector3 rot22 = new Vector3(0, 0, -30f);
            Vector2 v25 = grid25; Vector3 rot25 = new Vector3(0, 0, -30f);
            Vector2 v27 = grid27; Vector3 rot27 = new Vector3(0, 0, 30f);
            Vector2 v30 = grid30; Vector3 rot30 = new Vector3(0, 0, 30f);
            Vector2 v34 = grid34; Vector3 rot34 = new Vector3(0, 0, -30f);
            rnd.StickInstantiate(v8, rot8);
            rnd.StickInstantiate(v9, rot9);
            rnd.StickInstantiate(v11, rot11);
            rnd.StickInstantiate(v13, rot13);
            rnd.StickInstantiate(v15, rot15);
            rnd.StickInstantiate(v18, rot18);
            rnd.StickInstantiate(v20, rot20);
            rnd.StickInstantiate(v22, rot22);
            rnd.StickInstantiate(v25, rot25);
            rnd.StickInstantiate(v27, rot27);
            rnd.StickInstantiate(v30, rot30);
            rnd.StickInstantiate(v34, rot34);
            if (subLevelNumber == 1)
            {
                rnd.ball.transform.position = grid2;
            }
            else if (subLevelNumber == 2)
            {
                rnd.ball.transform.position = grid1;
            }
            else if (subLevelNumber == 3)
            {
                rnd.ball.transform.position = grid3;
            }
        }
        if(levelNumber == 30)
        {
            // The fifteen sticks here cover cells in every row but the top. Any starting cell
            // moved out of the top row must not land on a stick cell.
            Vector2 v10 = grid10; Vector3 rot10 = new Vector3(0, 0, 30f);
            Vector2 v14 = grid14; Vector3 rot14 = new Vector3(0, 0, 30f);
            Vector2 v15 = grid15; Vector3 rot15 = new Vector3(0, 0, -30f);
            Vector2 v17 = grid17; Vector3 rot17 = new Vector3(0, 0, 30f);
            Vector2 v18 = grid18; Vector3 rot18 = new Vector3(0, 0, 30f);
            Vector2 v19 = grid19; Vector3 rot19 = new Vector3(0, 0, -30f);
            Vector2 v20 = grid20; Vector3 rot20 = new Vector3(0, 0, -30f);
            Vector2 v21 = grid21; Vector3 rot21 = new Vector3(0, 0, -30f);
            Vector2 v23 = grid23; Vector3 rot23 = new Vector3(0, 0, 30f);
            Vector2 v27 = grid27; Vector3 rot27 = new Vector3(0, 0, 30f);
            Vector2 v28 = grid28; Vector3 rot28 = new Vector3(0, 0, -30f);
            Vector2 v31 = grid31; Vector3 rot31 = new Vector3(0, 0, -30f);
            Vector2 v33 = grid33; Vector3 rot33 = new Vector3(0, 0, -30f);
            Vector2 v35 = grid35; Vector3 rot35 = new Vector3(0, 0, 30f);
            Vector2 v36 = grid36; Vector3 rot36 = new Vector3(0, 0, 30f);
            rnd.StickInstantiate(v10, rot10);
            rnd.StickInstantiate(v14, rot14);
            rnd.StickInstantiate(v15, rot15);
            rnd.StickInstantiate(v17, rot17);
            rnd.StickInstantiate(v18, rot18);
            rnd.StickInstantiate(v19, rot19);
            rnd.StickInstantiate(v20, rot20);
            rnd.StickInstantiate(v21, rot21);
            rnd.StickInstantiate(v23, rot23);
            rnd.StickInstantiate(v27, rot27);
            rnd.StickInstantiate(v28, rot28);
            rnd.StickInstantiate(v31, rot31);
            rnd.StickInstantiate(v33, rot33);
            rnd.StickInstantiate(v35, rot35);
            rnd.StickInstantiate(v36, rot36);
            // The three starts are adjacent top-row cells grid4, grid5 and grid6, the right half
            // of the board.
            if(subLevelNumber == 1)
            {
                rnd.ball.transform.position = grid4;
            }
            else if(subLevelNumber == 2)
            {
                rnd.ball.transform.position = grid5;
            }
            else if(subLevelNumber == 3)
            {
                rnd.ball.transform.position = grid6;
            }
        }
    }
}
