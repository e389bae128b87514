/*
 * Splits an office's focus points between two sliders, shows how many points are left, and turns
 * each slider's level into a score from 0 to 5 using a table chosen by SubGenre.Gnrno. The two
 * slider handlers read the current office from the Game component on Gamemanager, cut back their
 * own slider when the pair overspends, and redraw the remaining-points label. Update runs every
 * frame and recomputes sgvale and ssvale from the slider positions. It also pauses game time while
 * the panel is visible. OnExit charges the spent points to the office read by the last handler
 * call, hides the panel and zeroes both sliders.
 */
using UnityEngine;
using UnityEngine.UI;

public class Production2 : MonoBehaviour
{
    /// <summary>
    /// Panel whose active state pausetympanel checks every frame; OnExit deactivates it.
    /// </summary>
    public GameObject thispanel;
    /// <summary>
    /// The score tables compare these values against whole numbers 1 to 10, and OnExit truncates
    /// their sum to int, so a fractional position matches no table entry.
    /// </summary>
    public Slider SgSlider, SsSlider;
    /// <summary>
    /// Scores derived each frame from the slider levels by SliderchkSg and SliderchkSs; they keep
    /// their last value whenever no table entry matches.
    /// </summary>
    public int sgvale, ssvale;
    /// <summary>
    /// Object carrying the Game component; every access below calls GetComponent&lt;Game&gt;()
    /// again instead of keeping a reference.
    /// </summary>
    public GameObject Gamemanager;
    /// <summary>
    /// Index into Game.Officez, copied from Game.officeno only inside focuspoint and focuspoint1;
    /// OnExit charges whichever office was read by the last of those calls.
    /// </summary>
    public int officezno;
    /// <summary>
    /// Remaining-points label; it shows the office's points minus both sliders, with negative
    /// results shown as 0.
    /// </summary>
    public Text focupointtext;

