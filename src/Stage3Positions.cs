/*
 * Lays out a six-by-six board of fixed world positions and, for each of levels 21 to 30, places
 * that level's sticks and the ball on it. Start fills thirty-six static Vector2 cells row by row.
 * LoadCorrectLevel then reads those cells, passes stick positions and z values to the
 * GameController held in rnd, and moves rnd.ball to one of three start cells chosen by the
 * sub-level. The cells are static, so every instance shares them, and they hold (0, 0) until some
 * Start has run; LoadCorrectLevel therefore needs Start to have run first.
 */
using UnityEngine;
using UnityEngine.UI;

public class Stage3Positions : MonoBehaviour
{
    /// <summary>
    /// Cells are numbered row-major from the top left: for gridN the row is (N-1)/6 and the column
    /// is (N-1)%6. For example, grid20 gives row 3, column 1, so x = -2.9 and y = -0.7, which
    /// matches its assignment in Start.
    /// </summary>
    public static Vector2 grid1, grid2, grid3, grid4, grid5, grid6, grid7, grid8, grid9, grid10, grid11, grid12, grid13, grid14, grid15, grid16, grid17, grid18, grid19, grid20,
        grid21, grid22, grid23, grid24, grid25, grid26, grid27, grid28, grid29, grid30, grid31, grid32, grid33, grid34, grid35, grid36;
    /// <summary>
    /// Must be assigned before LoadCorrectLevel is called, since every level branch reaches through
    /// it to StickInstantiate and to ball.
    /// </summary>
    public GameController rnd;
    // Use this for initialization
    void Start()
    {
        // Columns step across x at -4.8, -2.9, -0.95, 0.95, 2.9 and 4.8, and rows step down y at
        // 2.85, 1.66, 0.5, -0.7, -1.88 and -3. The board is therefore symmetric about x = 0 but
        // not about y = 0. Every instance's Start writes the same values, so a second instance
        // leaves the layout unchanged.
        grid1 = new Vector2(-4.8f, 2.85f);
        grid2 = new Vector2(-2.9f, 2.85f);
        // The Vector3 here converts implicitly to Vector2, keeping x and y. Its z is zero, so the
        // stored cell is the same as a Vector2 literal would give.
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
    /// Each level block is a separate if, but only the one equal to levelNumber runs, and a
    /// levelNumber outside 21 to 30 leaves the scene untouched. Inside a block the sticks are
    /// always placed, while the ball moves only when subLevelNumber is 1, 2 or 3; any other
    /// sub-level keeps the ball where it already was. The three sub-levels of one level share the
    /// same stick layout and differ only in the ball's start cell.
    /// </summary>
    public void LoadCorrectLevel(int levelNumber, int subLevelNumber)
    {
        if (levelNumber == 21)
        {
            // Each stick gets a cell and a Vector3 whose only non-zero part is z, either 30 or
            // -30. That sign is the only value that differs between sticks apart from the cell.
            rnd.StickInstantiate(grid20, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid22, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid27, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid31, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid36, new Vector3(0, 0, 30f));
            // This level's ball start cells are grid8, grid10 and grid9, all in the second row;
            // most other levels start the ball in the top row.
            if (subLevelNumber == 1)
            {
                // Assigning a Vector2 to transform.position converts it to a Vector3 with z = 0,
                // so the ball's depth is reset to zero along with x and y.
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
        // Stick counts rise with the level: 5 in level 21 and 6 here, then one more per level up
        // to 12 in level 28. Level 29 also has 12, and level 30 has 15.
        if (levelNumber == 22)
        {
            rnd.StickInstantiate(grid13, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid16, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid21, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid26, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid28, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid29, new Vector3(0, 0, 30f));
            if (subLevelNumber == 1)
            {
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
        // Level 23 tilts grid20, grid22 and grid23 all to -30. Its sub-level 2 puts the ball at
        // grid11, in the second row rather than the top row.
        if (levelNumber == 23)
        {
            rnd.StickInstantiate(grid15, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid17, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid20, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid22, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid23, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid33, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid35, new Vector3(0, 0, 30f));
            if (subLevelNumber == 1)
            {
                rnd.ball.transform.position = grid5;
            }
            else if (subLevelNumber == 2)
            {
                rnd.ball.transform.position = grid11;
            }
            else if (subLevelNumber == 3)
            {
                rnd.ball.transform.position = grid3;
            }
        }
        // Level 24 sub-level 1 starts the ball at grid1, the top-left corner at (-4.8, 2.85);
        // sub-levels 2 and 3 use the adjacent middle cells grid3 and grid4.
        if (levelNumber == 24)
        {
            rnd.StickInstantiate(grid9, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid13, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid16, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid17, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid20, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid24, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid25, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid27, new Vector3(0, 0, -30f));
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
        // Level 25 has nine sticks, seven of them at -30. Its ball cells grid2, grid3 and grid4
        // sit side by side in the top row.
        if(levelNumber == 25)
        {
            rnd.StickInstantiate(grid8, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid13, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid16, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid17, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid21, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid26, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid29, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid33, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid36, new Vector3(0, 0, 30f));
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
        // Levels 26 and 27 share eight stick cells with identical z signs: grid11, grid13, grid23
        // and grid26 at -30, and grid18, grid21, grid28 and grid30 at 30. Level 26 adds grid7 and
        // grid33 to these.
        if(levelNumber == 26)
        {
            rnd.StickInstantiate(grid7, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid11, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid13, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid18, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid21, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid23, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid26, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid28, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid30, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid33, new Vector3(0, 0, -30f));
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
        // Level 27 drops grid7 and grid33 from level 26's layout and adds grid8, grid10 and
        // grid16, which gives eleven sticks.
        if(levelNumber == 27)
        {
            rnd.StickInstantiate(grid8, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid10, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid11, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid13, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid16, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid18, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid21, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid23, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid26, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid28, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid30, new Vector3(0, 0, 30f));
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
        // Level 28 fills grid20 through grid23, four adjacent cells of the fourth row, all at -30,
        // while most of its remaining cells to the right are at 30.
        if(levelNumber == 28)
        {
            rnd.StickInstantiate(grid8, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid9, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid16, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid17, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid20, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid21, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid22, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid23, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid26, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid28, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid29, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid30, new Vector3(0, 0, 30f));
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
        // In level 29 the ball cells do not run left to right with the sub-level: 1 gives grid2, 2
        // gives grid1, and 3 gives grid3.
        if(levelNumber == 29)
        {
            rnd.StickInstantiate(grid8, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid9, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid11, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid13, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid15, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid18, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid20, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid22, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid25, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid27, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid30, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid34, new Vector3(0, 0, -30f));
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
        // Level 30 is the densest, with fifteen of the thirty-six cells holding sticks, including
        // both bottom corners grid31 and grid36 and the left-edge cell grid19.
        if(levelNumber == 30)
        {
            rnd.StickInstantiate(grid10, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid14, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid15, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid17, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid18, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid19, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid20, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid21, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid23, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid27, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid28, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid31, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid33, new Vector3(0, 0, -30f));
            rnd.StickInstantiate(grid35, new Vector3(0, 0, 30f));
            rnd.StickInstantiate(grid36, new Vector3(0, 0, 30f));
            // The three start cells here, grid4, grid5 and grid6, are adjacent in the top row and
            // end at the top-right corner (4.8, 2.85).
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
