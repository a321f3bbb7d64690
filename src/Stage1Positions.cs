/*
 * Keeps a fixed 4-by-5 grid of 2D positions in shared static fields and uses it to lay out one
 * puzzle for a given level and sub-level. Start fills the grid. LoadCorrectLevel then reads it: it
 * moves the GameController's ball onto one cell and asks that controller to spawn sticks on other
 * cells. The layout for each of the 30 level/sub-level pairs is hard-coded, so Start must have run
 * before any level is loaded.
 */
using UnityEngine;
using UnityEngine.UI;

public class Stage1Positions : MonoBehaviour {

    

    /// <summary>
    /// Twenty cells, numbered row by row with four per row, left to right and top row first. Cell N
    /// sits in row (N-1)/4 and column (N-1)%4, using integer division. Columns are at x = -3.7,
    /// -1.22, 1.22, 3.7 and rows at y = 2.5, 0.86, -0.75, -2.4, -4. For example, grid10 gives row
    /// 2, column 1, which is (-1.22, -0.75). Being static, the cells are shared by every instance
    /// and read as (0, 0) until a Start assigns them.
    /// </summary>
    public static Vector2 grid1, grid2, grid3, grid4, grid5, grid6, grid7, grid8, grid9, grid10, grid11, grid12, grid13, grid14, grid15, grid16, grid17, grid18, grid19, grid20;
   
    /// <summary>
    /// Supplies the ball object and the StickInstantiate call. It must be assigned before
    /// LoadCorrectLevel runs, because every matched branch dereferences it.
    /// </summary>
    public GameController rnd;

    // Use this for initialization
    void Start () {

        //calculating appropriate positons
        grid1 = new Vector2(-3.7f, 2.5f);
        grid2 = new Vector2(-1.22f, 2.5f);
        // Built as a Vector3 but stored in a Vector2 field, so the implicit conversion drops z,
        // which is 0 here. Every third-column cell (3, 7, 11, 15, 19) is built this way and ends
        // up as a plain (x, y) like the rest.
        grid3 = new Vector3(1.22f, 2.5f);
        grid4 = new Vector2(3.7f, 2.5f);
        grid5 = new Vector2(-3.7f, 0.86f);
        grid6 = new Vector2(-1.22f, 0.86f);
        grid7 = new Vector3(1.22f, 0.86f);
        grid8 = new Vector2(3.7f, 0.86f);
        grid9 = new Vector2(-3.7f, -0.75f);
        grid10 = new Vector2(-1.22f,-0.75f);
        grid11 = new Vector3(1.22f, -0.75f);
        grid12 = new Vector2(3.7f, -0.75f);
        grid13 = new Vector2(-3.7f, -2.4f);
        grid14 = new Vector2(-1.22f, -2.4f);
        grid15 = new Vector3(1.22f, -2.4f);
        grid16 = new Vector2(3.7f, -2.4f);
        grid17 = new Vector2(-3.7f, -4f);
        grid18 = new Vector2(-1.22f, -4f);
        grid19 = new Vector3(1.22f, -4f);
        grid20 = new Vector2(3.7f, -4f);

    }

