/*
 * Lays out a fixed grid of thirty points. For level numbers 11 to 20 it asks the GameController in
 * rnd to create figures at chosen points, then moves rnd.ball to a point picked by the sub-level.
 * Start fills the shared static grid vectors and LoadCorrectLevel only reads them, so it must run
 * after Start or every point reads as the default (0, 0). Each level block calls
 * rnd.StickInstantiate once per figure and then sets the ball position directly; nothing here
 * removes figures left by an earlier call.
 */
using UnityEngine;

/// <summary>
/// The grid fields are static, so every instance shares one set; any instance's Start writes the
/// same numbers, so repeated Starts leave the grid unchanged.
/// </summary>
public class Stage2Positions : MonoBehaviour {
    //This class instantiates the Stickman prefabs and places the ball for the levels of Stage 2.

    //Vectors, where the Stickman are instantied
    public static Vector2 grid1, grid2, grid3, grid4, grid5, grid6, grid7, grid8, grid9, grid10, grid11, grid12, grid13, grid14, grid15, grid16, grid17, grid18, grid19, grid20, grid21, grid22, grid23, grid24, grid25, grid26, grid27, grid28, grid29, grid30;

    //Reference to GameController
    public GameController rnd;

    //Instatiate Vectors
    void Start () {
        // Numbering runs row by row, five points per row, left to right. For gridN, column = (N-1)
        // % 5 gives x = -4 + 2 * column, and row = (N-1) / 5 gives y = 2.8 - 1.4 * row. For
        // example grid14 has N-1 = 13, so column 3 and row 2, giving x = 2 and y = 0 as set below.
        grid1.x = -4f;  grid1.y = 2.8f;
        grid2.x = -2f;  grid2.y = 2.8f;
        grid3.x = 0f;   grid3.y = 2.8f;
        grid4.x = 2f;   grid4.y = 2.8f;
        grid5.x = 4f;   grid5.y = 2.8f;

        // The second row sits 1.4 units below the first, and every following row keeps that
        // spacing.
        grid6.x = -4f;  grid6.y = 1.4f;
        grid7.x = -2f;  grid7.y = 1.4f;
        grid8.x = 0f;   grid8.y = 1.4f;
        grid9.x = 2f;   grid9.y = 1.4f;
        grid10.x = 4f;  grid10.y = 1.4f;

        grid11.x = -4f; grid11.y = 0f;
        grid12.x = -2f; grid12.y = 0f;
        grid13.x = 0f;  grid13.y = 0f;
        grid14.x = 2f;  grid14.y = 0f;
        grid15.x = 4f;  grid15.y = 0f;

        grid16.x = -4f; grid16.y = -1.4f;
        grid17.x = -2f; grid17.y = -1.4f;
        grid18.x = 0f;  grid18.y = -1.4f;
        grid19.x = 2f;  grid19.y = -1.4f;
        grid20.x = 4f;  grid20.y = -1.4f;

        grid21.x = -4f; grid21.y = -2.8f;
        grid22.x = -2f; grid22.y = -2.8f;
        grid23.x = 0f;  grid23.y = -2.8f;
        grid24.x = 2f;  grid24.y = -2.8f;
        grid25.x = 4f;  grid25.y = -2.8f;

        // Last row at y = -4.2, so the grid spans six rows from 2.8 to -4.2 and five columns from
        // -4 to 4, with grid13 at the origin.
        grid26.x = -4f; grid26.y = -4.2f;
        grid27.x = -2f; grid27.y = -4.2f;
        grid28.x = 0f;  grid28.y = -4.2f;
        grid29.x = 2f;  grid29.y = -4.2f;
        grid30.x = 4f;  grid30.y = -4.2f;
    }

