/*
 * Lets the player split one office's pool of focus points across three sliders (world, level,
 * content), and turns each slider's value into a rating from 0 to 4 that depends on
 * SubGenre.Gnrno. The three change handlers read the active office index from the Game component
 * on Gamemanager. Each one pulls back its own slider when the sum passes that office's focuspoint,
 * then redraws the remaining-points label. Update rebuilds all three ratings from the current
 * slider values every frame and holds Time.timeScale at 0 while thispanel is shown. OnExit takes
 * the chosen total from the pool of the office a handler last stored, hides the panel and sets the
 * sliders back to zero.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A MonoBehaviour, so Unity calls Update once per frame while the component is enabled and its
/// GameObject is active, and the public fields can be wired in the Inspector.
/// </summary>
public class ProductionPanel1 : MonoBehaviour {
    /// <summary>
    /// The rating tables compare these values with exact whole numbers from 1 to 10. A fractional
    /// value or 0 matches no entry and leaves the matching rating where it was.
    /// </summary>
    public Slider WorldDesign;
    public Slider LevelDesign;
    public Slider ContentDesign;

    /// <summary>
    /// Set only by Sliderchklev, each frame, to a value from 0 to 4. It keeps its last value when
    /// the slider or genre has no entry, for example after OnExit sets the sliders to 0.
    /// </summary>
    public int prodonelevel;
    /// <summary>
    /// Set only by SliderchkContent. For genres 1, 5 and 8 the content table has no 0 entry, so the
    /// lowest content value there gives 1.
    /// </summary>
    public int prodoneContent;
    /// <summary>
    /// Set only by sliderchkworld. For genre 5 this can only be 1, 3 or 4.
    /// </summary>
    public int prodoneworld;
    /// <summary>
    /// Its active state drives the pause in pausetympanel, and OnExit hides it.
    /// </summary>
    public GameObject thispanel;
    /// <summary>
    /// All three handlers write this label with the same text and colour rules.
    /// </summary>
    public Text focupointtext;
    /// <summary>
    /// Expected to carry the Game component. Each access calls GetComponent&lt;Game&gt;() again, so
    /// a missing component surfaces as an exception in the first handler or OnExit that runs.
    /// </summary>
    public GameObject Gamemanager;
    /// <summary>
    /// Index into Game.Officez of the office being edited. Each handler refreshes it from
    /// Game.officeno. OnExit does not refresh it, so it charges whichever office the last handler
    /// saw.
    /// </summary>
    public int officezno;

    /// <summary>
    /// Change handler for the world slider. If the three sliders together exceed the office pool,
    /// the world slider keeps only what the other two leave, and then the remaining-points label
    /// and its colour are refreshed.
    /// </summary>
    public void focuspoint()
    {
        // Read on every change, so switching the office in Game takes effect on the next slider
        // move.
        officezno = Gamemanager.GetComponent<Game>().officeno;
        // Read before the label is built so the label shows the total after the step back. A jump
        // of several points past the pool is undone whole.
        if (WorldDesign.value + LevelDesign.value + ContentDesign.value > Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint)
        {
            // Example: pool 10, level 3, content 2, and world dragged to 6. The total of 11 passes
            // 10, so world is set to 10 - (3 + 2) = 5 and the label below reads 0 in white.
            WorldDesign.value = Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - (LevelDesign.value + ContentDesign.value);
        }

        // The difference is a float, so it prints as a whole number only while all three slider
        // values are whole.
        focupointtext.text = (Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - (WorldDesign.value + LevelDesign.value + ContentDesign.value)).ToString();
        // Still over after the step back, when the other two sliders alone exceed the pool. Only
        // the label is set to zero; the office's stored pool keeps its points.
        if (Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - (WorldDesign.value + LevelDesign.value + ContentDesign.value) < 0)
        {
            focupointtext.text = ("0");
        }
        // Example: pool 5 with level 4 and content 3 steps world down to 0. The total of 7 leaves
        // -2, the label reads "0", and this test turns it red.
        if (Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - (WorldDesign.value + LevelDesign.value + ContentDesign.value) < 0)
        {
            focupointtext.color = Color.red;
        }
        // The two colour tests are exact opposites, so each call sets either red or white, never
        // both and never neither.
        if (Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - (WorldDesign.value + LevelDesign.value + ContentDesign.value) >= 0)
        {
            focupointtext.color = Color.white;
        }
    }
    /// <summary>
    /// Change handler for the level slider, with the same steps as focuspoint. Example: pool 8,
    /// world 2, content 3, and level moved to 6. The total of 11 passes 8, so level becomes 8 - 5 =
    /// 3 and the label shows 0 in white.
    /// </summary>
    public void focuspoint1()
    {
        officezno = Gamemanager.GetComponent<Game>().officeno;
        // Only the level slider gives back points here, so the other two keep the values the
        // player set.
        if (WorldDesign.value + LevelDesign.value + ContentDesign.value > Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint)
        {
            // The requested value is the pool minus the two sliders that stay put. The Slider then
            // keeps it inside its own min-max range, so a negative request cannot go below the
            // slider's minimum.
            LevelDesign.value = Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - (WorldDesign.value + ContentDesign.value);
        }
        focupointtext.text = (Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - (WorldDesign.value + LevelDesign.value + ContentDesign.value)).ToString();
        // Same label-only zero as in focuspoint; the stored pool keeps its points.
        if (Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - (WorldDesign.value + LevelDesign.value + ContentDesign.value) < 0)
        {
            focupointtext.text = ("0");
        }
        // The colour is worked out again from the same difference, not from the label text, so the
        // red mark survives the "0" overwrite just above.
        if (Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - (WorldDesign.value + LevelDesign.value + ContentDesign.value) < 0)
        {
            focupointtext.color = Color.red;
        }
        if (Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - (WorldDesign.value + LevelDesign.value + ContentDesign.value) >= 0)
        {
            focupointtext.color = Color.white;
        }
    }
    /// <summary>
    /// Change handler for the content slider, again with the same steps. Example: pool 6, world 4,
    /// level 3. The other two alone use 7, so content is asked to become -1. With a slider minimum
    /// of 0, content stays at 0, the total of 7 still passes 6, and the label reads 0 in red.
    /// </summary>
    public void focuspoint2()
    {
        officezno = Gamemanager.GetComponent<Game>().officeno;
        // Only the content slider gives back points here.
        if (WorldDesign.value + LevelDesign.value + ContentDesign.value > Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint)
        {
            ContentDesign.value = Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - (WorldDesign.value + LevelDesign.value);
        }
        focupointtext.text = (Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - (WorldDesign.value + LevelDesign.value + ContentDesign.value)).ToString();
        // Same label-only zero as in focuspoint; the stored pool keeps its points.
        if (Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - (WorldDesign.value + LevelDesign.value + ContentDesign.value) < 0)
        {
            focupointtext.text = ("0");
        }
        // Red here always comes with the "0" text set just above, since both use the same negative
        // test.
        if (Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - (WorldDesign.value + LevelDesign.value + ContentDesign.value) < 0)
        {
            focupointtext.color = Color.red;
        }
        if (Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - (WorldDesign.value + LevelDesign.value + ContentDesign.value) >= 0)
        {
            focupointtext.color = Color.white;
        }
    }
    /// <summary>
    /// Commits the choice. The three slider values are added, cut to an int with any fraction
    /// dropped toward zero, and taken from the pool of the office at officezno. Example: pool 10
    /// with world 3, level 2 and content 2 leaves 3. Pool 5 with a red total of 7 gives -2, which
    /// the next step lifts to 0.
    /// </summary>
    public void OnExit()
    {
        // This has to run before the sliders are zeroed below; otherwise the sum would be 0 and
        // nothing would be spent.
        Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint -= (int)(WorldDesign.value + LevelDesign.value + ContentDesign.value);
        if (Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint < 0)
        {
            // Floors the pool at 0 when the sliders asked for more than it held, so the overspend
            // is dropped, not carried over.
            Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint = 0;

        }
        // Hiding the panel lets pausetympanel restore normal time on a later frame, as long as
        // this component is still updating then.
        thispanel.SetActive(false);
        // The sliders return to 0, a value that no rating table lists, so the three ratings keep
        // whatever they held when the panel closed.
        WorldDesign.value = 0;
        LevelDesign.value = 0;
        ContentDesign.value = 0;
    }

    /// <summary>
    /// Sets Time.timeScale from the panel state every frame, which overrides any other timeScale
    /// change while this component runs. Unity calls Update only on an enabled component whose
    /// GameObject is active, and the resume branch depends on that still holding once thispanel is
    /// hidden.
    /// </summary>
    void pausetympanel()
    {
        if (thispanel.activeSelf)
        {
            // Time.deltaTime becomes 0 while the panel shows; unscaled time is not affected.
            Time.timeScale = 0;
        }
        // Written as a second test rather than else. activeSelf is a bool, so exactly one of the
        // two branches runs.
        if (!thispanel.activeSelf)
        {
            Time.timeScale = 1;
        }
    }

    /// <summary>
    /// Each frame, the ratings are rebuilt from the current slider values and genre, and then the
    /// pause state is applied. Each rating method writes only its own field and reads neither the
    /// pool nor the label, so their order among themselves does not matter.
    /// </summary>
    private void Update()
    {
        // Update still runs when timeScale is 0, so the ratings keep following the sliders while
        // the game is paused.
        SliderchkContent();
        Sliderchklev();
        sliderchkworld();
        pausetympanel();
    }



    /// <summary>
    /// Maps LevelDesign.value to prodonelevel for the genre in SubGenre.Gnrno. Each genre block is
    /// a run of separate ifs, so when a value appears in more than one test the last match wins. A
    /// value or genre with no match, such as 0, a fraction, or a genre outside 1 to 22, leaves
    /// prodonelevel unchanged.
    /// </summary>
    void Sliderchklev()
    {
        // Genre 1 rises in value order: 1-3 give 0, 4-5 give 1, 6-7 give 2, 8-9 give 3, and only
        // 10 gives 4.
        if (SubGenre.Gnrno == 1)
        {
            if (LevelDesign.value == 1 || LevelDesign.value == 2 || LevelDesign.value == 3)
            {
                prodonelevel = 0;
            }
            if (LevelDesign.value == 4 || LevelDesign.value == 5)
            {
                prodonelevel = 1;
            }
            if (LevelDesign.value == 6 || LevelDesign.value == 7)
            {
                prodonelevel = 2;
            }
            if (LevelDesign.value == 8 || LevelDesign.value == 9)
            {
                prodonelevel = 3;
            }
            if (LevelDesign.value == 10)
            {
                prodonelevel = 4;
            }
        }
        // Genre 2 is out of value order: 3 and 5 give 1 while 4 gives 2, and the top rating 4 sits
        // at 9, with 10 falling back to 3.
        if (SubGenre.Gnrno == 2)
        {
            if (LevelDesign.value == 1 || LevelDesign.value == 2)
            {
                prodonelevel = 0;
            }
            if (LevelDesign.value == 3 || LevelDesign.value == 5)
            {
                prodonelevel = 1;
            }
            if (LevelDesign.value == 4 || LevelDesign.value == 6 || LevelDesign.value == 7 || LevelDesign.value == 8)
            {
                prodonelevel = 2;
            }

            if (LevelDesign.value == 9)
            {
                prodonelevel = 4;
            }
            if (LevelDesign.value == 10)
            {
                prodonelevel = 3;
            }


        }
        // Genre 3 gives 1 for 3 alone. Values 4 to 7 share 2, 8-9 give 3 and 10 gives 4.
        if (SubGenre.Gnrno == 3)
        {
            if (LevelDesign.value == 1 || LevelDesign.value == 2)
            {
                prodonelevel = 0;
            }
            if (LevelDesign.value == 3)
            {
                prodonelevel = 1;
            }
            if (LevelDesign.value == 4 || LevelDesign.value == 5 || LevelDesign.value == 6 || LevelDesign.value == 7)
            {
                prodonelevel = 2;
            }

            if (LevelDesign.value == 8 || LevelDesign.value == 9)
            {
                prodonelevel = 3;
            }
            if (LevelDesign.value == 10)
            {
                prodonelevel = 4;
            }
        }
        // Genres 4 and 18 share this table: three values per step up to 6, then 7-8 give 2, 9
        // gives 3 and 10 gives 4.
        if (SubGenre.Gnrno == 4)
        {
            if (LevelDesign.value == 1 || LevelDesign.value == 2 || LevelDesign.value == 3)
            {
                prodonelevel = 0;
            }
            if (LevelDesign.value == 4 || LevelDesign.value == 5 || LevelDesign.value == 6)
            {
                prodonelevel = 1;
            }
            if (LevelDesign.value == 7 || LevelDesign.value == 8)
            {
                prodonelevel = 2;
            }

            if (LevelDesign.value == 9)
            {
                prodonelevel = 3;
            }
            if (LevelDesign.value == 10)
            {
                prodonelevel = 4;
            }
        }
        // Genres 5, 6 and 21 share this table: 1-2 give 0, 3-4 give 1, 5-7 give 2, 8-9 give 3, and
        // 10 gives 4.
        if (SubGenre.Gnrno == 5)
        {
            if (LevelDesign.value == 1 || LevelDesign.value == 2)
            {
                prodonelevel = 0;
            }
            if (LevelDesign.value == 3 || LevelDesign.value == 4)
            {
                prodonelevel = 1;
            }
            if (LevelDesign.value == 5 || LevelDesign.value == 6 || LevelDesign.value == 7)
            {
                prodonelevel = 2;
            }

            if (LevelDesign.value == 8 || LevelDesign.value == 9)
            {
                prodonelevel = 3;
            }
            if (LevelDesign.value == 10)
            {
                prodonelevel = 4;
            }
        }
        // Same values as genre 5.
        if (SubGenre.Gnrno == 6)
        {
            if (LevelDesign.value == 1 || LevelDesign.value == 2)
            {
                prodonelevel = 0;
            }
            if (LevelDesign.value == 3 || LevelDesign.value == 4)
            {
                prodonelevel = 1;
            }
            if (LevelDesign.value == 5 || LevelDesign.value == 6 || LevelDesign.value == 7)
            {
                prodonelevel = 2;
            }

            if (LevelDesign.value == 8 || LevelDesign.value == 9)
            {
                prodonelevel = 3;
            }
            if (LevelDesign.value == 10)
            {
                prodonelevel = 4;
            }
        }
        // Genre 7 peaks at 8, which gives 4; moving on to 9 or 10 drops the rating back to 3.
        // Genre 19 uses the same values.
        if (SubGenre.Gnrno == 7)
        {
            if (LevelDesign.value == 1 || LevelDesign.value == 2)
            {
                prodonelevel = 0;
            }
            if (LevelDesign.value == 3 || LevelDesign.value == 4)
            {
                prodonelevel = 1;
            }
            if (LevelDesign.value == 5 || LevelDesign.value == 6 || LevelDesign.value == 7)
            {
                prodonelevel = 2;
            }


            if (LevelDesign.value == 8)
            {
                prodonelevel = 4;
            }
            if (LevelDesign.value == 10 || LevelDesign.value == 9)
            {
                prodonelevel = 3;
            }
        }
        // Genre 8 gives 1 only at 4 and stretches 2 across 5 to 8.
        if (SubGenre.Gnrno == 8)
        {
            if (LevelDesign.value == 1 || LevelDesign.value == 2 || LevelDesign.value == 3)
            {
                prodonelevel = 0;
            }
            if (LevelDesign.value == 4)
            {
                prodonelevel = 1;
            }
            if (LevelDesign.value == 5 || LevelDesign.value == 6 || LevelDesign.value == 7 || LevelDesign.value == 8)
            {
                prodonelevel = 2;
            }

            if (LevelDesign.value == 9)
            {
                prodonelevel = 3;
            }
            if (LevelDesign.value == 10)
            {
                prodonelevel = 4;
            }
        }
        // Genre 9 peaks at 9; 7, 8 and 10 all give 3.
        if (SubGenre.Gnrno == 9)
        {
            if (LevelDesign.value == 1 || LevelDesign.value == 2)
            {
                prodonelevel = 0;
            }
            if (LevelDesign.value == 3 || LevelDesign.value == 4)
            {
                prodonelevel = 1;
            }
            if (LevelDesign.value == 5 || LevelDesign.value == 6)
            {
                prodonelevel = 2;
            }


            if (LevelDesign.value == 7 || LevelDesign.value == 8 || LevelDesign.value == 10)
            {
                prodonelevel = 3;
            }
            if (LevelDesign.value == 9)
            {
                prodonelevel = 4;
            }
        }
        // Genre 10 peaks at 8. 5, 6, 7, 9 and 10 all give 3, while 4 alone gives 2.
        if (SubGenre.Gnrno == 10)
        {
            if (LevelDesign.value == 1 || LevelDesign.value == 2)
            {
                prodonelevel = 0;
            }
            if (LevelDesign.value == 3)
            {
                prodonelevel = 1;
            }
            if (LevelDesign.value == 4)
            {
                prodonelevel = 2;
            }
            if (LevelDesign.value == 5 || LevelDesign.value == 6 || LevelDesign.value == 7 || LevelDesign.value == 10
                || LevelDesign.value == 9)
            {
                prodonelevel = 3;
            }

            if (LevelDesign.value == 8)
            {
                prodonelevel = 4;
            }
        }
        // Genre 11 peaks at 8, with 7 next at 3. 9 and 10 fall back to 2, the same as 4 to 6.
        if (SubGenre.Gnrno == 11)
        {
            if (LevelDesign.value == 1 || LevelDesign.value == 2)
            {
                prodonelevel = 0;
            }
            if (LevelDesign.value == 3)
            {
                prodonelevel = 1;
            }
            if (LevelDesign.value == 4 || LevelDesign.value == 5 || LevelDesign.value == 6 || LevelDesign.value == 10 || LevelDesign.value == 9)
            {
                prodonelevel = 2;
            }


            if (LevelDesign.value == 8)
            {
                prodonelevel = 4;
            }
            if (LevelDesign.value == 7)
            {
                prodonelevel = 3;
            }
        }
        // Genre 12 holds 0 up to 3 and 1 up to 6, so 2 comes only at 7, and 10 alone gives 4.
        if (SubGenre.Gnrno == 12)
        {
            if (LevelDesign.value == 1 || LevelDesign.value == 2 || LevelDesign.value == 3)
            {
                prodonelevel = 0;
            }
            if (LevelDesign.value == 4 || LevelDesign.value == 5 || LevelDesign.value == 6)
            {
                prodonelevel = 1;
            }
            if (LevelDesign.value == 7)
            {
                prodonelevel = 2;
            }

            if (LevelDesign.value == 8 || LevelDesign.value == 9)
            {
                prodonelevel = 3;
            }

            if (LevelDesign.value == 10)
            {
                prodonelevel = 4;
            }
        }
        // Genre 13 rates 8 twice. The later check wins, so 8 ends as 4, and 9 and 10 as 3.
        if (SubGenre.Gnrno == 13)
        {
            if (LevelDesign.value == 1 || LevelDesign.value == 2 || LevelDesign.value == 3 || LevelDesign.value == 4)
            {
                prodonelevel = 0;
            }
            if (LevelDesign.value == 6 || LevelDesign.value == 7)
            {
                prodonelevel = 2;
            }

            if (LevelDesign.value == 8 || LevelDesign.value == 9 || LevelDesign.value == 10)
            {
                prodonelevel = 3;
            }
            // Value 5 is tested after the higher bands, but no other test covers it, so its place
            // in the order changes nothing.
            if (LevelDesign.value == 5)
            {
                prodonelevel = 1;
            }
            if (LevelDesign.value == 8)
            {
                prodonelevel = 4;
            }
        }
        // Genre 14 has no level value that gives 1: 4 gives 0 and 5 already gives 2.
        if (SubGenre.Gnrno == 14)
        {
            if (LevelDesign.value == 1 || LevelDesign.value == 2 || LevelDesign.value == 3 || LevelDesign.value == 4)
            {
                prodonelevel = 0;
            }
            if (LevelDesign.value == 5 || LevelDesign.value == 7 || LevelDesign.value == 6)
            {
                prodonelevel = 2;
            }

            if (LevelDesign.value == 8 || LevelDesign.value == 9)
            {
                prodonelevel = 3;
            }
            if (LevelDesign.value == 10)
            {
                prodonelevel = 4;
            }
        }
        // Genre 15 peaks at 8; 9 and 10 step back to 3.
        if (SubGenre.Gnrno == 15)
        {
            if (LevelDesign.value == 1 || LevelDesign.value == 2 || LevelDesign.value == 3)
            {
                prodonelevel = 0;
            }
            if (LevelDesign.value == 4 || LevelDesign.value == 5)
            {
                prodonelevel = 1;
            }
            if (LevelDesign.value == 6 || LevelDesign.value == 7)
            {
                prodonelevel = 2;
            }

            if (LevelDesign.value == 10 || LevelDesign.value == 9)
            {
                prodonelevel = 3;
            }
            if (LevelDesign.value == 8)
            {
                prodonelevel = 4;
            }
        }
        // Genre 16 scatters its bands: 10 gives only 2, 7 and 9 give 3, and 8 gives 4. The test
        // for 4 comes last but shares no value with the others, so the order does not matter here.
        if (SubGenre.Gnrno == 16)
        {
            if (LevelDesign.value == 1 || LevelDesign.value == 2 || LevelDesign.value == 3)
            {
                prodonelevel = 0;
            }
            if (LevelDesign.value == 10 || LevelDesign.value == 5 || LevelDesign.value == 6)
            {
                prodonelevel = 2;
            }

            if (LevelDesign.value == 7 || LevelDesign.value == 9)
            {
                prodonelevel = 3;
            }
            if (LevelDesign.value == 8)
            {
                prodonelevel = 4;
            }
            if (LevelDesign.value == 4)
            {
                prodonelevel = 1;
            }
        }
        // Genre 17 gives 1 for 3 and 5 but 2 for 4. The peak is 8, with 9 and 10 at 3.
        if (SubGenre.Gnrno == 17)
        {
            if (LevelDesign.value == 1 || LevelDesign.value == 2)
            {
                prodonelevel = 0;
            }
            if (LevelDesign.value == 3 || LevelDesign.value == 5)
            {
                prodonelevel = 1;
            }
            if (LevelDesign.value == 10 || LevelDesign.value == 9)
            {
                prodonelevel = 3;
            }
            if (LevelDesign.value == 4 || LevelDesign.value == 6 || LevelDesign.value == 7)
            {
                prodonelevel = 2;
            }

            if (LevelDesign.value == 8)
            {
                prodonelevel = 4;
            }
        }
        // Same values as genre 4, though 10 and 9 are tested in the other order.
        if (SubGenre.Gnrno == 18)
        {
            if (LevelDesign.value == 1 || LevelDesign.value == 2 || LevelDesign.value == 3)
            {
                prodonelevel = 0;
            }
            if (LevelDesign.value == 4 || LevelDesign.value == 5 || LevelDesign.value == 6)
            {
                prodonelevel = 1;
            }
            if (LevelDesign.value == 7 || LevelDesign.value == 8)
            {
                prodonelevel = 2;
            }

            if (LevelDesign.value == 10)
            {
                prodonelevel = 4;
            }
            if (LevelDesign.value == 9)
            {
                prodonelevel = 3;
            }
        }
        // Same values as genre 7.
        if (SubGenre.Gnrno == 19)
        {
            if (LevelDesign.value == 1 || LevelDesign.value == 2)
            {
                prodonelevel = 0;
            }
            if (LevelDesign.value == 3 || LevelDesign.value == 4)
            {
                prodonelevel = 1;
            }
            if (LevelDesign.value == 5 || LevelDesign.value == 6 || LevelDesign.value == 7)
            {
                prodonelevel = 2;
            }

            if (LevelDesign.value == 10 || LevelDesign.value == 9)
            {
                prodonelevel = 3;
            }
            if (LevelDesign.value == 8)
            {
                prodonelevel = 4;
            }
        }
        // Genre 20 gives no 3 for level: 1 gives 0, 2-3 give 1, 7 alone gives 4, and every other
        // value from 4 to 10 gives 2.
        if (SubGenre.Gnrno == 20)
        {
            if (LevelDesign.value == 1)
            {
                prodonelevel = 0;
            }
            if (LevelDesign.value == 3 || LevelDesign.value == 2)
            {
                prodonelevel = 1;
            }
            if (LevelDesign.value == 5 || LevelDesign.value == 6 || LevelDesign.value == 4 || LevelDesign.value == 10 || LevelDesign.value == 9 || LevelDesign.value == 8)
            {
                prodonelevel = 2;
            }


            if (LevelDesign.value == 7)
            {
                prodonelevel = 4;
            }
        }
        // Same values as genres 5 and 6.
        if (SubGenre.Gnrno == 21)
        {
            if (LevelDesign.value == 1 || LevelDesign.value == 2)
            {
                prodonelevel = 0;
            }
            if (LevelDesign.value == 3 || LevelDesign.value == 4)
            {
                prodonelevel = 1;
            }
            if (LevelDesign.value == 5 || LevelDesign.value == 6 || LevelDesign.value == 7)
            {
                prodonelevel = 2;
            }

            if (LevelDesign.value == 8 || LevelDesign.value == 9)
            {
                prodonelevel = 3;
            }
            if (LevelDesign.value == 10)
            {
                prodonelevel = 4;
            }
        }
        // Genre 22 peaks at 9, and 8 and 10 on either side give 3.
        if (SubGenre.Gnrno == 22)
        {
            if (LevelDesign.value == 1 || LevelDesign.value == 2)
            {
                prodonelevel = 0;
            }
            if (LevelDesign.value == 3 || LevelDesign.value == 4)
            {
                prodonelevel = 1;
            }
            if (LevelDesign.value == 5 || LevelDesign.value == 6 || LevelDesign.value == 7)
            {
                prodonelevel = 2;
            }


            if (LevelDesign.value == 8 || LevelDesign.value == 10)
            {
                prodonelevel = 3;
            }
            if (LevelDesign.value == 9)
            {
                prodonelevel = 4;
            }
        }

    }


    /// <summary>
    /// Maps ContentDesign.value to prodoneContent under the same rules as Sliderchklev: separate
    /// ifs per genre, the last match wins, and no match keeps the old rating. The tables differ
    /// from the level ones, and for several genres the best content value sits in the middle of the
    /// range, not at 10.
    /// </summary>
    void SliderchkContent()
    {
        // Genre 1 has no 0 entry and peaks in the middle: 6 gives 4, 5 and 7 give 3, 4 and 8 give
        // 2, and both ends (1-3 and 9-10) give 1.
        if (SubGenre.Gnrno == 1)
        {
            if (ContentDesign.value == 1 || ContentDesign.value == 2 || ContentDesign.value == 3 || ContentDesign.value == 9 || ContentDesign.value == 10)
            {
                prodoneContent = 1;
            }
            if (ContentDesign.value == 4 || ContentDesign.value == 8)
            {
                prodoneContent = 2;
            }
            if (ContentDesign.value == 7 || ContentDesign.value == 5)
            {
                prodoneContent = 3;
            }
            if (ContentDesign.value == 6)
            {
                prodoneContent = 4;
            }
        }
        // Genre 2 peaks at 9; 10 gives 3 and 5 to 8 share 2.
        if (SubGenre.Gnrno == 2)
        {
            if (ContentDesign.value == 1 || ContentDesign.value == 2)
            {
                prodoneContent = 0;
            }
            if (ContentDesign.value == 3 || ContentDesign.value == 4)
            {
                prodoneContent = 1;
            }
            if (ContentDesign.value == 5 || ContentDesign.value == 6 || ContentDesign.value == 7 || ContentDesign.value == 8)
            {
                prodoneContent = 2;
            }
            if (ContentDesign.value == 10)
            {
                prodoneContent = 3;
            }
            if (ContentDesign.value == 9)
            {
                prodoneContent = 4;
            }
        }
        // Like genre 2, except that 3 alone gives 1 and 4 joins the 2 band.
        if (SubGenre.Gnrno == 3)
        {
            if (ContentDesign.value == 1 || ContentDesign.value == 2)
            {
                prodoneContent = 0;
            }
            if (ContentDesign.value == 3)
            {
                prodoneContent = 1;
            }
            if (ContentDesign.value == 5 || ContentDesign.value == 6 || ContentDesign.value == 7 || ContentDesign.value == 8 || ContentDesign.value == 4)
            {
                prodoneContent = 2;
            }
            if (ContentDesign.value == 10)
            {
                prodoneContent = 3;
            }
            if (ContentDesign.value == 9)
            {
                prodoneContent = 4;
            }
        }
        // Genre 4 peaks at 8, with 7, 9 and 10 at 3.
        if (SubGenre.Gnrno == 4)
        {
            if (ContentDesign.value == 1 || ContentDesign.value == 2)
            {
                prodoneContent = 0;
            }
            if (ContentDesign.value == 3 || ContentDesign.value == 4)
            {
                prodoneContent = 1;
            }
            if (ContentDesign.value == 5 || ContentDesign.value == 6)
            {
                prodoneContent = 2;
            }
            if (ContentDesign.value == 7 || ContentDesign.value == 9 || ContentDesign.value == 10)
            {
                prodoneContent = 3;
            }
            if (ContentDesign.value == 8)
            {
                prodoneContent = 4;
            }
        }
        // Genres 5 and 8 share this table. It has no 0 entry: 1-4 give 1, 10 drops back to 2, and
        // 8 is the peak.
        if (SubGenre.Gnrno == 5)
        {
            if (ContentDesign.value == 1 || ContentDesign.value == 2 || ContentDesign.value == 3 || ContentDesign.value == 4)
            {
                prodoneContent = 1;
            }
            if (ContentDesign.value == 5 || ContentDesign.value == 6 || ContentDesign.value == 10)
            {
                prodoneContent = 2;
            }
            if (ContentDesign.value == 7 || ContentDesign.value == 9)
            {
                prodoneContent = 3;
            }
            if (ContentDesign.value == 8)
            {
                prodoneContent = 4;
            }
        }
        // Genre 6 peaks at 7; 8 gives 3 and 9-10 fall to 2.
        if (SubGenre.Gnrno == 6)
        {
            if (ContentDesign.value == 1 || ContentDesign.value == 2)
            {
                prodoneContent = 0;
            }
            if (ContentDesign.value == 3 || ContentDesign.value == 4)
            {
                prodoneContent = 1;
            }
            if (ContentDesign.value == 5 || ContentDesign.value == 6 || ContentDesign.value == 9 || ContentDesign.value == 10)
            {
                prodoneContent = 2;
            }
            if (ContentDesign.value == 8)
            {
                prodoneContent = 3;
            }
            if (ContentDesign.value == 7)
            {
                prodoneContent = 4;
            }
        }
        // Genre 7 peaks at 9, and 8 and 10 give 3.
        if (SubGenre.Gnrno == 7)
        {
            if (ContentDesign.value == 1 || ContentDesign.value == 2)
            {
                prodoneContent = 0;
            }
            if (ContentDesign.value == 3 || ContentDesign.value == 4)
            {
                prodoneContent = 1;
            }
            if (ContentDesign.value == 5 || ContentDesign.value == 6 || ContentDesign.value == 7)
            {
                prodoneContent = 2;
            }
            if (ContentDesign.value == 10 || ContentDesign.value == 8)
            {
                prodoneContent = 3;
            }
            if (ContentDesign.value == 9)
            {
                prodoneContent = 4;
            }
        }
        // Same values as genre 5.
        if (SubGenre.Gnrno == 8)
        {
            if (ContentDesign.value == 1 || ContentDesign.value == 2 || ContentDesign.value == 3 || ContentDesign.value == 4)
            {
                prodoneContent = 1;
            }
            if (ContentDesign.value == 5 || ContentDesign.value == 6 || ContentDesign.value == 10)
            {
                prodoneContent = 2;
            }
            if (ContentDesign.value == 9 || ContentDesign.value == 7)
            {
                prodoneContent = 3;
            }
            if (ContentDesign.value == 8)
            {
                prodoneContent = 4;
            }
        }
        // Genre 9 peaks at 8; 7 gives 3 and 9-10 fall back to 2.
        if (SubGenre.Gnrno == 9)
        {
            if (ContentDesign.value == 1 || ContentDesign.value == 2)
            {
                prodoneContent = 0;
            }
            if (ContentDesign.value == 3 || ContentDesign.value == 4)
            {
                prodoneContent = 1;
            }

            if (ContentDesign.value == 5 || ContentDesign.value == 6 || ContentDesign.value == 9
                || ContentDesign.value == 10)
            {
                prodoneContent = 2;
            }
            if (ContentDesign.value == 7)
            {
                prodoneContent = 3;
            }
            if (ContentDesign.value == 8)
            {
                prodoneContent = 4;
            }
        }
        // The tests here are not in value order, but no value is listed twice. The result is 1-2
        // giving 0, 3 giving 1, 4-7 giving 2, 8-9 giving 3, and 10 giving 4.
        if (SubGenre.Gnrno == 10)
        {
            if (ContentDesign.value == 3)
            {
                prodoneContent = 1;
            }
            if (ContentDesign.value == 1 || ContentDesign.value == 2)
            {
                prodoneContent = 0;
            }
            if (ContentDesign.value == 8 || ContentDesign.value == 9)
            {
                prodoneContent = 3;
            }
            if (ContentDesign.value == 4 || ContentDesign.value == 5 || ContentDesign.value == 6 || ContentDesign.value == 7)
            {
                prodoneContent = 2;
            }
            if (ContentDesign.value == 10)
            {
                prodoneContent = 4;
            }
        }
        // Genre 11 peaks at 7. 8 gives 3, and 6, 9 and 10 give 2.
        if (SubGenre.Gnrno == 11)
        {
            if (ContentDesign.value == 1 || ContentDesign.value == 2)
            {
                prodoneContent = 0;
            }
            if (ContentDesign.value == 4 || ContentDesign.value == 5 || ContentDesign.value == 3)
            {
                prodoneContent = 1;
            }
            if (ContentDesign.value == 6 || ContentDesign.value == 9 || ContentDesign.value == 10)
            {
                prodoneContent = 2;
            }
            if (ContentDesign.value == 7)
            {
                prodoneContent = 4;
            }
            if (ContentDesign.value == 8)
            {
                prodoneContent = 3;
            }
        }
        // Genre 12 peaks at 8, and 7, 9 and 10 give 3.
        if (SubGenre.Gnrno == 12)
        {
            if (ContentDesign.value == 1 || ContentDesign.value == 2)
            {
                prodoneContent = 0;
            }
            if (ContentDesign.value == 3 || ContentDesign.value == 4)
            {
                prodoneContent = 1;
            }
            if (ContentDesign.value == 5 || ContentDesign.value == 6)
            {
                prodoneContent = 2;
            }
            if (ContentDesign.value == 9 || ContentDesign.value == 10 || ContentDesign.value == 7)
            {
                prodoneContent = 3;
            }
            if (ContentDesign.value == 8)
            {
                prodoneContent = 4;
            }
        }
        // Genre 13 rates content 8 twice. The later check makes it 4, and 9 and 10 give 3.
        if (SubGenre.Gnrno == 13)
        {
            if (ContentDesign.value == 1 || ContentDesign.value == 2 || ContentDesign.value == 3 || ContentDesign.value == 4)
            {
                prodoneContent = 0;
            }
            if (ContentDesign.value == 6 || ContentDesign.value == 7)
            {
                prodoneContent = 2;
            }
            if (ContentDesign.value == 8 || ContentDesign.value == 9 || ContentDesign.value == 10)
            {
                prodoneContent = 3;
            }

            if (ContentDesign.value == 5)
            {
                prodoneContent = 1;
            }
            if (ContentDesign.value == 8)
            {
                prodoneContent = 4;
            }
        }
        // As in the level table, genre 14 has no content value that gives 1: 5 to 7 give 2 and 10
        // gives 4.
        if (SubGenre.Gnrno == 14)
        {
            if (ContentDesign.value == 1 || ContentDesign.value == 2 || ContentDesign.value == 3 || ContentDesign.value == 4)
            {
                prodoneContent = 0;
            }
            if (ContentDesign.value == 5 || ContentDesign.value == 7 || ContentDesign.value == 6)
            {
                prodoneContent = 2;
            }
            if (ContentDesign.value == 8 || ContentDesign.value == 9)
            {
                prodoneContent = 3;
            }

            if (ContentDesign.value == 10)
            {
                prodoneContent = 4;
            }
        }
        // Genre 15 peaks at 9, and 8 and 10 give 3.
        if (SubGenre.Gnrno == 15)
        {
            if (ContentDesign.value == 1 || ContentDesign.value == 2 || ContentDesign.value == 3)
            {
                prodoneContent = 0;
            }
            if (ContentDesign.value == 4 || ContentDesign.value == 5)
            {
                prodoneContent = 1;
            }
            if (ContentDesign.value == 6 || ContentDesign.value == 7)
            {
                prodoneContent = 2;
            }

            if (ContentDesign.value == 10 || ContentDesign.value == 8)
            {
                prodoneContent = 3;
            }
            if (ContentDesign.value == 9)
            {
                prodoneContent = 4;
            }
        }
        // Genre 16 tests 10 before the 5-7 and 8-9 bands, but the sets do not overlap, so 10 keeps
        // 4.
        if (SubGenre.Gnrno == 16)
        {
            if (ContentDesign.value == 1 || ContentDesign.value == 2 || ContentDesign.value == 3)
            {
                prodoneContent = 0;
            }
            if (ContentDesign.value == 4 )
            {
                prodoneContent = 1;
            }
            if (ContentDesign.value == 10)
            {
                prodoneContent = 4;
            }
            if (ContentDesign.value == 5 || ContentDesign.value == 6 || ContentDesign.value == 7)
            {
                prodoneContent = 2;
            }

            if (ContentDesign.value == 9 || ContentDesign.value == 8)
            {
                prodoneContent = 3;
            }

        }
        // Genre 17 gives 1 for 3 and 5, and 2 for 4, 6 and 7. 8-9 give 3 and 10 gives 4.
        if (SubGenre.Gnrno == 17)
        {
            if (ContentDesign.value == 1 || ContentDesign.value == 2)
            {
                prodoneContent = 0;
            }
            if (ContentDesign.value == 3 || ContentDesign.value == 5)
            {
                prodoneContent = 1;
            }
            if (ContentDesign.value == 8 || ContentDesign.value == 9)
            {
                prodoneContent = 3;
            }
            if (ContentDesign.value == 4 || ContentDesign.value == 6 || ContentDesign.value == 7)
            {
                prodoneContent = 2;
            }
            if (ContentDesign.value == 10)
            {
                prodoneContent = 4;
            }

        }
        // Once sorted this is in value order: 1-3 give 0, 4-5 give 1, 6-8 give 2, 9 gives 3, and
        // 10 gives 4.
        if (SubGenre.Gnrno == 18)
        {
            if (ContentDesign.value == 1 || ContentDesign.value == 2 || ContentDesign.value == 3)
            {
                prodoneContent = 0;
            }
            if (ContentDesign.value == 7 || ContentDesign.value == 8 || ContentDesign.value == 6)
            {
                prodoneContent = 2;
            }

            if (ContentDesign.value == 4 || ContentDesign.value == 5)
            {
                prodoneContent = 1;
            }
            if (ContentDesign.value == 10)
            {
                prodoneContent = 4;
            }
            if (ContentDesign.value == 9)
            {
                prodoneContent = 3;
            }
        }
        // Genre 19: 1-2 give 0, 3-4 give 1, 5-6 give 2, 7-9 give 3, and 10 gives 4.
        if (SubGenre.Gnrno == 19)
        {
            if (ContentDesign.value == 1 || ContentDesign.value == 2)
            {
                prodoneContent = 0;
            }

            if (ContentDesign.value == 3 || ContentDesign.value == 4)
            {
                prodoneContent = 1;
            }
            if (ContentDesign.value == 8 || ContentDesign.value == 9 || ContentDesign.value == 7)
            {
                prodoneContent = 3;
            }
            if (ContentDesign.value == 5 || ContentDesign.value == 6)
            {
                prodoneContent = 2;
            }
            if (ContentDesign.value == 10)
            {
                prodoneContent = 4;
            }

        }
        // Genre 20 peaks at 8, with 7 at 3. 4 to 6 and 9-10 all give 2.
        if (SubGenre.Gnrno == 20)
        {
            if (ContentDesign.value == 1)
            {
                prodoneContent = 0;
            }
            if (ContentDesign.value == 3 || ContentDesign.value == 2)
            {
                prodoneContent = 1;
            }
            if (ContentDesign.value == 5 || ContentDesign.value == 6 || ContentDesign.value == 4 || ContentDesign.value == 10 || ContentDesign.value == 9)
            {
                prodoneContent = 2;
            }


            if (ContentDesign.value == 7)
            {
                prodoneContent = 3;
            }
            if (ContentDesign.value == 8)
            {
                prodoneContent = 4;
            }
        }
        // Genre 21 peaks at 8, and 9 and 10 give 3.
        if (SubGenre.Gnrno == 21)
        {
            if (ContentDesign.value == 1 || ContentDesign.value == 2)
            {
                prodoneContent = 0;
            }
            if (ContentDesign.value == 3 || ContentDesign.value == 4)
            {
                prodoneContent = 1;
            }
            if (ContentDesign.value == 5 || ContentDesign.value == 6 || ContentDesign.value == 7)
            {
                prodoneContent = 2;
            }

            if (ContentDesign.value == 10 || ContentDesign.value == 9)
            {
                prodoneContent = 3;
            }
            if (ContentDesign.value == 8)
            {
                prodoneContent = 4;
            }
        }
        // Genre 22 rises to 10, which gives 4, with 9 at 3 and 5-8 at 2.
        if (SubGenre.Gnrno == 22)
        {
            if (ContentDesign.value == 1 || ContentDesign.value == 2)
            {
                prodoneContent = 0;
            }
            if (ContentDesign.value == 3 || ContentDesign.value == 4)
            {
                prodoneContent = 1;
            }
            if (ContentDesign.value == 5 || ContentDesign.value == 6 || ContentDesign.value == 7 || ContentDesign.value == 8)
            {
                prodoneContent = 2;
            }
            if (ContentDesign.value == 10)
            {
                prodoneContent = 4;
            }
            if (ContentDesign.value == 9)
            {
                prodoneContent = 3;
            }
        }

    }
    /// <summary>
    /// Maps WorldDesign.value to prodoneworld with the same separate-if pattern. Several genres
    /// here skip a rating entirely or drop sharply after their peak, so a higher world value can
    /// rate lower than a smaller one.
    /// </summary>
    void sliderchkworld()
    {
        // Genre 1 peaks at 9, and 10 gives 3.
        if (SubGenre.Gnrno == 1)
        {
            if (WorldDesign.value == 1 || WorldDesign.value == 2 || WorldDesign.value == 3)
            {
                prodoneworld = 0;
            }
            if (WorldDesign.value == 6 || WorldDesign.value == 7 || WorldDesign.value == 8)
            {
                prodoneworld = 2;
            }

            if (WorldDesign.value == 4 || WorldDesign.value == 5)
            {
                prodoneworld = 1;
            }
            if (WorldDesign.value == 9)
            {
                prodoneworld = 4;
            }
            if (WorldDesign.value == 10)
            {
                prodoneworld = 3;
            }
        }
        // Genre 2 peaks at 7. 5, 6 and 8 give 3, but 9-10 fall to 2.
        if (SubGenre.Gnrno == 2)
        {
            if (WorldDesign.value == 1 || WorldDesign.value == 2)
            {
                prodoneworld = 0;

            }
            if (WorldDesign.value == 3 || WorldDesign.value == 4)
            {
                prodoneworld = 1;
            }
            if (WorldDesign.value == 6 || WorldDesign.value == 8 || WorldDesign.value == 5)
            {
                prodoneworld = 3;
            }
            if (WorldDesign.value == 9 || WorldDesign.value == 10)
            {
                prodoneworld = 2;
            }

            if (WorldDesign.value == 7)
            {
                prodoneworld = 4;
            }
        }
        // Genre 3 rises in value order: 3 alone gives 1, 4-7 give 2, 8-9 give 3, and 10 gives 4.
        if (SubGenre.Gnrno == 3)
        {
            if (WorldDesign.value == 1 || WorldDesign.value == 2)
            {
                prodoneworld = 0;

            }
            if (WorldDesign.value == 3)
            {
                prodoneworld = 1;
            }
            if (WorldDesign.value == 4 || WorldDesign.value == 5 || WorldDesign.value == 6 || WorldDesign.value == 7)
            {
                prodoneworld = 2;
            }
            if (WorldDesign.value == 8 || WorldDesign.value == 9)
            {
                prodoneworld = 3;
            }
            if (WorldDesign.value == 10)
            {
                prodoneworld = 4;
            }
        }
        // Genre 4 has no 3: 5 to 9 give 2 and 10 jumps to 4.
        if (SubGenre.Gnrno == 4)
        {
            if (WorldDesign.value == 1 || WorldDesign.value == 2)
            {
                prodoneworld = 0;

            }
            if (WorldDesign.value == 3 || WorldDesign.value == 4)
            {
                prodoneworld = 1;
            }
            if (WorldDesign.value == 8 || WorldDesign.value == 5 || WorldDesign.value == 6 || WorldDesign.value == 7 || WorldDesign.value == 9)
            {
                prodoneworld = 2;
            }
            if (WorldDesign.value == 10)
            {
                prodoneworld = 4;
            }
        }
        // Genre 5 gives 1 for every value except 6, which gives 4, and 7, which gives 3. No value
        // gives 0 or 2.
        if (SubGenre.Gnrno == 5)
        {
            if (WorldDesign.value == 1 || WorldDesign.value == 2 || WorldDesign.value == 3 || WorldDesign.value == 4 || WorldDesign.value == 5 || WorldDesign.value == 8 || WorldDesign.value == 9
                || WorldDesign.value == 10)
            {
                prodoneworld = 1;

            }
            if (WorldDesign.value == 6)
            {
                prodoneworld = 4;
            }
            if (WorldDesign.value == 7)
            {
                prodoneworld = 3;
            }
        }
        // Genre 6 has no 3: 5-7 give 2, 8-9 drop back to 1, and 10 gives 4.
        if (SubGenre.Gnrno == 6)
        {
            if (WorldDesign.value == 1 || WorldDesign.value == 2)
            {
                prodoneworld = 0;
            }
            if (WorldDesign.value == 3 || WorldDesign.value == 4)
            {
                prodoneworld = 1;
            }
            if (WorldDesign.value == 5 || WorldDesign.value == 6 || WorldDesign.value == 7)
            {
                prodoneworld = 2;
            }
            if (WorldDesign.value == 8 || WorldDesign.value == 9)
            {
                prodoneworld = 1;
            }
            if (WorldDesign.value == 10)
            {
                prodoneworld = 4;
            }
        }
        // Genre 7 has no 3 either: 8 gives 4 and 9-10 drop back to 1.
        if (SubGenre.Gnrno == 7)
        {
            if (WorldDesign.value == 1 || WorldDesign.value == 2)
            {
                prodoneworld = 0;
            }
            if (WorldDesign.value == 3 || WorldDesign.value == 4)
            {
                prodoneworld = 1;
            }
            if (WorldDesign.value == 5 || WorldDesign.value == 6 || WorldDesign.value == 7)
            {
                prodoneworld = 2;
            }
            if (WorldDesign.value == 10 || WorldDesign.value == 9)
            {
                prodoneworld = 1;
            }
            if (WorldDesign.value == 8)
            {
                prodoneworld = 4;
            }
        }
        // Genre 8: 1-3 give 0, 4 gives 1, 5-8 give 2, 9 gives 3, and 10 gives 4.
        if (SubGenre.Gnrno == 8)
        {
            if (WorldDesign.value == 1 || WorldDesign.value == 2 || WorldDesign.value == 3)
            {
                prodoneworld = 0;
            }
            if (WorldDesign.value == 4)
            {
                prodoneworld = 1;
            }
            if (WorldDesign.value == 5 || WorldDesign.value == 6 || WorldDesign.value == 7 || WorldDesign.value == 8)
            {
                prodoneworld = 2;
            }
            if (WorldDesign.value == 9)
            {
                prodoneworld = 3;
            }
            if (WorldDesign.value == 10)
            {
                prodoneworld = 4;
            }
        }
        // Genre 9 peaks at 8, with 7 at 3, and 9-10 fall back to 2.
        if (SubGenre.Gnrno == 9)
        {
            if (WorldDesign.value == 1 || WorldDesign.value == 2)
            {
                prodoneworld = 0;
            }
            if (WorldDesign.value == 3 || WorldDesign.value == 4)
            {
                prodoneworld = 1;
            }

            if (WorldDesign.value == 5 || WorldDesign.value == 6 || WorldDesign.value == 9 || WorldDesign.value == 10)
            {
                prodoneworld = 2;
            }
            if (WorldDesign.value == 7)
            {
                prodoneworld = 3;
            }
            if (WorldDesign.value == 8)
            {
                prodoneworld = 4;
            }
        }
        // The 4-7 band is tested before 3, but the sets do not overlap, so 3 gives 1, 4-7 give 2,
        // and 10 gives 4.
        if (SubGenre.Gnrno == 10)
        {
            if (WorldDesign.value == 1 || WorldDesign.value == 2)
            {
                prodoneworld = 0;
            }
            if (WorldDesign.value == 5 || WorldDesign.value == 6 || WorldDesign.value == 4 || WorldDesign.value == 7)
            {
                prodoneworld = 2;
            }

            if (WorldDesign.value == 3)
            {
                prodoneworld = 1;
            }
            if (WorldDesign.value == 8 || WorldDesign.value == 9)
            {
                prodoneworld = 3;
            }
            if (WorldDesign.value == 10)
            {
                prodoneworld = 4;
            }
        }
        // Genre 11 peaks at 8; 9 gives 3 and 10 falls back to 2.
        if (SubGenre.Gnrno == 11)
        {
            if (WorldDesign.value == 1 || WorldDesign.value == 2)
            {
                prodoneworld = 0;
            }
            if (WorldDesign.value == 3)
            {
                prodoneworld = 1;
            }
            if (WorldDesign.value == 4 || WorldDesign.value == 5 || WorldDesign.value == 6 || WorldDesign.value == 7 || WorldDesign.value == 10)
            {
                prodoneworld = 2;
            }

            if (WorldDesign.value == 8)
            {
                prodoneworld = 4;
            }
            if (WorldDesign.value == 9)
            {
                prodoneworld = 3;
            }
        }
        // Genre 12 holds 0 up to 4, peaks at 9, and gives 3 at 10.
        if (SubGenre.Gnrno == 12)
        {
            if (WorldDesign.value == 1 || WorldDesign.value == 2 || WorldDesign.value == 3 || WorldDesign.value == 4)
            {
                prodoneworld = 0;
            }
            if (WorldDesign.value == 5 || WorldDesign.value == 6)
            {
                prodoneworld = 1;
            }

            if (WorldDesign.value == 7 || WorldDesign.value == 8)
            {
                prodoneworld = 2;
            }
            if (WorldDesign.value == 9)
            {
                prodoneworld = 4;
            }
            if (WorldDesign.value == 10)
            {
                prodoneworld = 3;
            }
        }
        // Unlike the genre 13 level and content tables, 8 is listed only once here and gives 3,
        // and 10 is the peak.
        if (SubGenre.Gnrno == 13)
        {
            if (WorldDesign.value == 1 || WorldDesign.value == 2 || WorldDesign.value == 3 || WorldDesign.value == 4)
            {
                prodoneworld = 0;
            }
            if (WorldDesign.value == 9 || WorldDesign.value == 8)
            {
                prodoneworld = 3;
            }
            if (WorldDesign.value == 7 || WorldDesign.value == 6)
            {
                prodoneworld = 2;
            }

            if (WorldDesign.value == 10)
            {
                prodoneworld = 4;
            }
            if (WorldDesign.value == 5)
            {
                prodoneworld = 1;
            }
        }
        // Genre 14 again has no 1: 4 gives 0 and 5 gives 2.
        if (SubGenre.Gnrno == 14)
        {
            if (WorldDesign.value == 1 || WorldDesign.value == 2 || WorldDesign.value == 3 || WorldDesign.value == 4)
            {
                prodoneworld = 0;
            }
            if (WorldDesign.value == 5 || WorldDesign.value == 7 || WorldDesign.value == 6)
            {
                prodoneworld = 2;
            }

            if (WorldDesign.value == 8 || WorldDesign.value == 9)
            {
                prodoneworld = 3;
            }
            if (WorldDesign.value == 10)
            {
                prodoneworld = 4;
            }
        }
        // Genre 15 rises in value order: 1-3 give 0, 4-5 give 1, 6-7 give 2, 8-9 give 3, and 10
        // gives 4.
        if (SubGenre.Gnrno == 15)
        {
            if (WorldDesign.value == 1 || WorldDesign.value == 2 || WorldDesign.value == 3)
            {
                prodoneworld = 0;
            }
            if (WorldDesign.value == 4 || WorldDesign.value == 5)
            {
                prodoneworld = 1;
            }

            if (WorldDesign.value == 6 || WorldDesign.value == 7)
            {
                prodoneworld = 2;
            }
            if (WorldDesign.value == 9 || WorldDesign.value == 8)
            {
                prodoneworld = 3;
            }
            if (WorldDesign.value == 10)
            {
                prodoneworld = 4;
            }
        }
        // Same values as the genre 16 level table: 8 is the peak and 10 gives only 2.
        if (SubGenre.Gnrno == 16)
        {
            if (WorldDesign.value == 1 || WorldDesign.value == 2 || WorldDesign.value == 3)
            {
                prodoneworld = 0;
            }
            if (WorldDesign.value == 10 || WorldDesign.value == 5 || WorldDesign.value == 6)
            {
                prodoneworld = 2;
            }

            if (WorldDesign.value == 7 || WorldDesign.value == 9)
            {
                prodoneworld = 3;
            }
            if (WorldDesign.value == 8)
            {
                prodoneworld = 4;
            }
            if (WorldDesign.value == 4)
            {
                prodoneworld = 1;
            }
        }
        // Same values as the genre 17 level table.
        if (SubGenre.Gnrno == 17)
        {
            if (WorldDesign.value == 1 || WorldDesign.value == 2)
            {
                prodoneworld = 0;
            }
            if (WorldDesign.value == 3 || WorldDesign.value == 5)
            {
                prodoneworld = 1;
            }
            if (WorldDesign.value == 10 || WorldDesign.value == 9)
            {
                prodoneworld = 3;
            }
            if (WorldDesign.value == 4 || WorldDesign.value == 6 || WorldDesign.value == 7)
            {
                prodoneworld = 2;
            }
            if (WorldDesign.value == 8)
            {
                prodoneworld = 4;
            }

        }
        // Genre 18 peaks at 8. 7 and 10 give 3, while 6 and 9 give 2.
        if (SubGenre.Gnrno == 18)
        {
            if (WorldDesign.value == 1 || WorldDesign.value == 2 || WorldDesign.value == 3)
            {
                prodoneworld = 0;
            }
            if (WorldDesign.value == 4 || WorldDesign.value == 5)
            {
                prodoneworld = 1;
            }
            if (WorldDesign.value == 6 || WorldDesign.value == 9)
            {
                prodoneworld = 2;
            }
            if (WorldDesign.value == 10 || WorldDesign.value == 7)
            {
                prodoneworld = 3;
            }
            if (WorldDesign.value == 8)
            {
                prodoneworld = 4;
            }


        }
        // Genre 19 gives 1 for 3 to 5 and 2 for 6 alone. 8 is the peak, with 7, 9 and 10 at 3.
        if (SubGenre.Gnrno == 19)
        {
            if (WorldDesign.value == 3 || WorldDesign.value == 4 || WorldDesign.value == 5)
            {
                prodoneworld = 1;
            }
            if (WorldDesign.value == 1 || WorldDesign.value == 2)
            {
                prodoneworld = 0;
            }
            if (WorldDesign.value == 10 || WorldDesign.value == 9 || WorldDesign.value == 7)
            {
                prodoneworld = 3;
            }
            if (WorldDesign.value == 8)
            {
                prodoneworld = 4;
            }
            if (WorldDesign.value == 6)
            {
                prodoneworld = 2;
            }

        }
        // Same values as the genre 20 level table: no 3, and 7 alone gives 4.
        if (SubGenre.Gnrno == 20)
        {
            if (WorldDesign.value == 1)
            {
                prodoneworld = 0;
            }
            if (WorldDesign.value == 3 || WorldDesign.value == 2)
            {
                prodoneworld = 1;
            }
            if (WorldDesign.value == 5 || WorldDesign.value == 6 || WorldDesign.value == 4 || WorldDesign.value == 10 || WorldDesign.value == 9 || WorldDesign.value == 8)
            {
                prodoneworld = 2;
            }
            if (WorldDesign.value == 7)
            {
                prodoneworld = 4;
            }
        }
        // Genre 21 peaks at 7, and 8 to 10 give 3.
        if (SubGenre.Gnrno == 21)
        {
            if (WorldDesign.value == 1 || WorldDesign.value == 2)
            {
                prodoneworld = 0;
            }
            if (WorldDesign.value == 3 || WorldDesign.value == 4)
            {
                prodoneworld = 1;
            }
            if (WorldDesign.value == 5 || WorldDesign.value == 6)
            {
                prodoneworld = 2;
            }
            if (WorldDesign.value == 8 || WorldDesign.value == 9 || WorldDesign.value == 10)
            {
                prodoneworld = 3;
            }
            if (WorldDesign.value == 7)
            {
                prodoneworld = 4;
            }
        }
        // Genre 22 world never reaches 4. 8 is set to 2 and then to 3 by the later check, which
        // also gives 10 a 3.
        if (SubGenre.Gnrno == 22)
        {
            if (WorldDesign.value == 1 || WorldDesign.value == 2)
            {
                prodoneworld = 0;
            }
            if (WorldDesign.value == 3 || WorldDesign.value == 4)
            {
                prodoneworld = 1;
            }
            // This band includes 8 and 9, but only 8 is tested again below, so 9 stays at 2.
            if (WorldDesign.value == 5 || WorldDesign.value == 6 || WorldDesign.value == 7 || WorldDesign.value == 8 || WorldDesign.value == 9)
            {
                prodoneworld = 2;
            }
            if (WorldDesign.value == 8 || WorldDesign.value == 10)
            {
                prodoneworld = 3;
            }
        }

    }

}
