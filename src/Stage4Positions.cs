/*
 * Builds a fixed 6-by-6 board of world positions and uses it to lay out levels 31 through 45.
 * Start fills 36 static cell fields, numbered row by row from the top-left. LoadCorrectLevel then
 * reads those cells and asks the assigned GameController to spawn sticks at chosen cells, each
 * paired with a vector whose z is +30 or -30. It also moves that controller's ball to a starting
 * cell picked by the sub-level. The cells are filled only in Start, so LoadCorrectLevel must run
 * after this component's Start; before that every cell still reads (0, 0).
 */
using UnityEngine;

/// <summary>
/// Needs rnd assigned before LoadCorrectLevel is called; Start needs nothing else and runs once per
/// enabled instance.
/// </summary>
public class Stage4Positions : MonoBehaviour
{
    /// <summary>
    /// Cell gridN lies in row (N-1)/6 and column (N-1)%6, counting from zero at the top-left. For
    /// grid20 that is row 19/6 = 3 and column 19%6 = 1, which Start sets to (-2.9, -0.7). Because
    /// the fields are static, every instance shares one set, and each instance's Start writes the
    /// same numbers again.
    /// </summary>
    public static Vector2 grid1; public static Vector2 grid2; public static Vector2 grid3; public static Vector2 grid4; public static Vector2 grid5; public static Vector2 grid6;
    public static Vector2 grid7; public static Vector2 grid8; public static Vector2 grid9; public static Vector2 grid10; public static Vector2 grid11; public static Vector2 grid12;
    public static Vector2 grid13; public static Vector2 grid14; public static Vector2 grid15; public static Vector2 grid16; public static Vector2 grid17; public static Vector2 grid18;
    public static Vector2 grid19; public static Vector2 grid20; public static Vector2 grid21; public static Vector2 grid22; public static Vector2 grid23; public static Vector2 grid24;
    public static Vector2 grid25; public static Vector2 grid26; public static Vector2 grid27; public static Vector2 grid28; public static Vector2 grid29; public static Vector2 grid30;
    /// <summary>
    /// The last six cells, grid31 to grid36, form the bottom row at y = -3.
    /// </summary>
    public static Vector2 grid31; public static Vector2 grid32; public static Vector2 grid33; public static Vector2 grid34; public static Vector2 grid35; public static Vector2 grid36;

    /// <summary>
    /// Owns the ball and does the spawning. Nothing in this class assigns it, so it has to be set
    /// from outside, such as the Inspector. Otherwise the first StickInstantiate call throws a
    /// NullReferenceException.
    /// </summary>
    public GameController rnd;