    //Levels 11-20
        public void LoadCorrectLevel(int levelNumber, int subLevelNumber) {

            // Each level is its own if rather than else if, but levelNumber can match only one of
            // them; any value outside 11 to 20 spawns nothing and leaves the ball where it was.
            // Every call passes a grid point and a Vector3 whose only nonzero part is z, either
            // -35 or 35. Level 11 places four figures: grid14 at (2, 0), grid16 at (-4, -1.4) and
            // grid22 at (-2, -2.8) with -35, and grid18 at (0, -1.4) with 35.
            if (levelNumber == 11) {
                rnd.StickInstantiate(grid14, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid16, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid18, new Vector3(0f, 0f, 35f));
                rnd.StickInstantiate(grid22, new Vector3(0f, 0f, -35f));

                // The ball is placed after the figures. Assigning a Vector2 to transform.position
                // converts it to a Vector3 with z = 0. A subLevelNumber other than 1, 2 or 3 still
                // spawns the level's figures but leaves the ball unmoved; here sub-level 2 puts it
                // at grid2, (-2, 2.8).
                if (subLevelNumber == 1)
                    rnd.ball.transform.position = grid8;
                else if (subLevelNumber == 2)
                    rnd.ball.transform.position = grid2;
                else if (subLevelNumber == 3)
                    rnd.ball.transform.position = grid6;
            }

            // Level 12 keeps four figures as in level 11, but grid12 replaces grid16 and the
            // single 35 value moves to grid14.
            if (levelNumber == 12) {
                rnd.StickInstantiate(grid12, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid14, new Vector3(0f, 0f, 35f));
                rnd.StickInstantiate(grid18, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid22, new Vector3(0f, 0f, -35f));

                if (subLevelNumber == 1)
                    rnd.ball.transform.position = grid9;
                else if (subLevelNumber == 2)
                    rnd.ball.transform.position = grid4;
                else if (subLevelNumber == 3)
                    rnd.ball.transform.position = grid2;
            }

            // Level 13 again has four figures with only grid18 at 35; sub-levels 1 and 3 both put
            // the ball at grid7, (-2, 1.4), so they start alike.
            if (levelNumber == 13) {
                rnd.StickInstantiate(grid12, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid14, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid16, new Vector3(0f, 0f, -35f));
                rnd.StickInstantiate(grid18, new Vector3(0f, 0f, 35f));

                if (subLevelNumber == 1)
                    rnd.ball.transform.position = grid7;
                else if (subLevelNumber == 2)
                    rnd.ball.transform.position = grid2;
                else if (subLevelNumber == 3)
                    rnd.ball.transform.position = grid7;
            }

                // From level 14 the count rises to five figures; grid25 at (4, -2.8), the right
                // end of the fifth row, is the one given 35.
                if (levelNumber == 14) {
                    rnd.StickInstantiate(grid11, new Vector3(0f, 0f, -35f));
                    rnd.StickInstantiate(grid14, new Vector3(0f, 0f, -35f));
                    rnd.StickInstantiate(grid18, new Vector3(0f, 0f, -35f));
                    rnd.StickInstantiate(grid22, new Vector3(0f, 0f, -35f));
                    rnd.StickInstantiate(grid25, new Vector3(0f, 0f, 35f));

                    if (subLevelNumber == 1)
                        rnd.ball.transform.position = grid9;
                    else if (subLevelNumber == 2)
                        rnd.ball.transform.position = grid4;
                    else if (subLevelNumber == 3)
                        rnd.ball.transform.position = grid8;
                }

                    // Level 15 has two figures at 35, grid8 at (0, 1.4) and grid18 at (0, -1.4),
                    // on the middle column above and below the centre point grid13, which stays
                    // empty.
                    if (levelNumber == 15) {
                        rnd.StickInstantiate(grid8, new Vector3(0f, 0f, 35f));
                        rnd.StickInstantiate(grid12, new Vector3(0f, 0f, -35f));
                        rnd.StickInstantiate(grid14, new Vector3(0f, 0f, -35f));
                        rnd.StickInstantiate(grid16, new Vector3(0f, 0f, -35f));
                        rnd.StickInstantiate(grid18, new Vector3(0f, 0f, 35f));

                        if (subLevelNumber == 1)
                            rnd.ball.transform.position = grid2;
                        else if (subLevelNumber == 2)
                            rnd.ball.transform.position = grid3;
                        else if (subLevelNumber == 3)
                            rnd.ball.transform.position = grid7;
                    }

                        // Level 16 is the first level here to occupy grid13, the origin.
                        if (levelNumber == 16) {
                            rnd.StickInstantiate(grid7, new Vector3(0f, 0f, -35f));
                            rnd.StickInstantiate(grid13, new Vector3(0f, 0f, -35f));
                            rnd.StickInstantiate(grid14, new Vector3(0f, 0f, -35f));
                            rnd.StickInstantiate(grid19, new Vector3(0f, 0f, 35f));
                            rnd.StickInstantiate(grid22, new Vector3(0f, 0f, -35f));

                            if (subLevelNumber == 1)
                                rnd.ball.transform.position = grid3;
                            else if (subLevelNumber == 2)
                                rnd.ball.transform.position = grid2;
                            else if (subLevelNumber == 3)
                                rnd.ball.transform.position = grid8;
                        }

                            // Level 17 has six figures, half of them at 35: grid8, grid18 and
                            // grid24.
                            if (levelNumber == 17) {
                                rnd.StickInstantiate(grid8, new Vector3(0f, 0f, 35f));
                                rnd.StickInstantiate(grid12, new Vector3(0f, 0f, -35f));
                                rnd.StickInstantiate(grid14, new Vector3(0f, 0f, -35f));
                                rnd.StickInstantiate(grid16, new Vector3(0f, 0f, -35f));
                                rnd.StickInstantiate(grid18, new Vector3(0f, 0f, 35f));
                                rnd.StickInstantiate(grid24, new Vector3(0f, 0f, 35f));

                                if (subLevelNumber == 1)
                                    rnd.ball.transform.position = grid3;
                                else if (subLevelNumber == 2)
                                    rnd.ball.transform.position = grid2;
                                else if (subLevelNumber == 3)
                                    rnd.ball.transform.position = grid3;
                            }

                                // Level 18 uses both right-column points grid10 (4, 1.4) and
                                // grid20 (4, -1.4) with 35; sub-level 3 puts the ball at grid5 (4,
                                // 2.8), straight above them.
                                if (levelNumber == 18) {
                                    rnd.StickInstantiate(grid6, new Vector3(0f, 0f, -35f));
                                    rnd.StickInstantiate(grid10, new Vector3(0f, 0f, 35f));
                                    rnd.StickInstantiate(grid13, new Vector3(0f, 0f, -35f));
                                    rnd.StickInstantiate(grid14, new Vector3(0f, 0f, -35f));
                                    rnd.StickInstantiate(grid20, new Vector3(0f, 0f, 35f));
                                    rnd.StickInstantiate(grid22, new Vector3(0f, 0f, -35f));

                                    if (subLevelNumber == 1)
                                        rnd.ball.transform.position = grid1;
                                    else if (subLevelNumber == 2)
                                        rnd.ball.transform.position = grid4;
                                    else if (subLevelNumber == 3)
                                        rnd.ball.transform.position = grid5;
                                }

                                    // Level 19 has seven figures, with grid22, grid23 and grid24
                                    // filling three adjacent points of the fifth row, all at 35;
                                    // as in level 17, sub-levels 1 and 3 both use grid3.
                                    if (levelNumber == 19) {
                                        rnd.StickInstantiate(grid8, new Vector3(0f, 0f, 35f));
                                        rnd.StickInstantiate(grid12, new Vector3(0f, 0f, -35f));
                                        rnd.StickInstantiate(grid13, new Vector3(0f, 0f, -35f));
                                        rnd.StickInstantiate(grid14, new Vector3(0f, 0f, -35f));
                                        rnd.StickInstantiate(grid22, new Vector3(0f, 0f, 35f));
                                        rnd.StickInstantiate(grid23, new Vector3(0f, 0f, 35f));
                                        rnd.StickInstantiate(grid24, new Vector3(0f, 0f, 35f));

                                        if (subLevelNumber == 1)
                                            rnd.ball.transform.position = grid3;
                                        else if (subLevelNumber == 2)
                                            rnd.ball.transform.position = grid2;
                                        else if (subLevelNumber == 3)
                                            rnd.ball.transform.position = grid3;
                                    }

                                        // Level 20 also places seven figures, three of them at 35:
                                        // grid10, grid18 and grid20.
                                        if (levelNumber == 20) {
                                            rnd.StickInstantiate(grid8, new Vector3(0f, 0f, -35f));
                                            rnd.StickInstantiate(grid10, new Vector3(0f, 0f, 35f));
                                            rnd.StickInstantiate(grid11, new Vector3(0f, 0f, -35f));
                                            rnd.StickInstantiate(grid14, new Vector3(0f, 0f, -35f));
                                            rnd.StickInstantiate(grid18, new Vector3(0f, 0f, 35f));
                                            rnd.StickInstantiate(grid20, new Vector3(0f, 0f, 35f));
                                            rnd.StickInstantiate(grid22, new Vector3(0f, 0f, -35f));


                                            // The sub-levels here step along the top row: grid3
                                            // (0, 2.8), grid4 (2, 2.8) and grid5 (4, 2.8).
                                            if (subLevelNumber == 1)
                                                rnd.ball.transform.position = grid3;
                                            else if (subLevelNumber == 2)
                                                rnd.ball.transform.position = grid4;
                                            else if (subLevelNumber == 3)
                                                rnd.ball.transform.position = grid5;
                                        }
        }
}
