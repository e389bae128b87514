/*
 * Runs a panel where two sliders split the focuspoint pool of the office that Game.officeno
 * selects. Each call of focuspoint or focuspoint1 trims one slider so that the two together fit
 * the pool, and shows what is left. OnExit then subtracts the sum from the pool, hides the panel
 * and resets both sliders. Every frame, Update turns each slider's whole-number position into a
 * score from 0 to 4 (savale and suvale) through tables keyed on SubGenre.Gnrno, and sets
 * Time.timeScale to 0 while the panel is active. officezno is the state shared between these
 * steps: the slider methods store it and OnExit charges whatever index they stored last.
 */
using UnityEngine;
using UnityEngine.UI;

public class Production3 : MonoBehaviour
{
    /// <summary>
    /// Panel whose active state drives pausetympanel: while it is active the time scale is held at
    /// 0. OnExit deactivates it.
    /// </summary>
    public GameObject thispanel;
    /// <summary>
    /// Both sliders are compared with the whole numbers 1 to 10 in the score tables, so position 0
    /// or a fractional position leaves the matching score as it was.
    /// </summary>
    public Slider FirstSlider;
    /// <summary>
    /// Second share of the pool. focuspoint1 trims this slider, while focuspoint trims the first.
    /// </summary>
    public Slider SecondSlider;
    /// <summary>
    /// Score from 0 to 4 for FirstSlider, rewritten every frame by SliderchkFirst. It keeps its
    /// last value whenever the slider's position matches no table entry, including the 0 that
    /// OnExit resets to.
    /// </summary>
    public int savale;
    /// <summary>
    /// Score for SecondSlider from SliderchkSecond, under the same rules as savale.
    /// </summary>
    public int suvale;
    /// <summary>
    /// Object carrying the Game component. Every access here calls GetComponent&lt;Game&gt;()
    /// again, so the object must keep that component while this panel is in use.
    /// </summary>
    public GameObject Gamemanager;
    /// <summary>
    /// Index into Game.Officez. The slider methods copy it from Game.officeno on each call and
    /// OnExit uses the stored copy, so OnExit charges the office selected at the last slider call,
    /// or the inspector value if there has been none.
    /// </summary>
    public int officezno;
    /// <summary>
    /// Shows the pool minus both sliders, never as a negative number. It turns red when the sliders
    /// overdraw the pool and white otherwise.
    /// </summary>
    public Text focupointtext;

    /// <summary>
    /// Handler for the first slider. When the two sliders together exceed the office's pool, this
    /// handler pulls the first slider back to what the second leaves. Then it refreshes the
    /// remaining-points label and its colour, so a jump of several units past the limit is undone
    /// by one call.
    /// </summary>
    public void focuspoint()
    {
        // Read again on every call, so the cap follows whichever office Game currently has
        // selected, and OnExit later charges this same index.
        officezno = Gamemanager.GetComponent<Game>().officeno;
        if (FirstSlider.value + SecondSlider.value > Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint)
        {
            // Example: pool 10, SecondSlider at 3, FirstSlider set to 9. The sum 12 exceeds 10, so
            // FirstSlider becomes 10 - 3 = 7. Unity's Slider clamps an assigned value to its
            // range, so a negative difference ends at the slider's minimum.
            FirstSlider.value = Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - SecondSlider.value;
        }
        // Float arithmetic, because slider values are floats. In the example, 10 - (7 + 3) prints
        // "0". With the sliders at 4 and 3 and the same pool, it prints "3".
        focupointtext.text = (Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - (FirstSlider.value + SecondSlider.value)).ToString();
        // This branch runs when the sliders still exceed the pool after the step back, that is when
        // the second slider alone exceeds it. It forces the label to "0" and leaves the office's
        // stored pool as it is. Example: pool 2 with the second slider at 3. The first slider
        // steps to 0, and the remainder is -1.
        if((Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - (FirstSlider.value + SecondSlider.value)) < 0)
        { 
            focupointtext.text = "0";
        }
        // In the example, 2 - 3 is below zero, so the label turns red even though it reads "0".
        if (Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - (FirstSlider.value + SecondSlider.value) < 0)
        {
          focupointtext.color = Color.red;  
        }
        // Zero counts as in range, so a pool that is exactly spent shows a white "0".
        if (Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - (FirstSlider.value + SecondSlider.value) >= 0)
        {
            focupointtext.color = Color.white;
        }
    }
    /// <summary>
    /// Mirror of focuspoint for the second slider. Here the second slider is the one pulled back
    /// when the total exceeds the pool, and the label and colour logic are the same.
    /// </summary>
    public void focuspoint1()
    {
        // Same lookup as in focuspoint. It also refreshes the index that OnExit uses later.
        officezno = Gamemanager.GetComponent<Game>().officeno;
        if (FirstSlider.value + SecondSlider.value > Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint)
        {
            // Example: pool 5, FirstSlider at 2, SecondSlider set to 6. The sum 8 exceeds 5, so
            // SecondSlider becomes 3 and the label reads "0" in white.
            SecondSlider.value = Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - FirstSlider.value;
        }
        focupointtext.text = (Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - (FirstSlider.value + SecondSlider.value)).ToString();
        // As in focuspoint, a remainder below zero is shown as "0". This happens when FirstSlider
        // alone exceeds the pool, so trimming SecondSlider cannot bring the sum back inside it.
        if ((Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - (FirstSlider.value + SecondSlider.value)) < 0)
        {
            focupointtext.text = "0";
        }
        // The colour follows the true remainder rather than the clamped text, so an overdraw shows
        // a red "0".
        if (Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - (FirstSlider.value + SecondSlider.value) < 0)
        {
            focupointtext.color = Color.red;
        }
        if (Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - (FirstSlider.value + SecondSlider.value) >= 0)
        {
            focupointtext.color = Color.white;
        }
    }

