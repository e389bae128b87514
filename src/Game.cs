/*
 * Runs the per-office development timeline for a partial Game MonoBehaviour. OfficeGamephases
 * walks six offices in Officez in a fixed order, 0 to 5, and compares each eligible office's
 * truncated startdev counter against that office's thresholds. When a threshold matches, it moves
 * the shared game state forward, opens the panel for that stage, makes that office's scene object
 * the only visible one, refreshes the genre and name labels, moves startdev off the matched
 * integer and calls PauseIt. All offices write to the same fields (game_state.gstate, officevalue,
 * officeno, stage, subgenername and the shared labels), so when several offices match in one call,
 * the last one checked keeps its values. pausetympanel sets Time.timeScale from whether the
 * pre-production panel is showing. ExpansionSelect starts an expansion pick for the office at
 * officeno only when that office is idle.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Game : MonoBehaviour {

    /// <summary>
    /// Officez must hold at least six entries, because each block below indexes 0 to 5 directly. An
    /// office takes part only when it is working and purchased and every one of its DLC, expansion,
    /// remaster, remake, exclusive and remastered flags is off. Offices that fail this test are
    /// skipped and write no shared state. Every threshold is compared against (int)startdev, which
    /// truncates toward zero, so a counter of 7.9 matches a threshold of 7.
    /// </summary>
    private void OfficeGamephases() {
        // Office 0 block. Its checks run top to bottom within one call, and each check reads
        // startdev after any bump made by an earlier check in the same call.
        if (Officez[0].working && Officez[0].Ispurchased && !Officez[0].ThisDlc && !Officez[0].ThisExpansion && !Officez[0].ThisRemaster && !Officez[0].ToRemake && !Officez[0].IsExclusive && !Officez[0].IsRemastered) {
            // Office 0 enters Concept at counter 0, office 1 at 1 and offices 2 to 5 at 2. This
            // step does not bump startdev, so it fires again on every call while the counter still
            // truncates to that value.
            if ((int)Officez[0].startdev == 0) {
                game_state.gstate = gamestate._gamestate.Concept;
                Gstatetext.text = game_state.gstate.ToString();
                officevalue = 0;
            }
            // Pre-production step for office 0. It sets gstate, opens preprdpanel1, shows the
            // office's focus point and reduces the visible office objects to one.
            if ((int)Officez[0].startdev == Officez[0].otime1) {
                game_state.gstate = gamestate._gamestate.PreProduction;
                Gstatetext.text = game_state.gstate.ToString();
                // preprdpanel1 stays open after this method returns; whenever pausetympanel runs
                // while it is open, it sets Time.timeScale to 0.
                preprdpanel1.SetActive(true);
                productiontext.text = Officez[0].focuspoint.ToString();
                // Every office object is hidden first so that exactly one is left active after the
                // next line turns one back on.
                for (int i = 0; i < officeobjects.Count; i++) {
                    officeobjects[i].gameObject.SetActive(false);
                }
                // Office 0 takes its object from index 0, so officeobjects must not be empty.
                // Offices 1 to 5 find their object by name through OfficeShow instead.
                officeobjects[0].SetActive(true);
                switchofyemp();
                officevalue = 0;
                // officevalue and officeno both hold 0 here, so the Officez[officevalue] reads
                // below refer to the same office as the literal index.
                officeno = officevalue;
                Progress();
                // stage records which of the four threshold steps fired last: 1 for otime1 up to 4
                // for otime4.
                stage = 1;
                 // A bump of one moves the counter off the matched integer. With otime1 = 5 and
                 // startdev = 5.3, the cast gives 5 and this step fires, then startdev becomes
                 // 6.3. The next call no longer matches 5. If otime2 is 6, the otime2 check below
                 // also matches in this same call.
                 Officez[0].startdev += 1;
                // GenerSubGener shows main genre and sub genre joined by a slash. Ogener1 and
                // Oname1 fill the label slot for stage 1 with the same genre pair and the game
                // name.
                GenerSubGener.text = Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;
                subgenername = Officez[officevalue].oSubGener;
                SubGenre.CheckSubG();
                Ogener1.text = Officez[0].oMainGener + "/" + Officez[0].oSubGener;
                Oname1.text = Officez[0].ogname;
                // PauseIt is called at every threshold step, after that step's labels are filled
                // in.
                PauseIt();
            }
            // Production step for office 0. It is the only threshold step besides pre-production
            // that changes game_state.gstate, and it fills the label slot for stage 2 (Ogener2,
            // Oname2).
            if ((int)Officez[0].startdev == Officez[0].otime2) {
                game_state.gstate = gamestate._gamestate.Production;
                productionpanel1.SetActive(true);
                productiontext1.text = Officez[0].focuspoint.ToString();
                // Only office 0's blocks write the state into Gstatetext. Offices 1 to 5 change
                // game_state.gstate without refreshing this label.
                Gstatetext.text = game_state.gstate.ToString();
                officevalue = 0;
                stage = 2;
                for (int i = 0; i < officeobjects.Count; i++) {
                    officeobjects[i].gameObject.SetActive(false);
                }
                officeobjects[0].SetActive(true);
                switchofyemp();
                officeno = officevalue;
                Progress();
                 Officez[0].startdev++;
                subgenername = Officez[officevalue].oSubGener;
                SubGenre.CheckSubG();
                Ogener2.text = Officez[0].oMainGener + "/" + Officez[0].oSubGener;
                Oname2.text = Officez[0].ogname;
                PauseIt();
                GenerSubGener.text = Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;
            }
            // The otime3 and otime4 steps open productionpanel2 and productionpanel3 and fill the
            // label slots for stages 3 and 4. They leave game_state.gstate unchanged.
            if ((int)Officez[0].startdev == Officez[0].otime3) {
                productionpanel2.SetActive(true);
                productiontext2.text = Officez[0].focuspoint.ToString();
                officevalue = 0;
                stage = 3;
                for (int i = 0; i < officeobjects.Count; i++) {
                    officeobjects[i].gameObject.SetActive(false);
                }
                officeobjects[0].SetActive(true);
                switchofyemp();
                officeno = officevalue;
                Progress();
                 Officez[0].startdev++;
                subgenername = Officez[officevalue].oSubGener;
                SubGenre.CheckSubG();
                Ogener3.text = Officez[0].oMainGener + "/" + Officez[0].oSubGener;
                Oname3.text = Officez[0].ogname;
                PauseIt();
                GenerSubGener.text = Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;
            }
            // Last threshold step for office 0. After its bump, the counter-25 check below reads
            // the new value in the same call.
            if ((int)Officez[0].startdev == Officez[0].otime4) {
                productionpanel3.SetActive(true);
                productiontext3.text = Officez[0].focuspoint.ToString();
                officevalue = 0;
                stage = 4;
                for (int i = 0; i < officeobjects.Count; i++) {
                    officeobjects[i].gameObject.SetActive(false);
                }
                officeobjects[0].SetActive(true);
                switchofyemp();
                officeno = officevalue;
                Progress();
                 Officez[0].startdev++;
                subgenername = Officez[officevalue].oSubGener;
                SubGenre.CheckSubG();
                Ogener4.text = Officez[0].oMainGener + "/" + Officez[0].oSubGener;
                Oname4.text = Officez[0].ogname;
                PauseIt();
                GenerSubGener.text = Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;
            }
            // Post-production starts at a fixed counter value of 25 for every office, not at a
            // per-office threshold, and this step does not bump startdev.
            if ((int)Officez[0].startdev == 25) {
                game_state.gstate = gamestate._gamestate.PostProduction;
                officevalue = 0;
            }
            // For office 0 the final threshold only writes "Finish" into the state label and
            // resets officevalue. game_state.gstate keeps whatever an earlier step set.
            if ((int)Officez[0].startdev == Officez[0].otimefinal) {
                Gstatetext.text = "Finish";
                officevalue = 0;
            }
        }
        // Office 1 block. It has the same steps as office 0 and a bump of one, but Concept starts
        // at counter 1 and the visible object is chosen by name.
        if (Officez[1].working && Officez[1].Ispurchased && !Officez[1].ThisDlc && !Officez[1].ThisExpansion && !Officez[1].ThisRemaster && !Officez[1].ToRemake && !Officez[1].IsExclusive && !Officez[1].IsRemastered) {
            if ((int)Officez[1].startdev == 1) {
                game_state.gstate = gamestate._gamestate.Concept;
                officevalue = 1;
            }
            if ((int)Officez[1].startdev == Officez[1].otime1) {
                game_state.gstate = gamestate._gamestate.PreProduction;
                preprdpanel1.SetActive(true);
                productiontext.text = Officez[1].focuspoint.ToString();
                for (int i = 0; i < officeobjects.Count; i++) {
                    officeobjects[i].gameObject.SetActive(false);
                }
                // The office object is found by comparing each GameObject's name with OfficeShow,
                // so a matching entry must exist. FindIndex returns -1 when nothing matches, and
                // officeobjects[-1] throws ArgumentOutOfRangeException. If several names match,
                // the first one is shown.
                int index = officeobjects.FindIndex(x => x.name == Officez[1].OfficeShow);
                officeobjects[index].SetActive(true);
                switchofyemp();
                officevalue = 1;
                officeno = officevalue;
                Progress();
                stage = 1;
                 // Office 1 bumps by one, like office 0. Offices 2 to 5 bump by two.
                 Officez[1].startdev++;
                subgenername = Officez[officevalue].oSubGener;
                SubGenre.CheckSubG();
                Ogener1.text = Officez[1].oMainGener + "/" + Officez[1].oSubGener;
                Oname1.text = Officez[1].ogname;
                PauseIt();
                GenerSubGener.text = Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;
            }
            // Production for office 1. It changes game_state.gstate but leaves Gstatetext
            // untouched, so that label keeps showing what office 0 last wrote.
            if ((int)Officez[1].startdev == Officez[1].otime2) {
                game_state.gstate = gamestate._gamestate.Production;
                productionpanel1.SetActive(true);
                productiontext1.text = Officez[1].focuspoint.ToString();
                officevalue = 1;
                stage = 2;
                for (int i = 0; i < officeobjects.Count; i++) {
                    officeobjects[i].gameObject.SetActive(false);
                }
                int index = officeobjects.FindIndex(x => x.name == Officez[1].OfficeShow);
                officeobjects[index].SetActive(true);
                switchofyemp();
                officeno = officevalue;
                Progress();
                 Officez[1].startdev++;
                subgenername = Officez[officevalue].oSubGener;
                SubGenre.CheckSubG();
                Ogener2.text = Officez[1].oMainGener + "/" + Officez[1].oSubGener;
                Oname2.text = Officez[1].ogname;
                PauseIt();
                GenerSubGener.text = Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;
            }
            if ((int)Officez[1].startdev == Officez[1].otime3) {
                productionpanel2.SetActive(true);
                productiontext2.text = Officez[1].focuspoint.ToString();
                officevalue = 1;
                stage = 3;
                for (int i = 0; i < officeobjects.Count; i++) {
                    officeobjects[i].gameObject.SetActive(false);
                }
                int index = officeobjects.FindIndex(x => x.name == Officez[1].OfficeShow);
                officeobjects[index].SetActive(true);
                switchofyemp();
                officeno = officevalue;
                Progress();
                 Officez[1].startdev++;
                subgenername = Officez[officevalue].oSubGener;
                SubGenre.CheckSubG();
                Ogener3.text = Officez[1].oMainGener + "/" + Officez[1].oSubGener;
                Oname3.text = Officez[1].ogname;
                PauseIt();
                GenerSubGener.text = Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;
            }
            // With a bump of one, an otime4 of 24 moves office 1's counter to 25 inside this step,
            // and the post-production check just below then fires in the same call.
            if ((int)Officez[1].startdev == Officez[1].otime4) {
                productionpanel3.SetActive(true);
                productiontext3.text = Officez[1].focuspoint.ToString();
                officevalue = 1;
                stage = 4;
                for (int i = 0; i < officeobjects.Count; i++) {
                    officeobjects[i].gameObject.SetActive(false);
                }
                int index = officeobjects.FindIndex(x => x.name == Officez[1].OfficeShow);
                officeobjects[index].SetActive(true);
                switchofyemp();
                officeno = officevalue;
                Progress();

                 Officez[1].startdev++;
                subgenername = Officez[officevalue].oSubGener;
                SubGenre.CheckSubG();
                Ogener4.text = Officez[1].oMainGener + "/" + Officez[1].oSubGener;
                Oname4.text = Officez[1].ogname;
                PauseIt();
                GenerSubGener.text = Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;
            }
            if ((int)Officez[1].startdev == 25) {
                game_state.gstate = gamestate._gamestate.PostProduction;
                officevalue = 1;
            }
            // For offices 1 to 5 the final threshold only records the office index in officevalue.
            // The state label is not set to Finish.
            if ((int)Officez[1].startdev == Officez[1].otimefinal) {
                officevalue = 1;
            }
        }


        // Office 2 block. It uses the same steps as offices 0 and 1 but bumps by two.
        if (Officez[2].working && Officez[2].Ispurchased && !Officez[2].ThisDlc && !Officez[2].ThisExpansion && !Officez[2].ThisRemaster && !Officez[2].ToRemake && !Officez[2].IsExclusive && !Officez[2].IsRemastered) {
            // Offices 2 to 5 all enter Concept at counter 2. If several of them qualify in one
            // call, officevalue ends as the highest of their indices.
            if ((int)Officez[2].startdev == 2) {
                game_state.gstate = gamestate._gamestate.Concept;
                officevalue = 2;
            }
            // officevalue is set to 2 before officeno is copied from it, so both hold 2 when
            // Progress is called.
            if ((int)Officez[2].startdev == Officez[2].otime1) {
                game_state.gstate = gamestate._gamestate.PreProduction;
                preprdpanel1.SetActive(true);
                productiontext.text = Officez[2].focuspoint.ToString();
                for (int i = 0; i < officeobjects.Count; i++) {
                    officeobjects[i].gameObject.SetActive(false);
                }
                int index = officeobjects.FindIndex(x => x.name == Officez[2].OfficeShow);
                officeobjects[index].SetActive(true);
                switchofyemp();
                officevalue = 2;
                officeno = officevalue;
                Progress();
                stage = 1;
                 // With a bump of two, startdev 8.5 at otime1 = 8 becomes 10.5. A later check in
                 // this same call fires only if its threshold is 10.
                 Officez[2].startdev = Officez[2].startdev + 2;
                subgenername = Officez[officevalue].oSubGener;
                SubGenre.CheckSubG();
                Ogener1.text = Officez[2].oMainGener + "/" + Officez[2].oSubGener;
                Oname1.text = Officez[2].ogname;
                PauseIt();
                GenerSubGener.text = Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;
            }
            // In this step Progress is called before the office objects are swapped and the genre
            // is refreshed. officevalue and officeno are already 2 at that point.
            if ((int)Officez[2].startdev == Officez[2].otime2) {
                game_state.gstate = gamestate._gamestate.Production;
                productionpanel1.SetActive(true);
                productiontext1.text = Officez[2].focuspoint.ToString();
                officevalue = 2;
                stage = 2;
                officeno = officevalue;
                Progress();
                for (int i = 0; i < officeobjects.Count; i++) {
                    officeobjects[i].gameObject.SetActive(false);
                }
                int index = officeobjects.FindIndex(x => x.name == Officez[2].OfficeShow);
                officeobjects[index].SetActive(true);
                switchofyemp();
                 Officez[2].startdev = Officez[2].startdev + 2;
                subgenername = Officez[officevalue].oSubGener;
                SubGenre.CheckSubG();
                Ogener2.text = Officez[2].oMainGener + "/" + Officez[2].oSubGener;
                Oname2.text = Officez[2].ogname;
                PauseIt();
                GenerSubGener.text = Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;
            }
            // For the otime3 and otime4 steps, subgenername is assigned and Progress is called
            // before SubGenre.CheckSubG.
            if ((int)Officez[2].startdev == Officez[2].otime3) {
                productionpanel2.SetActive(true);
                productiontext2.text = Officez[2].focuspoint.ToString();
                officevalue = 2;
                stage = 3;
                for (int i = 0; i < officeobjects.Count; i++) {
                    officeobjects[i].gameObject.SetActive(false);
                }
                int index = officeobjects.FindIndex(x => x.name == Officez[2].OfficeShow);
                officeobjects[index].SetActive(true);
                switchofyemp();
                 Officez[2].startdev = Officez[2].startdev + 2;
                subgenername = Officez[officevalue].oSubGener;
                officeno = officevalue;
                Progress();
                SubGenre.CheckSubG();
                Ogener3.text = Officez[2].oMainGener + "/" + Officez[2].oSubGener;
                Oname3.text = Officez[2].ogname;
                PauseIt();
                GenerSubGener.text = Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;
            }
            if ((int)Officez[2].startdev == Officez[2].otime4) {
                productionpanel3.SetActive(true);
                productiontext3.text = Officez[2].focuspoint.ToString();
                officevalue = 2;
                stage = 4;
                for (int i = 0; i < officeobjects.Count; i++) {
                    officeobjects[i].gameObject.SetActive(false);
                }
                int index = officeobjects.FindIndex(x => x.name == Officez[2].OfficeShow);
                officeobjects[index].SetActive(true);
                switchofyemp();
                 Officez[2].startdev = Officez[2].startdev + 2;
                subgenername = Officez[officevalue].oSubGener;
                officeno = officevalue;
                Progress();
                SubGenre.CheckSubG();
                Ogener4.text = Officez[2].oMainGener + "/" + Officez[2].oSubGener;
                Oname4.text = Officez[2].ogname;
                PauseIt();
                GenerSubGener.text = Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;
            }
            // The counter-25 check follows the otime4 step. If otime4 is 23 and startdev is 23.4,
            // the bump makes it 25.4, and this check puts office 2 into PostProduction in the same
            // call.
            if ((int)Officez[2].startdev == 25) {
                game_state.gstate = gamestate._gamestate.PostProduction;
                officevalue = 2;
            }
            // Reaching the final threshold does not bump startdev, so this check keeps matching
            // while the counter truncates to otimefinal.
            if ((int)Officez[2].startdev == Officez[2].otimefinal) {
                officevalue = 2;
            }
        }
        // Office 3 block. It has the same checks and the same bump of two as office 2.
        if (Officez[3].working && Officez[3].Ispurchased && !Officez[3].ThisDlc && !Officez[3].ThisExpansion && !Officez[3].ThisRemaster && !Officez[3].ToRemake && !Officez[3].IsExclusive && !Officez[3].IsRemastered) {
            // This Concept check also uses counter 2, like offices 2, 4 and 5.
            if ((int)Officez[3].startdev == 2) {
                game_state.gstate = gamestate._gamestate.Concept;
                officevalue = 3;
            }
            // Office 3 sets officevalue and stage before hiding the office objects. Progress is
            // called after the two-step bump and after subgenername is assigned.
            if ((int)Officez[3].startdev == Officez[3].otime1) {
                game_state.gstate = gamestate._gamestate.PreProduction;
                preprdpanel1.SetActive(true);
                productiontext.text = Officez[3].focuspoint.ToString();
                officevalue = 3;
                stage = 1;
                for (int i = 0; i < officeobjects.Count; i++) {
                    officeobjects[i].gameObject.SetActive(false);
                }
                int index = officeobjects.FindIndex(x => x.name == Officez[3].OfficeShow);
                officeobjects[index].SetActive(true);
                switchofyemp();
                 Officez[3].startdev = Officez[3].startdev + 2;
                subgenername = Officez[officevalue].oSubGener;
                officeno = officevalue;
                Progress();
                SubGenre.CheckSubG();
                Ogener1.text = Officez[3].oMainGener + "/" + Officez[3].oSubGener;
                Oname1.text = Officez[3].ogname;
                PauseIt();
                GenerSubGener.text = Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;
            }
            // Here Progress is called straight after officevalue and officeno are set, before
            // stage is updated to 2.
            if ((int)Officez[3].startdev == Officez[3].otime2) {
                game_state.gstate = gamestate._gamestate.Production;
                productionpanel1.SetActive(true);
                productiontext1.text = Officez[3].focuspoint.ToString();
                officevalue = 3;
                officeno = officevalue;
                Progress();
                stage = 2;
                for (int i = 0; i < officeobjects.Count; i++) {
                    officeobjects[i].gameObject.SetActive(false);
                }
                int index = officeobjects.FindIndex(x => x.name == Officez[3].OfficeShow);
                officeobjects[index].SetActive(true);
                switchofyemp();
                 Officez[3].startdev = Officez[3].startdev + 2;
                subgenername = Officez[officevalue].oSubGener;
                SubGenre.CheckSubG();
                Ogener2.text = Officez[3].oMainGener + "/" + Officez[3].oSubGener;
                Oname2.text = Officez[3].ogname;
                PauseIt();
                GenerSubGener.text = Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;
            }
            if ((int)Officez[3].startdev == Officez[3].otime3) {
                productionpanel2.SetActive(true);
                productiontext2.text = Officez[3].focuspoint.ToString();
                officevalue = 3;
                stage = 3;
                for (int i = 0; i < officeobjects.Count; i++) {
                    officeobjects[i].gameObject.SetActive(false);
                }
                int index = officeobjects.FindIndex(x => x.name == Officez[3].OfficeShow);
                officeobjects[index].SetActive(true);
                switchofyemp();
                 Officez[3].startdev = Officez[3].startdev + 2;
                subgenername = Officez[officevalue].oSubGener;
                officeno = officevalue;
                Progress();
                SubGenre.CheckSubG();
                Ogener3.text = Officez[3].oMainGener + "/" + Officez[3].oSubGener;
                Oname3.text = Officez[3].ogname;
                PauseIt();
                GenerSubGener.text = Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;
            }
            if ((int)Officez[3].startdev == Officez[3].otime4) {
                productionpanel3.SetActive(true);
                productiontext3.text = Officez[3].focuspoint.ToString();
                officevalue = 3;
                stage = 4;
                for (int i = 0; i < officeobjects.Count; i++) {
                    officeobjects[i].gameObject.SetActive(false);
                }
                int index = officeobjects.FindIndex(x => x.name == Officez[3].OfficeShow);
                officeobjects[index].SetActive(true);
                switchofyemp();
                 Officez[3].startdev = Officez[3].startdev + 2;
                subgenername = Officez[officevalue].oSubGener;
                officeno = officevalue;
                Progress();
                SubGenre.CheckSubG();
                Ogener4.text = Officez[3].oMainGener + "/" + Officez[3].oSubGener;
                Oname4.text = Officez[3].ogname;
                PauseIt();
                GenerSubGener.text = Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;
            }
            // PostProduction is the last state value this block sets. The final threshold below
            // changes only officevalue.
            if ((int)Officez[3].startdev == 25) {
                game_state.gstate = gamestate._gamestate.PostProduction;
                officevalue = 3;
            }
            if ((int)Officez[3].startdev == Officez[3].otimefinal) {
                officevalue = 3;
            }
        }
        // Office 4 block. It follows the same steps and bump of two as offices 2 and 3.
        if (Officez[4].working && Officez[4].Ispurchased && !Officez[4].ThisDlc && !Officez[4].ThisExpansion && !Officez[4].ThisRemaster && !Officez[4].ToRemake && !Officez[4].IsExclusive && !Officez[4].IsRemastered) {
            if ((int)Officez[4].startdev == 2) {
                game_state.gstate = gamestate._gamestate.Concept;
                officevalue = 4;
            }
            // The object lookup depends on Officez[4].OfficeShow naming an entry in officeobjects,
            // just as for offices 1 to 3.
            if ((int)Officez[4].startdev == Officez[4].otime1) {
                game_state.gstate = gamestate._gamestate.PreProduction;
                preprdpanel1.SetActive(true);
                productiontext.text = Officez[4].focuspoint.ToString();
                for (int i = 0; i < officeobjects.Count; i++) {
                    officeobjects[i].gameObject.SetActive(false);
                }
                int index = officeobjects.FindIndex(x => x.name == Officez[4].OfficeShow);
                officeobjects[index].SetActive(true);
                switchofyemp();
                officevalue = 4;
                stage = 1;
                officeno = officevalue;
                Progress();
                 Officez[4].startdev = Officez[4].startdev + 2;
                subgenername = Officez[officevalue].oSubGener;
                SubGenre.CheckSubG();
                Ogener1.text = Officez[4].oMainGener + "/" + Officez[4].oSubGener;
                Oname1.text = Officez[4].ogname;
                PauseIt();
                GenerSubGener.text = Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;
            }
            if ((int)Officez[4].startdev == Officez[4].otime2) {
                game_state.gstate = gamestate._gamestate.Production;
                productionpanel1.SetActive(true);
                productiontext1.text = Officez[4].focuspoint.ToString();
                officevalue = 4;
                stage = 2;
                for (int i = 0; i < officeobjects.Count; i++) {
                    officeobjects[i].gameObject.SetActive(false);
                }
                int index = officeobjects.FindIndex(x => x.name == Officez[4].OfficeShow);
                officeobjects[index].SetActive(true);
                switchofyemp();
                officeno = officevalue;
                Progress();
                 Officez[4].startdev = Officez[4].startdev + 2;
                subgenername = Officez[officevalue].oSubGener;
                SubGenre.CheckSubG();
                Ogener2.text = Officez[4].oMainGener + "/" + Officez[4].oSubGener;
                Oname2.text = Officez[4].ogname;
                PauseIt();
                GenerSubGener.text = Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;
            }
            if ((int)Officez[4].startdev == Officez[4].otime3) {
                productionpanel2.SetActive(true);
                productiontext2.text = Officez[4].focuspoint.ToString();
                officevalue = 4;
                stage = 3;
                for (int i = 0; i < officeobjects.Count; i++) {
                    officeobjects[i].gameObject.SetActive(false);
                }
                int index = officeobjects.FindIndex(x => x.name == Officez[4].OfficeShow);
                officeobjects[index].SetActive(true);
                switchofyemp();
                 Officez[4].startdev = Officez[4].startdev + 2;
                subgenername = Officez[officevalue].oSubGener;
                officeno = officevalue;
                Progress();
                SubGenre.CheckSubG();
                Ogener3.text = Officez[4].oMainGener + "/" + Officez[4].oSubGener;
                Oname3.text = Officez[4].ogname;
                PauseIt();
                GenerSubGener.text = Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;
            }
            // In office 4's otime4 step, GenerSubGener is not rewritten, so it keeps the text from
            // the most recent step that wrote it.
            if ((int)Officez[4].startdev == Officez[4].otime4) {
                productionpanel3.SetActive(true);
                productiontext3.text = Officez[4].focuspoint.ToString();
                officevalue = 4;
                stage = 4;
                for (int i = 0; i < officeobjects.Count; i++) {
                    officeobjects[i].gameObject.SetActive(false);
                }
                int index = officeobjects.FindIndex(x => x.name == Officez[4].OfficeShow);
                officeobjects[index].SetActive(true);
                switchofyemp();
                 Officez[4].startdev = Officez[4].startdev + 2;
                subgenername = Officez[officevalue].oSubGener;
                officeno = officevalue;
                Progress();
                SubGenre.CheckSubG();
                Ogener4.text = Officez[4].oMainGener + "/" + Officez[4].oSubGener;
                Oname4.text = Officez[4].ogname;
                PauseIt();
            }
            // A bump of two can skip 25. If otime4 is 22 and startdev is 22.5, the bump gives
            // 24.5, so this check waits until the counter truncates to 25.
            if ((int)Officez[4].startdev == 25) {
                game_state.gstate = gamestate._gamestate.PostProduction;
                officevalue = 4;
            }
            if ((int)Officez[4].startdev == Officez[4].otimefinal) {
                officevalue = 4;
            }
        }
        // Office 5 block, the last one checked. Any shared field it writes in a call replaces what
        // offices 0 to 4 wrote earlier in that call.
        if (Officez[5].working && Officez[5].Ispurchased && !Officez[5].ThisDlc && !Officez[5].ThisExpansion && !Officez[5].ThisRemaster && !Officez[5].ToRemake && !Officez[5].IsExclusive && !Officez[5].IsRemastered) {
            if ((int)Officez[5].startdev == 2) {
                game_state.gstate = gamestate._gamestate.Concept;
                officevalue = 5;
            }
            // When office 5 reaches its otime1, it opens preprdpanel1 and claims the single
            // visible office object and the label slot for stage 1.
            if ((int)Officez[5].startdev == Officez[5].otime1) {
                game_state.gstate = gamestate._gamestate.PreProduction;
                preprdpanel1.SetActive(true);
                productiontext.text = Officez[5].focuspoint.ToString();
                for (int i = 0; i < officeobjects.Count; i++) {
                    officeobjects[i].gameObject.SetActive(false);
                }
                int index = officeobjects.FindIndex(x => x.name == Officez[5].OfficeShow);
                officeobjects[index].SetActive(true);
                switchofyemp();
                officevalue = 5;
                stage = 1;
                officeno = officevalue;
                Progress();
                 Officez[5].startdev = Officez[5].startdev + 2;
                subgenername = Officez[officevalue].oSubGener;
                SubGenre.CheckSubG();
                Ogener1.text = Officez[5].oMainGener + "/" + Officez[5].oSubGener;
                Oname1.text = Officez[5].ogname;
                PauseIt();
                GenerSubGener.text = Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;
            }
            // Production for office 5. Progress is called before the object swap, as in office 2's
            // production step.
            if ((int)Officez[5].startdev == Officez[5].otime2) {
                game_state.gstate = gamestate._gamestate.Production;
                productionpanel1.SetActive(true);
                productiontext1.text = Officez[5].focuspoint.ToString();
                officevalue = 5;
                stage = 2;
                officeno = officevalue;
                Progress();
                for (int i = 0; i < officeobjects.Count; i++) {
                    officeobjects[i].gameObject.SetActive(false);
                }
                int index = officeobjects.FindIndex(x => x.name == Officez[5].OfficeShow);
                officeobjects[index].SetActive(true);
                switchofyemp();
                 Officez[5].startdev = Officez[5].startdev + 2;
                subgenername = Officez[officevalue].oSubGener;
                SubGenre.CheckSubG();
                Ogener2.text = Officez[5].oMainGener + "/" + Officez[5].oSubGener;
                Oname2.text = Officez[5].ogname;
                PauseIt();
                GenerSubGener.text = Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;
            }
            if ((int)Officez[5].startdev == Officez[5].otime3) {
                productionpanel2.SetActive(true);
                productiontext2.text = Officez[5].focuspoint.ToString();
                officevalue = 5;
                stage = 3;
                for (int i = 0; i < officeobjects.Count; i++) {
                    officeobjects[i].gameObject.SetActive(false);
                }
                int index = officeobjects.FindIndex(x => x.name == Officez[5].OfficeShow);
                officeobjects[index].SetActive(true);
                switchofyemp();
                 Officez[5].startdev = Officez[5].startdev + 2;
                subgenername = Officez[officevalue].oSubGener;
                officeno = officevalue;
                Progress();
                SubGenre.CheckSubG();
                Ogener3.text = Officez[5].oMainGener + "/" + Officez[5].oSubGener;
                Oname3.text = Officez[5].ogname;
                PauseIt();
                GenerSubGener.text = Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;
            }
            // Office 5's final bump of two. The post-production and final checks below read the
            // updated counter.
            if ((int)Officez[5].startdev == Officez[5].otime4) {
                productionpanel3.SetActive(true);
                productiontext3.text = Officez[5].focuspoint.ToString();
                officevalue = 5;
                stage = 4;
                for (int i = 0; i < officeobjects.Count; i++) {
                    officeobjects[i].gameObject.SetActive(false);
                }
                int index = officeobjects.FindIndex(x => x.name == Officez[5].OfficeShow);
                officeobjects[index].SetActive(true);
                switchofyemp();
                 Officez[5].startdev = Officez[5].startdev + 2;
                subgenername = Officez[officevalue].oSubGener;
                officeno = officevalue;
                Progress();
                SubGenre.CheckSubG();
                Ogener4.text = Officez[5].oMainGener + "/" + Officez[5].oSubGener;
                Oname4.text = Officez[5].ogname;
                PauseIt();
                GenerSubGener.text = Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;
            }
            if ((int)Officez[5].startdev == 25) {
                game_state.gstate = gamestate._gamestate.PostProduction;
                officevalue = 5;
            }
            // Office 5 ends the method with officevalue set to 5 whenever its final threshold
            // matches. No later block can overwrite that value within this call.
            if ((int)Officez[5].startdev == Officez[5].otimefinal) {
                officevalue = 5;
            }
        }
    }

    /// <summary>
    /// Each call sets Time.timeScale to exactly 0 or 1, because the two checks are exact opposites.
    /// Game time is frozen while preprdpanel1 is visible.
    /// </summary>
    private void pausetympanel() {
        if (preprdpanel1.activeSelf) {
            Time.timeScale = 0;
        }
        // When the panel is hidden, the scale is forced back to 1 on every call. Any other time
        // scale set elsewhere is replaced each time this runs.
        if (!preprdpanel1.activeSelf) {
            Time.timeScale = 1;
        }
    }

    private void dlccounter() {

        

    }

    /// <summary>
    /// Starts an expansion pick for the office at officeno, so officeno must be a valid Officez
    /// index when this is called.
    /// </summary>
    public void ExpansionSelect() {
        // Both working and subworking must be false. An office that is busy with either a main
        // project or a sub project is refused.
        if (!Officez[officeno].working && !Officez[officeno].subworking) { 
            // The expansion flag is raised only when the request is accepted. A refused request
            // leaves IsThisExpansion as it was.
            IsThisExpansion = true;
            ShowListUi();
        } else {
            // On refusal, GameDevPanel opens with a fixed busy message, and the list UI is not
            // shown.
            GameDevPanel.SetActive(true);
            GameDevText.text = "The Studio is already working on the project.";
        }
        // peripheral is hidden on both paths, whether the request was accepted or refused.
        peripheral.SetActive(false);
    }
}