    /// <summary>
    /// levelNuber selects 1 to 10 and subLevelNumber selects 1 to 3. Any other pair matches no
    /// branch and returns without moving the ball or spawning a stick. The stick count grows with
    /// the level: two for levels 1 to 3, three for 4 to 7, four for 8 and 9, and five for 10.
    /// </summary>
    public void LoadCorrectLevel(int levelNuber, int subLevelNumber)
    {

        if (levelNuber == 1)
        {

            //loading stick couples for each level
            if (subLevelNumber==1)
            {
                // Assigning a Vector2 to transform.position goes through Unity's implicit
                // Vector2-to-Vector3 conversion, so the ball's z is set to 0.
                rnd.ball.transform.position = grid10;
                // Each stick takes a grid cell and a Vector3 whose only nonzero part is z, either
                // -35 or 35, passed straight to StickInstantiate. Here grid14 (-1.22, -2.4) lies
                // directly below the ball at grid10, and grid15 (1.22, -2.4) lies to its lower
                // right.
                rnd.StickInstantiate(grid14,new Vector3(0f,0f,-35f));
                rnd.StickInstantiate(grid15, new Vector3(0f, 0f, -35f));

            }

            else if (subLevelNumber == 2)
            {
                // The ball starts in the right column at (3.7, -0.75). Both sticks use +35, the
                // opposite sign to sub-level 1.
                rnd.ball.transform.position = grid12;
                rnd.StickInstantiate(grid14, new Vector3(0f, 0f, 35f));
                rnd.StickInstantiate(grid16, new Vector3(0f, 0f, 35f));
            }

            else if (subLevelNumber == 3)
            {
                rnd.ball.transform.position = grid10;
                rnd.StickInstantiate(grid14, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid16, new Vector3(0f, 0f, 35f));
            }

        }
        else if (levelNuber == 2)
        {

            // From this level on, the ball starts in row 1 or row 0 at some sub-levels. Here grid7
            // is (1.22, 0.86), and the first stick sits one row lower at grid10.
            if(subLevelNumber == 1)
            {
                rnd.ball.transform.position = grid7;
                rnd.StickInstantiate(grid10, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid15, new Vector3(0f, 0f, 35f));
            }

            else if(subLevelNumber == 2)
            {
                rnd.ball.transform.position = grid6;
                rnd.StickInstantiate(grid14, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid11, new Vector3(0f, 0f, -35f));
            }

            else if(subLevelNumber == 3)
            {
                rnd.ball.transform.position = grid5;
                rnd.StickInstantiate(grid13, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid14, new Vector3(0f, 0f, -35f));
            }
        }

        else if (levelNuber == 3)
        {
            // The ball at grid11 (1.22, -0.75) has sticks at opposite ends of the row below it:
            // grid13 on the far left with -35 and grid15 under it with +35.
            if (subLevelNumber == 1)
            {
                rnd.ball.transform.position = grid11;
                rnd.StickInstantiate(grid13, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid15, new Vector3(0f, 0f, 35f));
            }

            else if (subLevelNumber == 2)
            {
                rnd.ball.transform.position = grid8;
                rnd.StickInstantiate(grid14, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid16, new Vector3(0f, 0f, 35f));
            }

            else if (subLevelNumber == 3)
            {
                // grid3 (1.22, 2.5) is the top row, so the ball starts two rows above the +35
                // stick at grid7.
                rnd.ball.transform.position = grid3;
                rnd.StickInstantiate(grid7, new Vector3(0f, 0f, 35f));
                rnd.StickInstantiate(grid13, new Vector3(0f, 0f, -35f));
            }
        }

        else if (levelNuber == 4)
        {
            // The first three-stick layout: sticks fill cells 13, 14 and 15 of row 3, all with
            // -35, under a ball at grid10.
            if (subLevelNumber == 1)
            {
                rnd.ball.transform.position = grid10;
                rnd.StickInstantiate(grid13, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid14, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid15, new Vector3(0f, 0f, -35f));
            }

            else if (subLevelNumber == 2)
            {
                rnd.ball.transform.position = grid11;
                rnd.StickInstantiate(grid14, new Vector3(0f, 0f, 35f));
                rnd.StickInstantiate(grid15, new Vector3(0f, 0f, 35f));
                rnd.StickInstantiate(grid16, new Vector3(0f, 0f, 35f));
            }

            else if (subLevelNumber == 3)
            {
                rnd.ball.transform.position = grid9;
                rnd.StickInstantiate(grid13, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid14, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid15, new Vector3(0f, 0f, 35f));
            }
        }

        else if (levelNuber == 5)
        {
            if (subLevelNumber == 1)
            {
                // grid1 is the top-left corner (-3.7, 2.5), the ball cell farthest from the sticks
                // in rows 2 and 3.
                rnd.ball.transform.position = grid1;
                rnd.StickInstantiate(grid13, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid14, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid11, new Vector3(0f, 0f, 35f));
            }

            else if (subLevelNumber == 2)
            {
                rnd.ball.transform.position = grid5;
                rnd.StickInstantiate(grid10, new Vector3(0f, 0f, 35f));
                rnd.StickInstantiate(grid13, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid15, new Vector3(0f, 0f, -35f));
            }

            else if (subLevelNumber == 3)
            {
                rnd.ball.transform.position = grid6;
                rnd.StickInstantiate(grid11, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid13, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid14, new Vector3(0f, 0f, -35f));
            }
        }

        else if (levelNuber == 6)
        {
            // Level 6 mixes signs in every sub-level: one stick at -35 and two at +35.
            if (subLevelNumber == 1)
            {
                rnd.ball.transform.position = grid7;
                rnd.StickInstantiate(grid10, new Vector3(0f, 0f, 35f));
                rnd.StickInstantiate(grid13, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid15, new Vector3(0f, 0f, 35f));
            }

            else if (subLevelNumber == 2)
            {
                rnd.ball.transform.position = grid4;
                rnd.StickInstantiate(grid11, new Vector3(0f, 0f, 35f));
                rnd.StickInstantiate(grid13, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid16, new Vector3(0f, 0f, 35f));
            }

            else if (subLevelNumber == 3)
            {
                rnd.ball.transform.position = grid3;
                // Sticks are spawned in the order listed, not in cell order, so here grid16 is
                // created before grid9 and grid11.
                rnd.StickInstantiate(grid16, new Vector3(0f, 0f, 35f));
                rnd.StickInstantiate(grid9, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid11, new Vector3(0f, 0f, 35f));
            }
        }

        else if (levelNuber == 7)
        {
            // The ball at grid6 sits directly above the grid10 stick, and sub-levels 1 and 3
            // differ only in that stick's sign and the third stick's cell.
            if (subLevelNumber == 1)
            {
                rnd.ball.transform.position = grid6;
                rnd.StickInstantiate(grid10, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid13, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid15, new Vector3(0f, 0f, 35f));
            }

            else if (subLevelNumber == 2)
            {
                rnd.ball.transform.position = grid7;
                rnd.StickInstantiate(grid11, new Vector3(0f, 0f, 35f));
                rnd.StickInstantiate(grid13, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid14, new Vector3(0f, 0f, -35f));
            }

            else if (subLevelNumber == 3)
            {
                rnd.ball.transform.position = grid6;
                rnd.StickInstantiate(grid10, new Vector3(0f, 0f, 35f));
                rnd.StickInstantiate(grid13, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid16, new Vector3(0f, 0f, 35f));
            }
        }

        else if (levelNuber == 8)
        {
            // Four sticks from here on. The grid7 stick sits in the same row as the ball's
            // neighbourhood, one row below grid2 (-1.22, 2.5).
            if (subLevelNumber == 1)
            {
                rnd.ball.transform.position = grid2;
                rnd.StickInstantiate(grid7, new Vector3(0f, 0f, 35f));
                rnd.StickInstantiate(grid10, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid15, new Vector3(0f, 0f, 35f));
                rnd.StickInstantiate(grid16, new Vector3(0f, 0f, 35f));
            }

            else if (subLevelNumber == 2)
            {
                rnd.ball.transform.position = grid3;
                rnd.StickInstantiate(grid6, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid7, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid11, new Vector3(0f, 0f, 35f));
                rnd.StickInstantiate(grid16, new Vector3(0f, 0f, 35f));
            }

            else if (subLevelNumber == 3)
            {
                // Same ball cell, grid3, as sub-level 2, but the sticks move down: a -35 pair in
                // row 2 and a +35 pair in row 3.
                rnd.ball.transform.position = grid3;
                rnd.StickInstantiate(grid10, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid11, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid15, new Vector3(0f, 0f, 35f));
                rnd.StickInstantiate(grid16, new Vector3(0f, 0f, 35f));
            }
        }

        else if (levelNuber == 9)
        {
            // Level 9 sticks reach from row 1 (grid6 or grid7) down to grid13 in the bottom-left
            // cell of row 3.
            if (subLevelNumber == 1)
            {
                rnd.ball.transform.position = grid2;
                rnd.StickInstantiate(grid6, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid11, new Vector3(0f, 0f, 35f));
                rnd.StickInstantiate(grid12, new Vector3(0f, 0f, 35f));
                rnd.StickInstantiate(grid13, new Vector3(0f, 0f, -35f));
            }

            else if (subLevelNumber == 2)
            {
                // The ball restarts in the top-left corner, above a left-hand column of sticks at
                // cells 9 and 13.
                rnd.ball.transform.position = grid1;
                rnd.StickInstantiate(grid7, new Vector3(0f, 0f, 35f));
                rnd.StickInstantiate(grid9, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid10, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid13, new Vector3(0f, 0f, -35f));
            }

            else if (subLevelNumber == 3)
            {
                rnd.ball.transform.position = grid3;
                rnd.StickInstantiate(grid7, new Vector3(0f, 0f, 35f));
                rnd.StickInstantiate(grid8, new Vector3(0f, 0f, 35f));
                rnd.StickInstantiate(grid10, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid13, new Vector3(0f, 0f, -35f));
            }
        }

        else if (levelNuber == 10)
        {
            // Level 10 is the largest layout, with five sticks. Every sub-level keeps a -35 stick
            // at grid13 and a +35 stick at grid16, the two corners of row 3.
            if (subLevelNumber == 1)
            {
                rnd.ball.transform.position = grid2;
                rnd.StickInstantiate(grid6, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid7, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid10, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid13, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid16, new Vector3(0f, 0f, 35f));
            }

            else if (subLevelNumber == 2)
            {
                // Differs from sub-level 1 only in the ball cell, moved from grid2 to grid3, and
                // in the third stick, grid11 with +35 in place of grid10 with -35.
                rnd.ball.transform.position = grid3;
                rnd.StickInstantiate(grid6, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid7, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid11, new Vector3(0f, 0f, 35f));
                rnd.StickInstantiate(grid13, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid16, new Vector3(0f, 0f, 35f));
            }

            else if (subLevelNumber == 3)
            {
                // The same five-cell pattern as sub-level 1 but with grid11 in place of grid6. The
                // signs on grid7 and grid10 are flipped to +35.
                rnd.ball.transform.position = grid2;
                rnd.StickInstantiate(grid7, new Vector3(0f, 0f, 35f));
                rnd.StickInstantiate(grid10, new Vector3(0f, 0f, 35f));
                rnd.StickInstantiate(grid11, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid13, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid16, new Vector3(0f, 0f, 35f));
            }
        }
    }
}