    /// <summary>
    /// Commits the split: the office's pool loses the whole-number part of both sliders' sum, then
    /// the panel closes and both sliders return to 0. The deduction has to read the sliders before
    /// they are reset below, or nothing would be taken. Example: pool 10 with sliders at 4 and 3
    /// leaves 3.
    /// </summary>
    public void OnExit()
    {
        // The (int) cast truncates toward zero, so a sum of 6.5 takes 6. With whole-number slider
        // positions, the cast changes nothing.
        Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint = Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint - (int)(FirstSlider.value + SecondSlider.value);
        // Floors the pool at 0 for the case where the sliders ended above it. Example: pool 2 with
        // SecondSlider at 3 drops to -1 and is then set to 0.
        if(Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint <0)
        {
            Gamemanager.GetComponent<Game>().Officez[officezno].focuspoint = 0;
        }

        // Once the panel is inactive, pausetympanel sets the time scale back to 1 on the next
        // Update that runs.
        thispanel.SetActive(false);
        // Position 0 matches no score table entry, so savale and suvale keep the scores of the
        // last nonzero positions.
        FirstSlider.value = 0;
        SecondSlider.value = 0;
    }

    /// <summary>
    /// Holds Time.timeScale at 0 while thispanel is active and at 1 otherwise. It runs every frame,
    /// so it overrides any time scale set elsewhere for as long as this component updates. Unity
    /// calls Update only on active objects, so the resume branch takes effect only while this
    /// component's own object stays active with the panel hidden.
    /// </summary>
    private void pausetympanel()
    {
        if(thispanel.activeSelf)
        {
            Time.timeScale = 0;
        }
        if(!thispanel.activeSelf)
        {
            Time.timeScale = 1;
        }
    }
    /// <summary>
    /// Within each frame, both scores are recomputed first and the pause state is applied after.
    /// Scores are recomputed even while the panel is hidden.
    /// </summary>
    void Update()
    {
        // The two score methods read different sliders and write different fields, so their order
        // does not change either result.
        SliderchkFirst();
        SliderchkSecond();
        pausetympanel();
    }
    /// <summary>
    /// Turns FirstSlider.value into savale using the table chosen by SubGenre.Gnrno. For each
    /// sub-genre from 1 to 22, every whole number from 1 to 10 appears in exactly one test, so the
    /// order of the tests inside a block does not matter here. Any other Gnrno, position 0 or a
    /// fractional position leaves savale unchanged, because every comparison is an exact float
    /// equality.
    /// </summary>
    void SliderchkFirst()
    {
        
        // Sub-genre 1 scores 4 only at position 7, and no position scores 0. Example: Gnrno 1 with
        // FirstSlider at 5 gives savale 2.
        if (SubGenre.Gnrno==1)
        { 
            if (FirstSlider.value==1 || FirstSlider.value == 2 || FirstSlider.value == 3 || FirstSlider.value == 9 || FirstSlider.value == 10)
            {
                savale = 1;
            }
            if (FirstSlider.value == 4 || FirstSlider.value == 5)
            {
                savale = 2;
            }
            if (FirstSlider.value == 6 || FirstSlider.value == 8)
            {
                savale = 3;
            }
            if (FirstSlider.value == 7)
            {
                savale = 4;
            }
            
        }
        // Sub-genres 2 and 3 differ only at positions 7 and 8. Sub-genre 2 gives 7 a 3 and 8 a 4,
        // and sub-genre 3 gives the reverse.
        if (SubGenre.Gnrno == 2)
        {
            if (FirstSlider.value == 4 || FirstSlider.value == 2 || FirstSlider.value == 3)
            {
                savale = 1;
            }
            if (FirstSlider.value == 1 )
            {
                savale = 0;
            }
            if (FirstSlider.value == 5 || FirstSlider.value == 6 || FirstSlider.value == 7 || FirstSlider.value == 9 || FirstSlider.value == 10)
            {
                savale = 3;
            }
            if (FirstSlider.value == 8)
            {
                savale = 4;
            }
           
        }
        if (SubGenre.Gnrno == 3)
        {
            if (FirstSlider.value == 4 || FirstSlider.value == 2 || FirstSlider.value == 3)
            {
                savale = 1;
            }
            if (FirstSlider.value == 1)
            {
                savale = 0;
            }
            if (FirstSlider.value == 5 || FirstSlider.value == 6 || FirstSlider.value == 8 || FirstSlider.value == 9 || FirstSlider.value == 10)
            {
                savale = 3;
            }
            if (FirstSlider.value == 7)
            {
                savale = 4;
            }
           
        }
        // Sub-genre 4 rises in steps: 1 and 2 give 0, 3 and 4 give 1, 5 and 6 give 2, 7, 9 and 10
        // give 3, and 8 gives the top score of 4.
        if (SubGenre.Gnrno == 4)
        {
            if (FirstSlider.value == 1 || FirstSlider.value == 2 )
            {
                savale = 0;
            }
            if (FirstSlider.value == 3 || FirstSlider.value == 4)
            {
                savale = 1;
            }
            if (FirstSlider.value == 5 || FirstSlider.value == 6)
            {
                savale = 2;
            }
            if (FirstSlider.value == 7 || FirstSlider.value == 9 || FirstSlider.value == 10)
            {
                savale = 3;
            }
            if (FirstSlider.value == 8)
            {
                savale = 4;
            }
          
        }
        // Sub-genre 5: values 5 to 10 all score 3. No value here sets 4.
        if (SubGenre.Gnrno == 5)
        {
            if (FirstSlider.value == 1)
            {
                savale = 0;
            }
            if (FirstSlider.value == 2 || FirstSlider.value == 3 || FirstSlider.value == 4)
            {
                savale = 1;
            }
            if (FirstSlider.value == 6 || FirstSlider.value == 5 || FirstSlider.value == 10)
            {
                savale = 3;
            }
            if (FirstSlider.value == 7 || FirstSlider.value == 8 || FirstSlider.value == 9 )
            {
                savale = 3;
            }
            
           
        }
        // In sub-genre 6, positions 1 to 4 give 1, so no position scores 0. The 4 sits at 9, and 7
        // gives 3 between the 2s at 5, 6, 8 and 10.
        if (SubGenre.Gnrno == 6)
        {
            if (FirstSlider.value == 1 || FirstSlider.value == 2 || FirstSlider.value == 3 || FirstSlider.value == 4)
            {
                savale = 1;
            }
            if (FirstSlider.value == 6 || FirstSlider.value == 8 || FirstSlider.value == 5 || FirstSlider.value == 10 )
            {
                savale = 2;
            }
            if (FirstSlider.value == 9  )
            {
                savale = 4;
            }
            if (FirstSlider.value == 7)
            {
                savale = 3;
            }

            
        }
        // Sub-genre 7 uses the same table for both sliders: 1 to 3 give 1, 4 to 7 give 2, 8 and 10
        // give 3, and 9 gives 4.
        if (SubGenre.Gnrno == 7)
        {
            if (FirstSlider.value == 5 || FirstSlider.value == 6 || FirstSlider.value == 7 || FirstSlider.value == 4)
            {
                savale = 2;
            }
            if (FirstSlider.value == 2 || FirstSlider.value == 3 || FirstSlider.value == 1 )
            {
                savale = 1;
            }
            if (FirstSlider.value == 10 || FirstSlider.value == 8)
            {
                savale = 3;
            }
            if (FirstSlider.value == 9 )
            {
                savale = 4;
            }
            

        }
        // Sub-genre 8 scores highest at low positions: 3 gives 4 and 2 gives 3, while 6 to 10 drop
        // to 1.
        if (SubGenre.Gnrno == 8)
        {
            if ( FirstSlider.value == 10 || FirstSlider.value == 9 || FirstSlider.value == 8 || FirstSlider.value == 7 || FirstSlider.value == 6)
            {
                savale = 1;
            }
            if (FirstSlider.value == 5 || FirstSlider.value == 4 || FirstSlider.value == 1)
            {
                savale = 2;
            }
            if (FirstSlider.value == 2 )
            {
                savale = 3;
            }
            if (FirstSlider.value == 3)
            {
                savale = 4;
            }
        
        }
        // Example: Gnrno 9 with FirstSlider at 6 gives 4, while positions 8 to 10 fall back to 2.
        if (SubGenre.Gnrno == 9)
        {
            if (FirstSlider.value == 1 || FirstSlider.value == 2)
            {
                savale = 0;
            }
            if (FirstSlider.value == 3 || FirstSlider.value == 4)
            {
                savale = 1;
            }

            if (FirstSlider.value == 5 || FirstSlider.value == 7)
            {
                savale = 3;
            }
            if (FirstSlider.value == 8 || FirstSlider.value == 9 || FirstSlider.value == 10)
            {
                savale = 2;
            }
            if (FirstSlider.value == 6)
            {
                savale = 4;
            }
        
        }
        // Sub-genre 10 matches sub-genre 9 except that positions 1 and 2 give 1 instead of 0.
        if (SubGenre.Gnrno == 10)
        {
            if (FirstSlider.value == 1 || FirstSlider.value == 2 || FirstSlider.value == 3 || FirstSlider.value == 4)
            {
                savale = 1;
            }
            if (FirstSlider.value == 8 || FirstSlider.value == 9 || FirstSlider.value == 10)
            {
                savale = 2;
            }
            if (FirstSlider.value == 5 || FirstSlider.value == 7)
            {
                savale = 3;
            }
            if (FirstSlider.value == 6 )
            {
                savale = 4;
            }
        
        }
        // Sub-genres 11 to 19 all give 0 at positions 1 and 2. They differ mainly in where the
        // single 4 sits: at 9 for 11 and 12, at 8 for 16, and at 10 for 13, 14, 15, 17, 18 and 19.
        if (SubGenre.Gnrno == 11)
        {
            if (FirstSlider.value == 1 || FirstSlider.value == 2 || FirstSlider.value == 3)
            {
                savale = 0;
            }
            if (FirstSlider.value == 4 || FirstSlider.value == 5 || FirstSlider.value == 6)
            {
                savale = 1;
            }
            if (FirstSlider.value == 8 || FirstSlider.value == 10)
            {
                savale = 3;
            }
            if (FirstSlider.value == 9)
            {
                savale = 4;
            }
            if (FirstSlider.value == 7)
            {
                savale = 2;
            }

        }
        if (SubGenre.Gnrno == 12)
        {
            if (FirstSlider.value == 1 || FirstSlider.value == 2 || FirstSlider.value == 3)
            {
                savale = 0;
            }
            if (FirstSlider.value == 4 || FirstSlider.value == 5 || FirstSlider.value == 6)
            {
                savale = 1;
            }
            if (FirstSlider.value == 8 || FirstSlider.value == 7)
            {
                savale = 2;
            }
            if (FirstSlider.value == 9 )
            {
                savale = 4;
            }
            if (FirstSlider.value == 10)
            {
                savale = 3;
            }

        }
        if (SubGenre.Gnrno == 13)
        {
            if (FirstSlider.value == 1 || FirstSlider.value == 2 || FirstSlider.value == 3)
            {
                savale = 0;
            }
            if (FirstSlider.value == 4 || FirstSlider.value == 5)
            {
                savale = 1;
            }
            if (FirstSlider.value == 10)
            {
                savale = 4;
            }
            if (FirstSlider.value == 6)
            {
                savale = 2;
            }
            if (FirstSlider.value == 7 || FirstSlider.value == 8 || FirstSlider.value == 9)
            {
                savale = 3;
            }
            

        }
        if (SubGenre.Gnrno == 14)
        {
            if (FirstSlider.value == 1 || FirstSlider.value == 2 || FirstSlider.value == 3 )
            {
                savale = 0;
            }
            if (FirstSlider.value == 7 || FirstSlider.value == 8 || FirstSlider.value == 9)
            {
                savale = 3;
            }
            if (FirstSlider.value == 4 || FirstSlider.value == 6)
            {
                savale = 1;
            }
            if (FirstSlider.value == 10)
            {
                savale = 4;
            }
            if (FirstSlider.value == 5)
            {
                savale = 2;
            }
            
        }
        if (SubGenre.Gnrno == 15)
        {
            if (FirstSlider.value == 1 || FirstSlider.value == 2 || FirstSlider.value == 3)
            {
                savale = 0;
            }
            if (FirstSlider.value == 4 || FirstSlider.value == 5 || FirstSlider.value == 6)
            {
                savale = 1;
            }
            if (FirstSlider.value == 8 || FirstSlider.value == 7)
            {
                savale = 2;
            }
            if (FirstSlider.value == 9)
            {
                savale = 3;
            }
            if (FirstSlider.value == 10)
            {
                savale = 4;
            }

        }
        // Example: Gnrno 16 with FirstSlider at 8 gives 4, while 9 and 10 give only 3.
        if (SubGenre.Gnrno == 16)
        {
            if (FirstSlider.value == 1 || FirstSlider.value == 2 )
            {
                savale = 0;
            }
            if (FirstSlider.value == 3)
            {
                savale = 1;
            }
            if (FirstSlider.value == 4 || FirstSlider.value == 5 || FirstSlider.value == 6 || FirstSlider.value == 7)
            {
                savale = 2;
            }
            if (FirstSlider.value == 10 || FirstSlider.value == 9)
            {
                savale = 3;
            }
            if (FirstSlider.value == 8)
            {
                savale = 4;
            }
            

        }
        if (SubGenre.Gnrno == 17)
        {
            if (FirstSlider.value == 1 || FirstSlider.value == 2 || FirstSlider.value == 3)
            {
                savale = 0;
            }
            if (FirstSlider.value == 4 || FirstSlider.value == 5 || FirstSlider.value == 6)
            {
                savale = 1;
            }
            if (FirstSlider.value == 7)
            {
                savale = 2;
            }
            if (FirstSlider.value == 10)
            {
                savale = 4;
            }
            if (FirstSlider.value == 8 || FirstSlider.value == 9)
            {
                savale = 3;
            }

        }
        // No position in sub-genre 18 scores 2: positions 5 to 9 all give 3.
        if (SubGenre.Gnrno == 18)
        {
            if (FirstSlider.value == 1 || FirstSlider.value == 2)
            {
                savale = 0;
            }
            if (FirstSlider.value == 3 || FirstSlider.value == 4 )
            {
                savale = 1;
            }
            if (FirstSlider.value == 8 || FirstSlider.value == 9)
            {
                savale = 3;
            }
            if (FirstSlider.value == 7 || FirstSlider.value == 5 || FirstSlider.value == 6)
            {
                savale = 3;
            }
            if (FirstSlider.value == 10)
            {
                savale = 4;
            }

        }
        if (SubGenre.Gnrno == 19)
        {
            if (FirstSlider.value == 1 || FirstSlider.value == 2 || FirstSlider.value == 3)
            {
                savale = 0;
            }
            if (FirstSlider.value == 4 || FirstSlider.value == 5 )
            {
                savale = 1;
            }
            if (FirstSlider.value == 7 || FirstSlider.value == 8 || FirstSlider.value == 6)
            {
                savale = 2;
            }
            if (FirstSlider.value == 10)
            {
                savale = 4;
            }
            if (FirstSlider.value == 9)
            {
                savale = 3;
            }

        }
        // Sub-genre 20 gives no 0. Positions 1, 2 and 10 give 1, and the 4 sits at 7.
        if (SubGenre.Gnrno == 20)
        {
            if (FirstSlider.value == 1 || FirstSlider.value == 2 )
            {
                savale = 1;
            }
            if (FirstSlider.value == 3 || FirstSlider.value == 4 || FirstSlider.value == 9)
            {
                savale = 2;
            }
            if ( FirstSlider.value == 5 || FirstSlider.value == 8 || FirstSlider.value == 6)
            {
                savale = 3;
            }
            if (FirstSlider.value == 10)
            {
                savale = 1;
            }
            if (FirstSlider.value == 7)
            {
                savale = 4;
            }

        }
        // Sub-genres 21 and 22 both put the 4 at position 3 and score the top positions 1. They
        // differ only at 7, which gives 1 in sub-genre 21 and 2 in sub-genre 22.
        if (SubGenre.Gnrno == 21)
        {
            if (FirstSlider.value == 1 || FirstSlider.value == 2)
            {
                savale = 0;
            }
            if (FirstSlider.value == 10 || FirstSlider.value == 8 || FirstSlider.value == 9 || FirstSlider.value == 7)
            {
                savale = 1;
            }
            if (FirstSlider.value == 3 )
            {
                savale = 4;
            }
            if (FirstSlider.value == 4 || FirstSlider.value == 5)
            {
                savale = 3;
            }
            if (FirstSlider.value == 6)
            {
                savale = 2;
            }

        }
        if (SubGenre.Gnrno == 22)
        {
            if (FirstSlider.value == 1 || FirstSlider.value == 2)
            {
                savale = 0;
            }
            if (FirstSlider.value == 10 || FirstSlider.value == 8 || FirstSlider.value == 9)
            {
                savale = 1;
            }
            if (FirstSlider.value == 6 || FirstSlider.value == 7)
            {
                savale = 2;
            }
            if (FirstSlider.value == 4 || FirstSlider.value == 5)
            {
                savale = 3;
            }
            if (FirstSlider.value == 3)
            {
                savale = 4;
            }

        }
    }
    /// <summary>
    /// Maps SecondSlider.value to suvale using the same pattern as SliderchkFirst. Branch order
    /// matters here too: for sub-genre 1, value 9 first sets 2 and then 1, so it ends as 1.
    /// Unlisted values keep the previous suvale.
    /// </summary>
    void SliderchkSecond()
    {
       
        // Sub-genre 1 lists no test for position 10, so at 10 suvale keeps whatever value it last
        // had.
        if(SubGenre.Gnrno==1)
        {
            if (SecondSlider.value == 8 || SecondSlider.value == 2 || SecondSlider.value == 3 || SecondSlider.value == 9 || SecondSlider.value == 7) 
            {
                suvale = 2;
            }
            if (SecondSlider.value == 6 || SecondSlider.value == 4)
            {
                suvale = 3;
            }
            if (SecondSlider.value == 9 || SecondSlider.value == 1 )
            {
                suvale = 1;
            }
            if (SecondSlider.value == 5)
            {
                suvale = 4;
            }
            
        }
        // Sub-genres 2 and 3 both give 0 at positions 1, 9 and 10. They differ in where 3 and 4
        // fall: sub-genre 2 gives 3 at position 3 and 4 at position 4, while sub-genre 3 gives 3
        // at 3, 4 and 7 and 4 at 5.
        if (SubGenre.Gnrno == 2)
        {
            if (SecondSlider.value == 5 || SecondSlider.value == 2 || SecondSlider.value == 6 || SecondSlider.value == 8 || SecondSlider.value == 7)
            { 
                suvale = 2;
            }
            if (SecondSlider.value == 9 || SecondSlider.value == 1 || SecondSlider.value == 10)
            { 
                suvale = 0;
            }
            if (SecondSlider.value == 3)
            { 
                suvale = 3;
            }
            if (SecondSlider.value == 4)
            { 
                suvale = 4;
            }

        }
        if (SubGenre.Gnrno == 3)
        {
            if (SecondSlider.value == 3 || SecondSlider.value == 4 || SecondSlider.value == 7  )
            { 
                suvale = 3;
            }
            if (SecondSlider.value == 2 || SecondSlider.value == 6 || SecondSlider.value == 8)
            { 
                suvale = 2;
            }
            if (SecondSlider.value == 5)
            { 
                suvale = 4;
            }
            if (SecondSlider.value == 1 || SecondSlider.value == 9 || SecondSlider.value == 10)
            { 
                suvale = 0;
            }
            
        }
        // Example: Gnrno 4 with SecondSlider at 6 gives 4, while 10 gives only 1, the same as
        // positions 1 to 4.
        if (SubGenre.Gnrno == 4)
        {
            if (SecondSlider.value == 1 || SecondSlider.value == 2 || SecondSlider.value == 3 || SecondSlider.value == 4 || SecondSlider.value == 10)
            { 
                suvale = 1;
            }
            if (SecondSlider.value == 8 || SecondSlider.value == 7 || SecondSlider.value == 5)
            { 
                suvale = 3;
            }
            if (SecondSlider.value == 6)
            { 
                suvale = 4;
            }
            if (SecondSlider.value == 9)
            { 
                suvale = 2;
            }

        }
        // Here sub-genre 5 gives 4 at position 8, a score its SliderchkFirst table never gives.
        if (SubGenre.Gnrno == 5)
        {
            if (SecondSlider.value == 5 || SecondSlider.value == 6 || SecondSlider.value == 3 || SecondSlider.value == 4)
            { 
                suvale = 1;
            }
            if (SecondSlider.value == 1 || SecondSlider.value == 2)
            { 
                suvale = 0;
            }
            if (SecondSlider.value == 7 || SecondSlider.value == 10)
            { 
                suvale = 2;
            }
            if (SecondSlider.value == 9)
            { 
                suvale = 3;
            }
            if (SecondSlider.value == 8)
            { 
                suvale = 4;
            }

        }
        if (SubGenre.Gnrno == 6)
        {
            if (SecondSlider.value == 1 || SecondSlider.value == 2 || SecondSlider.value == 3 || SecondSlider.value == 4)
            { 
                suvale = 1;
            }
            if (SecondSlider.value == 6 || SecondSlider.value == 5 || SecondSlider.value == 9 || SecondSlider.value == 10)
            {
                suvale = 2;
            }
            if (SecondSlider.value == 7)
            { 
                suvale = 3;
            }
            if (SecondSlider.value == 8)
            { 
                suvale = 4;
            }

        }
        if (SubGenre.Gnrno == 7)
        {
            if (SecondSlider.value == 5 || SecondSlider.value == 6 || SecondSlider.value == 7 || SecondSlider.value == 4)
            { 
                suvale = 2;
            }
            if (SecondSlider.value == 1 || SecondSlider.value == 2 || SecondSlider.value == 3)
            { 
                suvale = 1;
            }
            if (SecondSlider.value == 10 || SecondSlider.value == 8)
            { 
                suvale = 3;
            }
            if (SecondSlider.value == 9)
            { 
                suvale = 4;
            }

        }
        // Sub-genre 8 mixes low and high positions: 3 gives 4, 2 and 8 give 3, and 4, 5, 9 and 10
        // give 1.
        if (SubGenre.Gnrno == 8)
        {
            if (SecondSlider.value == 10 || SecondSlider.value == 9 || SecondSlider.value == 5 || SecondSlider.value == 4)
            { 
                suvale = 1;
            }
            if (SecondSlider.value == 1 || SecondSlider.value == 6 || SecondSlider.value == 7)
            { 
                suvale = 2;
            }
            if (SecondSlider.value == 2 || SecondSlider.value == 8)
            { 
                suvale = 3;
            }
            if (SecondSlider.value == 3)
            { 
                suvale = 4;
            }

        }
        // For this slider, sub-genre 9 puts the 4 at position 7, where the first slider's table
        // puts it at 6.
        if (SubGenre.Gnrno == 9)
        {
            if ( SecondSlider.value == 10 || SecondSlider.value == 9 || SecondSlider.value == 8)
            {
                suvale = 2;
            }
            if (SecondSlider.value == 7)
            {
                suvale = 4;
            }
            if (SecondSlider.value == 1 || SecondSlider.value == 2)
            {
                suvale = 0;
            }
            if (SecondSlider.value == 5 || SecondSlider.value == 6)
            {
                suvale = 3;
            }
            if (SecondSlider.value == 3 || SecondSlider.value == 4)
            {
                suvale = 1;
            }

        }
        if (SubGenre.Gnrno == 10)
        {
            if (SecondSlider.value == 1 || SecondSlider.value == 2 || SecondSlider.value == 3 || SecondSlider.value == 4)
            {
                suvale = 1;
            }
            if (SecondSlider.value == 10 || SecondSlider.value == 9 || SecondSlider.value == 8 || SecondSlider.value == 7)
            {
                suvale = 2;
            }
            if (SecondSlider.value == 5)
            {
                suvale = 3;
            }
            if (SecondSlider.value == 6)
            {
                suvale = 4;
            }

        }
        if (SubGenre.Gnrno == 11)
        {
            if (SecondSlider.value == 1 || SecondSlider.value == 2 || SecondSlider.value == 3)
            {
                suvale = 0;
            }
            if (SecondSlider.value == 4 || SecondSlider.value == 5 || SecondSlider.value == 6)
            {
                suvale = 1;
            }
            if (SecondSlider.value == 9 || SecondSlider.value == 10)
            {
                suvale = 3;
            }
            if (SecondSlider.value == 8)
            {
                suvale = 4;
            }
            if (SecondSlider.value == 7)
            {
                suvale = 2;
            }

        }
        if (SubGenre.Gnrno == 12)
        {
            if (SecondSlider.value == 1 || SecondSlider.value == 2 || SecondSlider.value == 3 || SecondSlider.value == 4)
            {
                suvale = 0;
            }
            if (SecondSlider.value == 5 )
            {
                suvale = 1;
            }
            if (SecondSlider.value == 6 || SecondSlider.value == 7)
            {
                suvale = 2;
            }
            if (SecondSlider.value == 9 || SecondSlider.value == 10)
            {
                suvale = 3;
            }
            if (SecondSlider.value == 8)
            {
                suvale = 4;
            }

        }
        if (SubGenre.Gnrno == 13)
        {
            if (SecondSlider.value == 1 || SecondSlider.value == 2 || SecondSlider.value == 3)
            {
                suvale = 0;
            }
            if (SecondSlider.value == 4 || SecondSlider.value == 5 )
            {
                suvale = 1;
            }
            if (SecondSlider.value == 6 || SecondSlider.value == 7 )
            {
                suvale = 2;
            }
            if (SecondSlider.value == 8 || SecondSlider.value == 10)
            {
                suvale = 3;
            }
            if (SecondSlider.value == 9)
            {
                suvale = 4;
            }

        }
        // For this slider, no position in sub-genre 14 scores 4. The best is 3, at positions 7 to
        // 10.
        if (SubGenre.Gnrno == 14)
        {
            if (SecondSlider.value == 1 || SecondSlider.value == 2 || SecondSlider.value == 3 )
            {
                suvale = 0;
            }
            if (SecondSlider.value == 7 || SecondSlider.value == 8 || SecondSlider.value == 9 || SecondSlider.value == 10)
            {
                suvale = 3;
            }
            if (SecondSlider.value == 4 || SecondSlider.value == 6)
            {
                suvale = 1;
            }
            if (SecondSlider.value == 5)
            {
                suvale = 2;
            }

        }
        // No position in sub-genre 15 scores 3 for this slider: 7, 8 and 9 give 2, and 10 jumps to
        // 4.
        if (SubGenre.Gnrno == 15)
        {
            if (SecondSlider.value == 1 || SecondSlider.value == 2 || SecondSlider.value == 3)
            {
                suvale = 0;
            }
            if (SecondSlider.value == 4 || SecondSlider.value == 5 || SecondSlider.value == 6)
            {
                suvale = 1;
            }
            if (SecondSlider.value == 8 || SecondSlider.value == 9)
            {
                suvale = 2;
            }
            if (SecondSlider.value == 10)
            {
                suvale = 4;
            }
            if (SecondSlider.value == 7 )
            {
                suvale = 2;
            }

        }
        if (SubGenre.Gnrno == 16)
        {
            if (SecondSlider.value == 1 || SecondSlider.value == 2 )
            {
                suvale = 0;
            }
            if (SecondSlider.value == 3)
            {
                suvale = 1;
            }
            if (SecondSlider.value == 4 || SecondSlider.value == 5 || SecondSlider.value == 6)
            {
                suvale = 2;
            }
            if (SecondSlider.value == 10 || SecondSlider.value == 9 || SecondSlider.value == 8)
            {
                suvale = 3;
            }
            if (SecondSlider.value == 7)
            {
                suvale = 4;
            }

        }
        // Position 6 is tested twice in sub-genre 17, and both tests give 2, so the order of the
        // tests does not change the result.
        if (SubGenre.Gnrno == 17)
        {
            if (SecondSlider.value == 1 || SecondSlider.value == 2 || SecondSlider.value == 3 )
            {
                suvale = 0;
            }
            if (SecondSlider.value == 4 || SecondSlider.value == 5)
            {
                suvale = 1;
            }
            if (SecondSlider.value == 6 || SecondSlider.value == 10)
            {
                suvale = 2;
            }
            if (SecondSlider.value == 8 || SecondSlider.value == 9)
            {
                suvale = 3;
            }
            if (SecondSlider.value == 6 )
            {
                suvale = 2;
            }
            if ( SecondSlider.value == 7)
            {
                suvale = 4;
            }

        }
        if (SubGenre.Gnrno == 18)
        {
            if (SecondSlider.value == 1 || SecondSlider.value == 2)
            {
                suvale = 0;
            }
            if (SecondSlider.value == 3 || SecondSlider.value == 4)
            {
                suvale = 1;
            }
            if (SecondSlider.value == 5 || SecondSlider.value == 6)
            {
                suvale = 2;
            }
            if ( SecondSlider.value == 7 || SecondSlider.value == 8 || SecondSlider.value == 9)
            {
                suvale = 3;
            }
            if (SecondSlider.value == 10)
            {
                suvale = 4;
            }

        }
        // Sub-genre 19 uses the same table here as SliderchkFirst does for 19.
        if (SubGenre.Gnrno == 19)
        {
            if (SecondSlider.value == 1 || SecondSlider.value == 2 || SecondSlider.value == 3)
            {
                suvale = 0;
            }
            if (SecondSlider.value == 4 || SecondSlider.value == 5)
            {
                suvale = 1;
            }
            if (SecondSlider.value == 7 || SecondSlider.value == 8 || SecondSlider.value == 6)
            {
                suvale = 2;
            }
            if (SecondSlider.value == 10)
            {
                suvale = 4;
            }
            if (SecondSlider.value == 9)
            {
                suvale = 3;
            }

        }
        // Sub-genres 20, 21 and 22 share positions 1 to 7 here: 1 to 3 give 0, 4 to 6 give 1 and 7
        // gives 2. They differ at 8 to 10, where sub-genre 21 puts the 4 at 10 and sub-genres 20
        // and 22 put it at 9.
        if (SubGenre.Gnrno == 20)
        {
            if (SecondSlider.value == 1 || SecondSlider.value == 2 || SecondSlider.value == 3 )
            {
                suvale = 0;
            }
            if (SecondSlider.value == 4 || SecondSlider.value == 5 || SecondSlider.value == 6)
            {
                suvale = 1;
            }
            if ( SecondSlider.value == 7)
            {
                suvale = 2;
            }
            if (SecondSlider.value == 8 || SecondSlider.value == 10)
            {
                suvale = 3;
            }
            if (SecondSlider.value == 9)
            {
                suvale = 4;
            }

        }
        if (SubGenre.Gnrno == 21)
        {
            if (SecondSlider.value == 1 || SecondSlider.value == 2 || SecondSlider.value == 3)
            {
                suvale = 0;
            }
            if (SecondSlider.value == 4 || SecondSlider.value == 5 || SecondSlider.value == 6)
            {
                suvale = 1;
            }
            if ( SecondSlider.value == 7)
            {
                suvale = 2;
            }
            if (SecondSlider.value == 8 || SecondSlider.value == 9)
            {
                suvale = 3;
            }
            if (SecondSlider.value == 10)
            {
                suvale = 4;
            }

        }
        // Example: Gnrno 22 with SecondSlider at 9 gives 4, and at 10 it gives 3.
        if (SubGenre.Gnrno == 22)
        {
            if (SecondSlider.value == 1 || SecondSlider.value == 2 || SecondSlider.value == 3)
            {
                suvale = 0;
            }
            if (SecondSlider.value == 4 || SecondSlider.value == 5 || SecondSlider.value == 6)
            {
                suvale = 1;
            }
            if (SecondSlider.value == 7 )
            {
                suvale = 2;
            }
            if (SecondSlider.value == 8 || SecondSlider.value == 10)
            {
                suvale = 3;
            }
            if (SecondSlider.value == 9)
            {
                suvale = 4;
            }

        }
    }
}