    /// <summary>
    /// Unity calls Start once, before this component's first Update. If LoadCorrectLevel is called
    /// earlier, for example from another object's Awake, every stick and the ball go to (0, 0), the
    /// default for an unset Vector2.
    /// </summary>
    void Start()
    {
        // Columns use x = -4.8, -2.9, -0.95, 0.95, 2.9 and 4.8, mirrored around x = 0, with gaps
        // of 1.9 and 1.95 in turn. Rows use y = 2.85, 1.66, 0.5, -0.7, -1.88 and -3, with gaps
        // between 1.12 and 1.2. Moving a cell means editing both its x and its y here, and any
        // level that names it moves with it.
        grid1 = new Vector2(-4.8f, 2.85f);
        grid2 = new Vector2(-2.9f, 2.85f);
        // A Vector3 converts implicitly to Vector2 by dropping z, which is 0 here. This cell
        // therefore gets the same value it would as a Vector2, and the same holds for grid7,
        // grid11, grid15, grid19 and grid23.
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
    /// Only levelNumber 31 to 45 do anything; any other value returns without spawning or moving
    /// the ball. Each level is a separate if rather than else-if, but a number matches at most one
    /// of them, so only one block runs. Inside a block all sticks are requested first, then the
    /// ball is moved. A subLevelNumber other than 1, 2 or 3 still spawns that level's sticks but
    /// leaves the ball where it was. Nothing here removes sticks from an earlier call, so a second
    /// call adds a second set.
    /// </summary>
    public void LoadCorrectLevel(int levelNumber, int subLevelNumber)
    {
        // Level 31 requests 10 sticks, all between grid15 (row 2) and grid33 (row 5), so rows 0
        // and 1 hold no sticks.
        if (levelNumber == 31)
        {
            // Calls differ only in the cell and the sign of z in the second argument. This one
            // passes (-0.95, 0.5) with (0, 0, -30).
            rnd.StickInstantiate(grid15, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid17, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid18, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid20, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid24, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid25, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid27, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid29, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid30, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid33, new Vector3(0, 0, -30));

            // Sub-levels 1 and 2 start on the top row, at grid6 (4.8, 2.85) and grid5 (2.9, 2.85).
            // Sub-level 3 starts one row lower, at grid12 (4.8, 1.66). Assigning a Vector2 to
            // transform.position converts it to a Vector3 with z = 0, so the ball's z is reset to
            // 0 as well.
            if (subLevelNumber == 1) rnd.ball.transform.position = grid6;
            else if (subLevelNumber == 2) rnd.ball.transform.position = grid5;
            else if (subLevelNumber == 3) rnd.ball.transform.position = grid12;
        }

        // Level 32 requests 11 sticks, the highest at grid9 in row 1.
        if (levelNumber == 32)
        {
            rnd.StickInstantiate(grid9, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid14, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid17, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid19, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid21, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid22, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid24, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid26, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid29, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid33, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid36, new Vector3(0, 0, 30));

            // All three starts are on the top row: grid3, grid2 and grid5, at x = -0.95, -2.9 and
            // 2.9.
            if (subLevelNumber == 1) rnd.ball.transform.position = grid3;
            else if (subLevelNumber == 2) rnd.ball.transform.position = grid2;
            else if (subLevelNumber == 3) rnd.ball.transform.position = grid5;
        }

        // Level 33 requests 12 sticks, from grid11 in row 1 down to grid36 at the bottom-right
        // corner.
        if (levelNumber == 33)
        {
            rnd.StickInstantiate(grid11, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid14, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid15, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid16, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid20, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid22, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid24, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid25, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid28, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid33, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid35, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid36, new Vector3(0, 0, 30));

            // Starts are grid4, grid3 and grid5, the middle top cells and the one right of them.
            if (subLevelNumber == 1) rnd.ball.transform.position = grid4;
            else if (subLevelNumber == 2) rnd.ball.transform.position = grid3;
            else if (subLevelNumber == 3) rnd.ball.transform.position = grid5;
        }

        // Level 34 requests 13 sticks. grid10 is requested before grid1, so the calls in this
        // block are not in cell order. grid1 is the top-left corner at (-4.8, 2.85).
        if (levelNumber == 34)
        {
            rnd.StickInstantiate(grid10, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid1, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid15, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid17, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid20, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid22, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid24, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid25, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid27, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid29, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid32, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid34, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid36, new Vector3(0, 0, 30));

            // Starts are grid4, grid5 and grid1, all on the top row.
            if (subLevelNumber == 1) rnd.ball.transform.position = grid4;
            else if (subLevelNumber == 2) rnd.ball.transform.position = grid5;
            else if (subLevelNumber == 3) rnd.ball.transform.position = grid1;
        }

        // Level 35 requests 15 sticks, with both signs in every row from row 1 down.
        if(levelNumber == 35)
        {
            rnd.StickInstantiate(grid10, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid13, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid15, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid17, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid20, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid21, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid23, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid24, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid25, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid27, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid28, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid32, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid33, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid35, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid36, new Vector3(0, 0, 30));

            // Starts are grid1, grid3 and grid5, the first, third and fifth top cells.
            if (subLevelNumber == 1) rnd.ball.transform.position = grid1;
            else if (subLevelNumber == 2) rnd.ball.transform.position = grid3;
            else if (subLevelNumber == 3) rnd.ball.transform.position = grid5;
        }

        // Level 36 also requests 15 sticks. Its row 3 cells, grid20 and grid21, both use +30,
        // while grid25 to grid27 in row 4 all use -30.
        if(levelNumber == 36)
        {
            rnd.StickInstantiate(grid10, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid14, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid17, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid18, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid20, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid21, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid22, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid25, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid26, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid27, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid29, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid30, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid32, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid33, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid35, new Vector3(0, 0, 30));

            // Starts are the even-numbered top cells grid2, grid4 and grid6, at x = -2.9, 0.95 and
            // 4.8.
            if (subLevelNumber == 1) rnd.ball.transform.position = grid2;
            else if (subLevelNumber == 2) rnd.ball.transform.position = grid4;
            else if (subLevelNumber == 3) rnd.ball.transform.position = grid6;
        }

        // Level 37 requests 16 sticks. Its bottom row grid31 to grid34 all use -30, and grid27 to
        // grid30 above it all use +30.
        if(levelNumber == 37)
        {
            rnd.StickInstantiate(grid9, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid10, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid16, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid17, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid18, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid20, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid21, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid22, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid27, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid28, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid29, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid30, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid31, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid32, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid33, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid34, new Vector3(0, 0, -30));

            // Starts step right along the top row, from grid3 to grid4 to grid5.
            if (subLevelNumber == 1) rnd.ball.transform.position = grid3;
            else if (subLevelNumber == 2) rnd.ball.transform.position = grid4;
            else if (subLevelNumber == 3) rnd.ball.transform.position = grid5;
        }

        // Level 38 requests 16 sticks, the same count as level 37 but on a different set of cells.
        if(levelNumber == 38)
        {
            rnd.StickInstantiate(grid9, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid11, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid14, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid15, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid17, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid18, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid21, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid22, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid23, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid25, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid26, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid28, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid29, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid30, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid33, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid34, new Vector3(0, 0, 30));

            // Starts are grid3, grid5 and grid6, all on the top row.
            if (subLevelNumber == 1) rnd.ball.transform.position = grid3;
            else if (subLevelNumber == 2) rnd.ball.transform.position = grid5;
            else if (subLevelNumber == 3) rnd.ball.transform.position = grid6;
        }

        // Level 39 requests 19 sticks. Row 1 has grid9 to grid11 at -30 beside grid8 at +30. Row 2
        // has grid15 to grid18 at +30, and row 3 has grid19 to grid23 all at -30.
        if (levelNumber == 39)
        {
            rnd.StickInstantiate(grid8, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid9, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid10, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid11, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid13, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid15, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid16, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid17, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid18, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid19, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid20, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid21, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid22, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid23, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid25, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid27, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid28, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid29, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid30, new Vector3(0, 0, 30));

            // Starts are grid3, grid4 and then grid2, so sub-level 3 moves left of the other two.
            if (subLevelNumber == 1) rnd.ball.transform.position = grid3;
            else if (subLevelNumber == 2) rnd.ball.transform.position = grid4;
            else if (subLevelNumber == 3) rnd.ball.transform.position = grid2;
        }

        // Level 40 requests 19 sticks, with grid33 to grid36 on the bottom row all at +30.
        if(levelNumber == 40)
        {
            rnd.StickInstantiate(grid7, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid9, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid10, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid12, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid14, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid16, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid17, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid20, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid21, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid23, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid24, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid25, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid26, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid27, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid29, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid33, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid34, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid35, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid36, new Vector3(0, 0, 30));

            // Starts are grid3, grid5 and grid6, the same as level 38.
            if (subLevelNumber == 1) rnd.ball.transform.position = grid3;
            else if (subLevelNumber == 2) rnd.ball.transform.position = grid5;
            else if (subLevelNumber == 3) rnd.ball.transform.position = grid6;
        }

        // Level 41 requests 21 sticks. Row 2 is grid14 to grid18, all at +30, and row 3 is grid19
        // to grid23, all at -30.
        if(levelNumber == 41)
        {
            rnd.StickInstantiate(grid8, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid9, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid10, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid14, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid15, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid16, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid17, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid18, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid19, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid20, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid21, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid22, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid23, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid25, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid27, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid28, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid30, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid31, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid32, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid34, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid35, new Vector3(0, 0, -30));

            // Starts are grid3, grid4 and grid2, the same as level 39.
            if (subLevelNumber == 1) rnd.ball.transform.position = grid3;
            else if (subLevelNumber == 2) rnd.ball.transform.position = grid4;
            else if (subLevelNumber == 3) rnd.ball.transform.position = grid2;
        }

        // Level 42 requests 21 sticks. Row 4 is grid25 to grid29, all at -30, and the bottom row
        // is grid31 to grid35, all at +30.
        if(levelNumber == 42)
        {
            rnd.StickInstantiate(grid8, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid10, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid12, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid13, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid14, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid15, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid17, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid19, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid21, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid23, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid24, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid25, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid26, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid27, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid28, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid29, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid31, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid32, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid33, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid34, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid35, new Vector3(0, 0, 30));

            // Sub-level 2 starts at grid9 (-0.95, 1.66) in the second row, not on the top row like
            // the other two starts.
            if (subLevelNumber == 1) rnd.ball.transform.position = grid1;
            else if (subLevelNumber == 2) rnd.ball.transform.position = grid9;
            else if (subLevelNumber == 3) rnd.ball.transform.position = grid6;
        }

        // Level 43 requests 22 sticks and fills the whole bottom row, grid31 to grid36, at -30.
        if(levelNumber == 43)
        {
            rnd.StickInstantiate(grid7, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid10, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid14, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid15, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid17, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid18, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid19, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid21, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid22, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid23, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid24, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid25, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid26, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid27, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid28, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid30, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid31, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid32, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid33, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid34, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid35, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid36, new Vector3(0, 0, -30));

            // Sub-level 2 starts at grid8 (-2.9, 1.66) in the second row. Sub-levels 1 and 3 start
            // on the top row at grid1 and grid5.
            if (subLevelNumber == 1) rnd.ball.transform.position = grid1;
            else if (subLevelNumber == 2) rnd.ball.transform.position = grid8;
            else if (subLevelNumber == 3) rnd.ball.transform.position = grid5;
        }

        // Level 44 requests 25 sticks. Row 3 is grid19 to grid24, all six cells at +30, and the
        // bottom row is likewise all six at +30.
        if(levelNumber == 44)
        {
            rnd.StickInstantiate(grid8, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid9, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid10, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid11, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid13, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid15, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid16, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid17, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid19, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid20, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid21, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid22, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid23, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid24, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid25, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid26, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid27, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid28, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid30, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid31, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid32, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid33, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid34, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid35, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid36, new Vector3(0, 0, 30));

            // Starts are grid2, grid3 and grid5, all on the top row.
            if (subLevelNumber == 1) rnd.ball.transform.position = grid2;
            else if (subLevelNumber == 2) rnd.ball.transform.position = grid3;
            else if (subLevelNumber == 3) rnd.ball.transform.position = grid5;
        }

        // Level 45 requests 27 sticks, the most of any level here, including grid1 and grid5 on
        // the top row.
        if(levelNumber == 45)
        {
            rnd.StickInstantiate(grid1, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid5, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid8, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid9, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid10, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid12, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid13, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid14, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid15, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid17, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid18, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid19, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid20, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid21, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid22, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid24, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid25, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid26, new Vector3(0, 0, -30));
            rnd.StickInstantiate(grid28, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid29, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid30, new Vector3(0, 0, 30));
            // From grid28 through grid36 every stick in this level uses +30.
            rnd.StickInstantiate(grid31, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid32, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid33, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid34, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid35, new Vector3(0, 0, 30));
            rnd.StickInstantiate(grid36, new Vector3(0, 0, 30));

            // Starts are grid2, grid3 and grid5, the same three top cells as level 44.
            if (subLevelNumber == 1) rnd.ball.transform.position = grid2;
            else if (subLevelNumber == 2) rnd.ball.transform.position = grid3;
            else if (subLevelNumber == 3) rnd.ball.transform.position = grid5;
        }
    }
}