    /// <summary>
    /// Handler for the SgSlider side: if the two sliders together exceed the office's points,
    /// SgSlider keeps only what SsSlider leaves, then the remaining-points label is redrawn.
    /// </summary>
    public void focuspoint()
    {
        // The index is refreshed on every slider change, so a new office selected in Game takes
        // effect at the next slider move.
        officezno = Gamemanager.GetComponent<Game>().officeno;
        // Only an overspend changes a slider; if the sum fits within the office's points, both
        // values are left as the player set them.
        if (SgSlider.value + SsSlider.value > Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint)
        {
            // The whole overspend is undone. Example: focuspoint 8, Sg 7, Ss 4 gives a sum of
            // 11 > 8, Sg drops to 4 and the label shows 0.
            SgSlider.value = Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - SsSlider.value;
        }
        // The remainder is taken after the clamp above, so it reflects the slider value that was
        // actually written.
        focupointtext.text = (Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - (SgSlider.value + SsSlider.value)).ToString();
        // Both the text and the colour depend on the sign of the same remainder, recomputed in
        // each test. A negative remainder shows "0" in red, and zero or more shows the number in
        // white. Example: focuspoint 10, Sg 3, Ss 4 shows "3" in white.
        if (Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - (SgSlider.value + SsSlider.value) < 0)
        {
            focupointtext.text = "0";

        }
        if (Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - (SgSlider.value + SsSlider.value) < 0)
        {
            focupointtext.color = Color.red;
        }

        if (Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - (SgSlider.value + SsSlider.value) >= 0)
        {
            focupointtext.color = Color.white;
        }
    }
    /// <summary>
    /// Mirror of focuspoint for the SsSlider side: on an overspend only SsSlider is cut back, so
    /// each handler limits the slider it belongs to and leaves the other one alone.
    /// </summary>
    public void focuspoint1()
    {
        // Same office refresh as in focuspoint, so either handler can run first.
        officezno = Gamemanager.GetComponent<Game>().officeno;
        if (SgSlider.value + SsSlider.value > Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint)
        {
            // Same rule as in focuspoint.
            SsSlider.value = Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - SgSlider.value;
        }
        // Same label and colour rule as in focuspoint. Example: focuspoint 6, Sg 2, Ss moved to 6
        // gives a sum of 8, Ss is set to 4, and the label shows "0" in white.
        focupointtext.text = (Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - (SgSlider.value + SsSlider.value)).ToString();
        if (Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - (SgSlider.value + SsSlider.value) < 0)
        {
            focupointtext.text = "0";


        }
        if (Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - (SgSlider.value + SsSlider.value) < 0)
        {
            focupointtext.color = Color.red;

        }
        if (Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - (SgSlider.value + SsSlider.value) >= 0)
        {
            focupointtext.color = Color.white;
        }
    }
    /// <summary>
    /// Commits the split by deducting the points spent from the office, then closes the panel.
    /// Example: focuspoint 8, Sg 3, Ss 4 leaves the office with 1 point.
    /// </summary>
    public void OnExit()
    {
        // The (int) cast truncates the float sum, so Sg 3.6 and Ss 4 would charge 7 points, not 8.
        Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint -= (int)(SgSlider.value + SsSlider.value);
        // The office's points are held at a floor of zero when the sliders together held more than
        // it had.
        if (Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint < 0)
            Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint = 0;


        // Once the panel is inactive, the next pausetympanel run sets Time.timeScale back to 1.
        thispanel.SetActive(false);
        // Zeroing leaves sgvale and ssvale at their last values, because level 0 has no entry in
        // SliderchkSg or SliderchkSs.
        SgSlider.value = 0;
        SsSlider.value = 0;

    }
    /// <summary>
    /// Writes Time.timeScale on every call, so while this runs it replaces any scale set elsewhere:
    /// 0 while the panel is shown and 1 otherwise. The two tests are complementary, so exactly one
    /// assignment happens per call.
    /// </summary>
    void pausetympanel()
    {
        if (thispanel.activeSelf)
        {
            Time.timeScale = 0;
        }
        if (!thispanel.activeSelf)
        {
            Time.timeScale = 1;
        }
    }
    /// <summary>
    /// Unity still calls Update when Time.timeScale is 0, so the scores keep following the sliders
    /// while the panel has the game paused.
    /// </summary>
    void Update()
    {

        // SliderchkSg and SliderchkSs are independent; their order does not matter.
        SliderchkSg(); SliderchkSs();
        // The pause state is re-applied every frame, so a panel shown or hidden from outside this
        // class changes time scale within one frame.
        pausetympanel();
    }
    /// <summary>
    /// Maps SgSlider's level to sgvale using the table for the current SubGenre.Gnrno. Each table
    /// is a run of plain if statements on exact float equality, and no branch is chosen when Gnrno
    /// is outside 1 to 22. Every value assigned in these tables lies between 0 and 5. Example:
    /// Gnrno 1 and level 8 gives sgvale 5.
    /// </summary>
    void SliderchkSg()
    {
        // Scores rise with the level up to 8 and then drop back to 4 at levels 9 and 10.
        if (SubGenre.Gnrno == 1)
        {
            if (SgSlider.value == 1f || SgSlider.value == 2f || SgSlider.value == 3f)
            { sgvale = 0; }
            if (SgSlider.value == 4f || SgSlider.value == 5f) { sgvale = 1; }
            if (SgSlider.value == 6f) { sgvale = 2; }
            if (SgSlider.value == 7f) { sgvale = 3; }
            if (SgSlider.value == 8f) { sgvale = 5; }
            if (SgSlider.value == 9f || SgSlider.value == 10f) { sgvale = 4; }

        }
        // This table is identical to the one for genre 3, so editing one does not change the
        // other. Example: level 7 gives 3.
        if (SubGenre.Gnrno == 2)
        {
            if (SgSlider.value == 1f || SgSlider.value == 2f) { sgvale = 0; }
            if (SgSlider.value == 3f || SgSlider.value == 4f) { sgvale = 1; }
            if (SgSlider.value == 5f) { sgvale = 2; }
            if (SgSlider.value == 6f || SgSlider.value == 7f || SgSlider.value == 8f) { sgvale = 3; }

            if (SgSlider.value == 9f) { sgvale = 4; }
            if (SgSlider.value == 10f) { sgvale = 5; }
        }
        if (SubGenre.Gnrno == 3)
        {
            if (SgSlider.value == 1f || SgSlider.value == 2f) { sgvale = 0; }
            if (SgSlider.value == 3f || SgSlider.value == 4f) { sgvale = 1; }
            if (SgSlider.value == 5f) { sgvale = 2; }
            if (SgSlider.value == 6f || SgSlider.value == 7f || SgSlider.value == 8f) { sgvale = 3; }

            if (SgSlider.value == 9f) { sgvale = 4; }
            if (SgSlider.value == 10f) { sgvale = 5; }
        }
        // Within a table each level is listed once here, so the order of the if statements does
        // not change the result; the 7/8 line can sit before the level 6 line.
        if (SubGenre.Gnrno == 4)
        {
            if (SgSlider.value == 1f || SgSlider.value == 2f || SgSlider.value == 3f)
            { sgvale = 0; }
            if (SgSlider.value == 5f || SgSlider.value == 4f) { sgvale = 1; }
            if (SgSlider.value == 7f || SgSlider.value == 8f) { sgvale = 3; }
            if (SgSlider.value == 6f) { sgvale = 2; }
            if (SgSlider.value == 9f) { sgvale = 4; }
            if (SgSlider.value == 10f) { sgvale = 5; }

        }
        // No level in this table produces a score of 1; levels 4 and 5 jump straight from 0 to 2.
        if (SubGenre.Gnrno == 5)
        {
            if (SgSlider.value == 1f || SgSlider.value == 2f || SgSlider.value == 3f || SgSlider.value == 4f)
            { sgvale = 0; }
            if (SgSlider.value == 9f) { sgvale = 4; }
            if (SgSlider.value == 10f) { sgvale = 5; }
            if (SgSlider.value == 5f || SgSlider.value == 6f) { sgvale = 2; }
            if (SgSlider.value == 7f || SgSlider.value == 8f) { sgvale = 3; }
        }
        // The lowest score here is 1, and levels 9 and 10 fall back to 2. Example: level 8 gives
        // the top score, 5.
        if (SubGenre.Gnrno == 6)
        {
            if (SgSlider.value == 1f || SgSlider.value == 2f || SgSlider.value == 3f) { sgvale = 1; }
            if (SgSlider.value == 4f || SgSlider.value == 5f || SgSlider.value == 9f || SgSlider.value == 10f) { sgvale = 2; }
            if (SgSlider.value == 6f) { sgvale = 3; }
            if (SgSlider.value == 7f) { sgvale = 4; }
            if (SgSlider.value == 8f) { sgvale = 5; }

        }
        // The peak of 5 is at level 8, and level 10 scores 4, below level 8.
        if (SubGenre.Gnrno == 7)
        {
            if (SgSlider.value == 1f || SgSlider.value == 2f || SgSlider.value == 3f) { sgvale = 1; }
            if (SgSlider.value == 6f || SgSlider.value == 7f || SgSlider.value == 9f) { sgvale = 3; }
            if (SgSlider.value == 5f || SgSlider.value == 4f) { sgvale = 2; }
            if (SgSlider.value == 8f) { sgvale = 5; }
            if (SgSlider.value == 10f) { sgvale = 4; }
        }
        // Example: level 5 gives 2, and both 7 and 9 give 4.
        if (SubGenre.Gnrno == 8)
        {
            if (SgSlider.value == 1f || SgSlider.value == 2f || SgSlider.value == 3f || SgSlider.value == 4f) { sgvale = 1; }
            if (SgSlider.value == 6f || SgSlider.value == 10f) { sgvale = 3; }
            if (SgSlider.value == 9f || SgSlider.value == 7f) { sgvale = 4; }
            if (SgSlider.value == 8f) { sgvale = 5; }
            if (SgSlider.value == 5f) { sgvale = 2; }
        }
        if (SubGenre.Gnrno == 9)
        {
            if (SgSlider.value == 1f || SgSlider.value == 2f) { sgvale = 0; }
            if (SgSlider.value == 4f || SgSlider.value == 5f || SgSlider.value == 6f) { sgvale = 2; }
            if (SgSlider.value == 3f) { sgvale = 1; }
            if (SgSlider.value == 7f) { sgvale = 3; }
            if (SgSlider.value == 9f) { sgvale = 5; }
            if (SgSlider.value == 10f || SgSlider.value == 8f) { sgvale = 4; }

        }
        // Example: level 7 gives 5, while both ends of the range, 3 and 10, give at most 2.
        if (SubGenre.Gnrno == 10)
        {
            if (SgSlider.value == 1f || SgSlider.value == 2f || SgSlider.value == 3f) { sgvale = 1; }
            if (SgSlider.value == 10f || SgSlider.value == 4f || SgSlider.value == 9f) { sgvale = 2; }
            if (SgSlider.value == 6f || SgSlider.value == 8f) { sgvale = 4; }
            if (SgSlider.value == 7f) { sgvale = 5; }
            if (SgSlider.value == 5f) { sgvale = 3; }
        }
        // Only the scores 1, 2, 4 and 5 occur in this table; no level gives 0 or 3.
        if (SubGenre.Gnrno == 11)
        {
            if (SgSlider.value == 1f || SgSlider.value == 2f || SgSlider.value == 3f) { sgvale = 1; }
            if (SgSlider.value == 10f || SgSlider.value == 9f || SgSlider.value == 8f) { sgvale = 2; }
            if (SgSlider.value == 4f || SgSlider.value == 5f) { sgvale = 4; }
            if (SgSlider.value == 6f || SgSlider.value == 7f) { sgvale = 5; }
        }
        // Level 10 scores the same as levels 3 and 4, and the peak of 5 sits at level 6.
        if (SubGenre.Gnrno == 12)
        {
            if (SgSlider.value == 10f || SgSlider.value == 3f || SgSlider.value == 4f) { sgvale = 1; }
            if (SgSlider.value == 1f || SgSlider.value == 2f) { sgvale = 0; }
            if (SgSlider.value == 5f || SgSlider.value == 7f) { sgvale = 4; }
            if (SgSlider.value == 8f) { sgvale = 3; }
            if (SgSlider.value == 6f) { sgvale = 5; }
            if (SgSlider.value == 9f) { sgvale = 2; }
        }
        if (SubGenre.Gnrno == 13)
        {
            if (SgSlider.value == 1f || SgSlider.value == 2f) { sgvale = 0; }
            if (SgSlider.value == 8f || SgSlider.value == 3f || SgSlider.value == 9f) { sgvale = 1; }
            if (SgSlider.value == 10f || SgSlider.value == 4f) { sgvale = 2; }
            if (SgSlider.value == 5f) { sgvale = 3; }
            if (SgSlider.value == 6f) { sgvale = 5; }
            if (SgSlider.value == 7f) { sgvale = 4; }
        }
        if (SubGenre.Gnrno == 14)
        {
            if (SgSlider.value == 10f || SgSlider.value == 8f || SgSlider.value == 9f || SgSlider.value == 5f) { sgvale = 3; }
            if (SgSlider.value == 3f || SgSlider.value == 4f) { sgvale = 2; }
            if (SgSlider.value == 1f || SgSlider.value == 2f) { sgvale = 0; }
            if (SgSlider.value == 7f) { sgvale = 5; }
            if (SgSlider.value == 6f) { sgvale = 4; }

        }
        // Example: level 4 gives 5, while the highest levels 8 to 10 give only 1.
        if (SubGenre.Gnrno == 15)
        {
            if (SgSlider.value == 10f || SgSlider.value == 8f || SgSlider.value == 9f) { sgvale = 1; }
            if (SgSlider.value == 6f || SgSlider.value == 2f || SgSlider.value == 3f) { sgvale = 3; }
            if (SgSlider.value == 1f) { sgvale = 0; }
            if (SgSlider.value == 4f) { sgvale = 5; }
            if (SgSlider.value == 7f) { sgvale = 2; }
            if (SgSlider.value == 5f) { sgvale = 4; }
        }
        if (SubGenre.Gnrno == 16)
        {
            if (SgSlider.value == 1f) { sgvale = 0; }
            if (SgSlider.value == 2f || SgSlider.value == 3f || SgSlider.value == 4f) { sgvale = 1; }
            if (SgSlider.value == 5f || SgSlider.value == 9f) { sgvale = 3; }
            if (SgSlider.value == 10f) { sgvale = 2; }
            if (SgSlider.value == 7f) { sgvale = 5; }
            if (SgSlider.value == 8f || SgSlider.value == 6f) { sgvale = 4; }
        }
        // Levels 9 and 10 score 3, the same as level 6, after the peak at level 8.
        if (SubGenre.Gnrno == 17)
        {
            if (SgSlider.value == 1f || SgSlider.value == 2f) { sgvale = 0; }
            if (SgSlider.value == 3f) { sgvale = 1; }
            if (SgSlider.value == 4f || SgSlider.value == 5f) { sgvale = 2; }
            if (SgSlider.value == 6f || SgSlider.value == 9f || SgSlider.value == 10f) { sgvale = 3; }
            if (SgSlider.value == 7f) { sgvale = 4; }
            if (SgSlider.value == 8f) { sgvale = 5; }
        }
        if (SubGenre.Gnrno == 18)
        {
            if (SgSlider.value == 1f || SgSlider.value == 2f || SgSlider.value == 9f || SgSlider.value == 10f || SgSlider.value == 8f) { sgvale = 1; }
            if (SgSlider.value == 3f || SgSlider.value == 4f || SgSlider.value == 5f) { sgvale = 3; }
            if (SgSlider.value == 7f) { sgvale = 4; }
            if (SgSlider.value == 6f) { sgvale = 5; }
        }
        // Scores mostly fall as the level rises: the peak of 5 is at level 5, and the maximum
        // level 10 gives 0.
        if (SubGenre.Gnrno == 19)
        {
            if (SgSlider.value == 1f || SgSlider.value == 2f) { sgvale = 3; }
            if (SgSlider.value == 3f || SgSlider.value == 4f) { sgvale = 4; }
            if (SgSlider.value == 5f) { sgvale = 5; }
            if (SgSlider.value == 6f) { sgvale = 2; }
            if (SgSlider.value == 10f) { sgvale = 0; }
            if (SgSlider.value == 7f || SgSlider.value == 8f || SgSlider.value == 9f) { sgvale = 1; }
        }
        // Example: levels 4 and 6 give 4, and levels 9 and 10 give 0.
        if (SubGenre.Gnrno == 20)
        {
            if (SgSlider.value == 1f || SgSlider.value == 2f || SgSlider.value == 8f) { sgvale = 2; }
            if (SgSlider.value == 3f || SgSlider.value == 7f) { sgvale = 3; }
            if (SgSlider.value == 4f || SgSlider.value == 6f) { sgvale = 4; }
            if (SgSlider.value == 5f) { sgvale = 5; }
            if (SgSlider.value == 9f || SgSlider.value == 10f) { sgvale = 0; }
        }
        if (SubGenre.Gnrno == 21)
        {
            if (SgSlider.value == 1f || SgSlider.value == 2f || SgSlider.value == 3f || SgSlider.value == 8f) { sgvale = 2; }
            if (SgSlider.value == 9f || SgSlider.value == 10f) { sgvale = 1; }
            if (SgSlider.value == 4f || SgSlider.value == 7f) { sgvale = 3; }
            if (SgSlider.value == 5f) { sgvale = 4; }
            if (SgSlider.value == 6f) { sgvale = 5; }
        }
        // Level 5 alone gives 5; no level here gives 0 or 4.
        if (SubGenre.Gnrno == 22)
        {
            if (SgSlider.value == 2f || SgSlider.value == 1f) { sgvale = 1; }
            if (SgSlider.value == 10f || SgSlider.value == 9f || SgSlider.value == 3f || SgSlider.value == 8f || SgSlider.value == 4f) { sgvale = 2; }
            if (SgSlider.value == 5f) { sgvale = 5; }
            if (SgSlider.value == 6f || SgSlider.value == 7f) { sgvale = 3; }
        }
    }
    /// <summary>
    /// Maps SsSlider's level to ssvale the same way SliderchkSg maps sgvale, but with its own
    /// tables, so the same level and genre can score differently on the two sliders. Example: Gnrno
    /// 1 and level 8 gives ssvale 3 but sgvale 5.
    /// </summary>
    void SliderchkSs()
    {
        // Unlike the SgSlider table for genre 1, the peak here is at level 9, with level 10 giving
        // 4.
        if (SubGenre.Gnrno == 1)
        {
            if (SsSlider.value == 1f || SsSlider.value == 2f || SsSlider.value == 3f)
            { ssvale = 0; }
            if (SsSlider.value == 4f || SsSlider.value == 5f) { ssvale = 1; }
            if (SsSlider.value == 7f || SsSlider.value == 8f) { ssvale = 3; }
            if (SsSlider.value == 6f) { ssvale = 2; }
            if (SsSlider.value == 9f) { ssvale = 5; }
            if (SsSlider.value == 10f) { ssvale = 4; }

        }
        // This differs from the genre 3 table below only at level 10, which scores 3 here and 4
        // there.
        if (SubGenre.Gnrno == 2)
        {
            if (SsSlider.value == 1f || SsSlider.value == 2f) { ssvale = 0; }
            if (SsSlider.value == 4f || SsSlider.value == 3f) { ssvale = 1; }
            if (SsSlider.value == 7f || SsSlider.value == 5f) { ssvale = 2; }
            if (SsSlider.value == 6f || SsSlider.value == 10f) { ssvale = 3; }
            if (SsSlider.value == 9f) { ssvale = 5; }
            if (SsSlider.value == 8f) { ssvale = 4; }
        }
        if (SubGenre.Gnrno == 3)
        {
            if (SsSlider.value == 1f || SsSlider.value == 2f) { ssvale = 0; }
            if (SsSlider.value == 4f || SsSlider.value == 3f) { ssvale = 1; }
            if (SsSlider.value == 7f || SsSlider.value == 5f) { ssvale = 2; }
            if (SsSlider.value == 6f) { ssvale = 3; }
            if (SsSlider.value == 8f || SsSlider.value == 10f) { ssvale = 4; }
            if (SsSlider.value == 9f) { ssvale = 5; }
        }
        // This table is identical to the genre 1 table above; each must be edited separately.
        if (SubGenre.Gnrno == 4)
        {
            if (SsSlider.value == 1f || SsSlider.value == 2f || SsSlider.value == 3f)
            { ssvale = 0; }
            if (SsSlider.value == 4f || SsSlider.value == 5f) { ssvale = 1; }
            if (SsSlider.value == 7f || SsSlider.value == 8f) { ssvale = 3; }
            if (SsSlider.value == 6f) { ssvale = 2; }
            if (SsSlider.value == 9f) { ssvale = 5; }
            if (SsSlider.value == 10f) { ssvale = 4; }

        }
        // Scores here rise with the level, from 0 at levels 1 to 4 up to 5 at level 10.
        if (SubGenre.Gnrno == 5)
        {
            if (SsSlider.value == 1f || SsSlider.value == 2f || SsSlider.value == 3f || SsSlider.value == 4f)
            { ssvale = 0; }
            if (SsSlider.value == 6f || SsSlider.value == 5f) { ssvale = 2; }
            if (SsSlider.value == 7f || SsSlider.value == 8f) { ssvale = 3; }
            if (SsSlider.value == 9f) { ssvale = 4; }
            if (SsSlider.value == 10f) { ssvale = 5; }
        }
        // Example: level 7 gives 5, while levels 8 to 10 drop to 2.
        if (SubGenre.Gnrno == 6)
        {
            if (SsSlider.value == 1f || SsSlider.value == 2f || SsSlider.value == 3f) { ssvale = 1; }
            if (SsSlider.value == 8f || SsSlider.value == 9f || SsSlider.value == 10f || SsSlider.value == 4f || SsSlider.value == 5f) { ssvale = 2; }
            if (SsSlider.value == 6f) { ssvale = 4; }
            if (SsSlider.value == 7f) { ssvale = 5; }

        }
        if (SubGenre.Gnrno == 7)
        {
            if (SsSlider.value == 1f || SsSlider.value == 2f || SsSlider.value == 3f) { ssvale = 1; }
            if (SsSlider.value == 6f || SsSlider.value == 7f) { ssvale = 3; }
            if (SsSlider.value == 10f || SsSlider.value == 4f || SsSlider.value == 5f) { ssvale = 2; }
            if (SsSlider.value == 9f) { ssvale = 4; }
            if (SsSlider.value == 8f) { ssvale = 5; }
        }
        // Example: level 8 gives 5, level 6 gives 4, and level 7 gives 3.
        if (SubGenre.Gnrno == 8)
        {
            if (SsSlider.value == 1f || SsSlider.value == 2f || SsSlider.value == 3f || SsSlider.value == 4f) { ssvale = 1; }
            if (SsSlider.value == 7f || SsSlider.value == 10f) { ssvale = 3; }
            if (SsSlider.value == 6f || SsSlider.value == 9f) { ssvale = 4; }
            if (SsSlider.value == 5f) { ssvale = 2; }
            if (SsSlider.value == 8f) { ssvale = 5; }
        }
        if (SubGenre.Gnrno == 9)
        {
            if (SsSlider.value == 1f || SsSlider.value == 2f) { ssvale = 0; }
            if (SsSlider.value == 6f || SsSlider.value == 4f || SsSlider.value == 5f) { ssvale = 2; }
            if (SsSlider.value == 10f || SsSlider.value == 9f) { ssvale = 4; }
            if (SsSlider.value == 3f) { ssvale = 1; }
            if (SsSlider.value == 8f) { ssvale = 5; }
            if (SsSlider.value == 7f) { ssvale = 3; }

        }
        // Four levels, including the top two, give 2; only level 6 reaches 5.
        if (SubGenre.Gnrno == 10)
        {
            if (SsSlider.value == 1f || SsSlider.value == 2f || SsSlider.value == 3f) { ssvale = 1; }
            if (SsSlider.value == 10f || SsSlider.value == 9f || SsSlider.value == 8f || SsSlider.value == 4f) { ssvale = 2; }
            if (SsSlider.value == 7f || SsSlider.value == 5f) { ssvale = 3; }
            if (SsSlider.value == 6f) { ssvale = 5; }

        }
        // Only two scores are possible here: levels 4 to 7 give 4, and every other level from 1 to
        // 10 gives 1.
        if (SubGenre.Gnrno == 11)
        {
            if (SsSlider.value == 1f || SsSlider.value == 2f || SsSlider.value == 3f) { ssvale = 1; }
            if (SsSlider.value == 4f || SsSlider.value == 5f || SsSlider.value == 6f || SsSlider.value == 7f) { ssvale = 4; }
            if (SsSlider.value == 8f || SsSlider.value == 9f || SsSlider.value == 10f) { ssvale = 1; }
        }
        // Example: level 5 gives 5, level 4 gives 4, and level 10 gives 1.
        if (SubGenre.Gnrno == 12)
        {
            if (SsSlider.value == 1f || SsSlider.value == 2f) { ssvale = 0; }
            if (SsSlider.value == 6f || SsSlider.value == 8f) { ssvale = 2; }
            if (SsSlider.value == 3f || SsSlider.value == 9f || SsSlider.value == 10f) { ssvale = 1; }
            if (SsSlider.value == 4f) { ssvale = 4; }
            if (SsSlider.value == 5f) { ssvale = 5; }
            if (SsSlider.value == 7f) { ssvale = 3; }
        }
        if (SubGenre.Gnrno == 13)
        {
            if (SsSlider.value == 1f || SsSlider.value == 2f) { ssvale = 0; }
            if (SsSlider.value == 4f || SsSlider.value == 10f) { ssvale = 2; }
            if (SsSlider.value == 3f || SsSlider.value == 9f || SsSlider.value == 8f) { ssvale = 1; }
            if (SsSlider.value == 5f) { ssvale = 3; }
            if (SsSlider.value == 6f) { ssvale = 5; }
            if (SsSlider.value == 7f) { ssvale = 4; }
        }
        if (SubGenre.Gnrno == 14)
        {
            if (SsSlider.value == 10f || SsSlider.value == 9f || SsSlider.value == 5f) { ssvale = 3; }
            if (SsSlider.value == 3f || SsSlider.value == 4f) { ssvale = 2; }
            if (SsSlider.value == 1f || SsSlider.value == 2f) { ssvale = 0; }
            if (SsSlider.value == 8f) { ssvale = 5; }
            if (SsSlider.value == 7f || SsSlider.value == 6f) { ssvale = 4; }

        }
        // Levels 2, 3, 4 and 6 all give 3 here, and the peak of 5 is at level 5.
        if (SubGenre.Gnrno == 15)
        {
            if (SsSlider.value == 10f || SsSlider.value == 8f || SsSlider.value == 9f) { ssvale = 1; }
            if (SsSlider.value == 6f || SsSlider.value == 2f || SsSlider.value == 3f) { ssvale = 3; }
            if (SsSlider.value == 1f) { ssvale = 0; }
            if (SsSlider.value == 4f) { ssvale = 3; }
            if (SsSlider.value == 7f) { ssvale = 2; }
            if (SsSlider.value == 5f) { ssvale = 5; }
        }
        // Example: level 6 gives 5, while levels 5 and 7 on either side give 4.
        if (SubGenre.Gnrno == 16)
        {
            if (SsSlider.value == 1f) { ssvale = 0; }
            if (SsSlider.value == 2f || SsSlider.value == 3f || SsSlider.value == 4f) { ssvale = 1; }
            if (SsSlider.value == 10f || SsSlider.value == 9f) { ssvale = 2; }
            if (SsSlider.value == 8f) { ssvale = 3; }
            if (SsSlider.value == 6f) { ssvale = 5; }
            if (SsSlider.value == 5f || SsSlider.value == 7f) { ssvale = 4; }
        }
        // Levels 8 to 10 score 1, the same as level 3, so the top of the range scores low.
        if (SubGenre.Gnrno == 17)
        {
            if (SsSlider.value == 1f || SsSlider.value == 2f) { ssvale = 0; }
            if (SsSlider.value == 7f || SsSlider.value == 4f) { ssvale = 3; }
            if (SsSlider.value == 3f) { ssvale = 1; }
            if (SsSlider.value == 10f || SsSlider.value == 9f || SsSlider.value == 8f) { ssvale = 1; }
            if (SsSlider.value == 5f) { ssvale = 5; }
            if (SsSlider.value == 6f) { ssvale = 4; }
        }
        if (SubGenre.Gnrno == 18)
        {
            if (SsSlider.value == 1f || SsSlider.value == 2f || SsSlider.value == 9f || SsSlider.value == 10f || SsSlider.value == 8f) { ssvale = 1; }
            if (SsSlider.value == 3f || SsSlider.value == 4f || SsSlider.value == 5f) { ssvale = 3; }
            if (SsSlider.value == 7f) { ssvale = 5; }
            if (SsSlider.value == 6f) { ssvale = 4; }
        }
        // Both level 5 and levels 1 to 2 give 3; level 4 alone gives 5, and level 10 gives 0.
        if (SubGenre.Gnrno == 19)
        {
            if (SsSlider.value == 1f || SsSlider.value == 2f) { ssvale = 3; }
            if (SsSlider.value == 3f) { ssvale = 4; }
            if (SsSlider.value == 4f) { ssvale = 5; }
            if (SsSlider.value == 5f) { ssvale = 3; }
            if (SsSlider.value == 6f) { ssvale = 2; }
            if (SsSlider.value == 10f) { ssvale = 0; }
            if (SsSlider.value == 7f || SsSlider.value == 8f || SsSlider.value == 9f) { ssvale = 1; }
        }
        // Scores climb with the level here: levels 1 to 4 give 0, then 1, 2, 3, 4, up to 5 at
        // level 10.
        if (SubGenre.Gnrno == 20)
        {
            if (SsSlider.value == 1f || SsSlider.value == 2f || SsSlider.value == 3f || SsSlider.value == 4f) { ssvale = 0; }
            if (SsSlider.value == 5f || SsSlider.value == 6f) { ssvale = 1; }
            if (SsSlider.value == 7f) { ssvale = 2; }
            if (SsSlider.value == 8f) { ssvale = 3; }
            if (SsSlider.value == 9f) { ssvale = 4; }
            if (SsSlider.value == 10f) { ssvale = 5; }
        }
        // No level in this table gives 0 or 2; level 8 alone gives 5.
        if (SubGenre.Gnrno == 21)
        {
            if (SsSlider.value == 1f || SsSlider.value == 2f || SsSlider.value == 3f || SsSlider.value == 4f) { ssvale = 1; }
            if (SsSlider.value == 10f || SsSlider.value == 9f || SsSlider.value == 7f) { ssvale = 4; }
            if (SsSlider.value == 5f || SsSlider.value == 6f) { ssvale = 3; }
            if (SsSlider.value == 8f) { ssvale = 5; }
        }
        // Level 6 appears in two conditions of this table, both giving 3.
        if (SubGenre.Gnrno == 22)
        {
            if (SsSlider.value == 1f || SsSlider.value == 2f) { ssvale = 1; }
            if (SsSlider.value == 3f || SsSlider.value == 4f) { ssvale = 2; }
            if (SsSlider.value == 9f || SsSlider.value == 6f || SsSlider.value == 10f) { ssvale = 3; }
            if (SsSlider.value == 5f || SsSlider.value == 8f) { ssvale = 4; }
            if (SsSlider.value == 7f) { ssvale = 5; }
            // Because plain if statements run in order, the later match would win if the scores
            // differed; here both assign 3, so the result is the same.
            if (SsSlider.value == 6f) { ssvale = 3; }
        }
    }
}
