/*
 * Builds the whole game scene in code and drives it the way a player and the engine would. The
 * constructor creates objects under roots, puts Game and the panel scripts on them, and fills
 * their public fields with the labels, sliders and panels it makes. It also records each button's
 * and slider's handlers by name. Press and Slide act on those names and refuse hidden controls;
 * Type sets the one input field, Wait runs engine frames over every root, and Find serves
 * Inspector's lookups.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// The host's part of the game scene: the objects and components that the scripts' public fields
/// name, the buttons and sliders bound to their handlers, and the frames that run it.
/// </summary>
public class Scene {
    /// <summary>
    /// Top-level objects in creation order. Find, Inspector.Show and each frame of Wait walk them
    /// in this order, so the behaviours of earlier roots update first.
    /// </summary>
    public List<GameObject> roots = new List<GameObject>();
    public Game game;
    public LoanManager bank;
    public ProductionPanel1 panel1;
    public Production2 panel2;
    public Production3 panel3;
    public RenameController renamer;
    public saveplayerpref saver;

    /// <summary>
    /// Each button's object and its combined handlers, keyed by button name. A later button with
    /// the same name replaces the earlier one in both maps.
    /// </summary>
    readonly Dictionary<string, GameObject> buttons = new Dictionary<string, GameObject>();
    readonly Dictionary<string, Action> clicks = new Dictionary<string, Action>();
    /// <summary>
    /// Sliders and their change handlers, keyed by slider name, or by panel name for the bank
    /// sliders.
    /// </summary>
    readonly Dictionary<string, Slider> sliders = new Dictionary<string, Slider>();
    readonly Dictionary<string, Action> changes = new Dictionary<string, Action>();
    readonly Dictionary<string, InputField> fields = new Dictionary<string, InputField>();

    /// <summary>
    /// Indexed by office: office i gets mainGenres[i], subGenres[i] and gameNames[i]. Every
    /// sub-genre here is in SubGenre's list, at places 1, 2, 3, 4, 17 and 22.
    /// </summary>
    static readonly string[] mainGenres = { "Action", "Action", "Sports", "Casual", "Strategy", "Role-playing" };
    static readonly string[] subGenres = { "Platformer", "Shooter", "Racing", "Puzzle", "Tower defense", "Open world" };
    static readonly string[] gameNames = { "Sky Hopper", "Star Blaster", "Turbo Lane", "Block Drop", "Castle Guard", "Ember Saga" };

    public Scene () {
        // EventSystem.current is set first, because Press writes the selected button into it.
        EventSystem.current = Add("EventSystem", null).AddComponent<EventSystem>();

        game = Add("Gamemanager", null).AddComponent<Game>();
        GameObject main = Add("Mainpanel", null);
        // Officez, officeobjects and employeeobjects each get six entries in the same order, and
        // switchofyemp pairs the two lists by index. Only Office1 and Employees1 start active.
        // Every office starts purchased, with stage times 3, 6, 10, 14 and 30 s and 20 focus
        // points. OfficeShow matches its object's name, e.g. "Office1" for i = 0.
        game.Officez = new Office[6];
        game.officeobjects = new List<GameObject>();
        game.employeeobjects = new List<GameObject>();
        for (int i = 0; i < 6; i++) {
            game.officeobjects.Add(Add("Office" + (i + 1), main, i == 0));
            game.employeeobjects.Add(Add("Employees" + (i + 1), main, i == 0));
            game.Officez[i] = new Office {
                Ispurchased = true, OfficeShow = "Office" + (i + 1),
                otime1 = 3, otime2 = 6, otime3 = 10, otime4 = 14, otimefinal = 30, focuspoint = 20,
                oMainGener = mainGenres[i], oSubGener = subGenres[i], ogname = gameNames[i]
            };
        }
        game.Gstatetext = Label("Gstatetext", main);
        game.GenerSubGener = Label("GenerSubGener", main);
        game.Ogener1 = Label("Ogener1", main);
        game.Oname1 = Label("Oname1", main);
        game.Ogener2 = Label("Ogener2", main);
        game.Oname2 = Label("Oname2", main);
        game.Ogener3 = Label("Ogener3", main);
        game.Oname3 = Label("Oname3", main);
        game.Ogener4 = Label("Ogener4", main);
        game.Oname4 = Label("Oname4", main);
        // ProgressBar is not registered with sliders, so the slide command cannot move it. Its
        // maxValue stays 1 until Game.Progress sets it.
        game.progressbar = Add("ProgressBar", main).AddComponent<Slider>();

        // Panels start hidden. Press rejects their buttons until something shows the panel, since
        // activeInHierarchy needs every ancestor to be active.
        game.preprdpanel1 = Add("PreProductionPanel", null, false);
        game.productiontext = Label("productiontext", game.preprdpanel1);
        Button("PreProductionOk", game.preprdpanel1, () => game.preprdpanel1.SetActive(false));

        game.productionpanel1 = Add("ProductionPanel1", null, false);
        // The script sits on the panel itself, so the frame loop starts and updates it only while
        // the panel is shown.
        panel1 = game.productionpanel1.AddComponent<ProductionPanel1>();
        panel1.thispanel = game.productionpanel1;
        panel1.Gamemanager = game.gameObject;
        panel1.focupointtext = game.productiontext1 = Label("productiontext1", game.productionpanel1);
        // focuspoint, focuspoint1 and focuspoint2 become the change handlers. Slide runs them
        // after moving the slider within 0 to 10.
        panel1.WorldDesign = DesignSlider("WorldDesign", game.productionpanel1, panel1.focuspoint);
        panel1.LevelDesign = DesignSlider("LevelDesign", game.productionpanel1, panel1.focuspoint1);
        panel1.ContentDesign = DesignSlider("ContentDesign", game.productionpanel1, panel1.focuspoint2);
        Button("ProductionPanel1Ok", game.productionpanel1, panel1.OnExit);

        game.productionpanel2 = Add("ProductionPanel2", null, false);
        panel2 = game.productionpanel2.AddComponent<Production2>();
        panel2.thispanel = game.productionpanel2;
        panel2.Gamemanager = game.gameObject;
        panel2.focupointtext = game.productiontext2 = Label("productiontext2", game.productionpanel2);
        panel2.SgSlider = DesignSlider("SgSlider", game.productionpanel2, panel2.focuspoint);
        panel2.SsSlider = DesignSlider("SsSlider", game.productionpanel2, panel2.focuspoint1);
        Button("Production2Ok", game.productionpanel2, panel2.OnExit);

        game.productionpanel3 = Add("ProductionPanel3", null, false);
        panel3 = game.productionpanel3.AddComponent<Production3>();
        panel3.thispanel = game.productionpanel3;
        panel3.Gamemanager = game.gameObject;
        panel3.focupointtext = game.productiontext3 = Label("productiontext3", game.productionpanel3);
        panel3.FirstSlider = DesignSlider("FirstSlider", game.productionpanel3, panel3.focuspoint);
        panel3.SecondSlider = DesignSlider("SecondSlider", game.productionpanel3, panel3.focuspoint1);
        Button("Production3Ok", game.productionpanel3, panel3.OnExit);

        game.GameDevPanel = Add("GameDevPanel", null, false);
        game.GameDevText = Label("GameDevText", game.GameDevPanel);
        game.listpanel = Add("ListPanel", null, false);
        game.peripheral = Add("Peripheral", null);
        Button("Expansion", game.peripheral, game.ExpansionSelect);

        BuildBank(main);

        GameObject studio = Add("Studio", null);
        GameObject renamePanel = Add("RenamePanel", null);
        renamer = renamePanel.AddComponent<RenameController>();
        renamer.TargetObject = studio;
        // This is the only input field, and it is registered under "NameField" so the type command
        // can reach it.
        renamer.ifield = fields["NameField"] = Add("NameField", renamePanel).AddComponent<InputField>();
        renamer.mybutton = Button("Rename", renamePanel, renamer.Onclc);
        Label("RenameLabel", renamer.mybutton.gameObject);

        saver = Add("SaveSlot", null).AddComponent<saveplayerpref>();
        Label("SaveInfo", saver.gameObject, "Slot 1");
        Button("Save", null, saver.savez);

        Add("Placeholder", null).AddComponent<PlaceholderBehaviour>();
    }

    /// <summary>
    /// Puts LoanManager on a root Bank object and wires its panels, labels, sliders and buttons.
    /// bank is assigned first because BankSlider reads bank.shower.
    /// </summary>
    void BuildBank (GameObject main) {
        bank = Add("Bank", null).AddComponent<LoanManager>();
        GameObject menu = bank.LoanMenu = Add("LoanMenu", bank.gameObject, false);
        bank.Mainpanel = main;
        Button("OpenBank", bank.gameObject, bank.Open);
        // Delegate.Combine runs the handlers in the order given: CloseBank calls bank.Close and
        // then hides the menu, and Borrow calls howmuch before ONclkLoan.
        Button("CloseBank", menu, bank.Close, () => menu.SetActive(false));
        Button("Borrow", menu, bank.howmuch, bank.ONclkLoan);
        Button("Repay", menu, bank.ONclkLoanPayment, bank.OnReturn);
        Button("RepayInvestor", menu, bank.Investoropn);
        Button("FinanceSummary", menu, bank.howmuch, bank.FinanceInfo);

        bank.shoney = Label("LoanAmount", menu);
        // txt is the LoanAmount label's object. It is hidden, while its Text stays reachable
        // through shoney.
        bank.txt = bank.shoney.gameObject;
        bank.txt.SetActive(false);
        bank.estimate2 = Label("estimate2", menu);
        bank.Loan = Add("Loan", menu, false);
        bank.estimate1 = Label("estimate1", bank.Loan);
        Button("TakeLoan", bank.Loan, bank.addmoney);
        Button("CloseLoan", bank.Loan, bank.oncl1);
        bank.BorrowSliderPanel = Add("BorrowSliderPanel", menu, false);
        // The slider goes on the panel object itself, so slide takes the panel's name, e.g. "slide
        // BorrowSliderPanel 0.5". Its maxValue stays 1 unless a handler changes it, so 0.5 stays
        // 0.5 and 3 becomes 1.
        bank.honey = BankSlider(bank.BorrowSliderPanel);

        bank.Payback = Add("Payback", menu, false);
        Button("PayBack", bank.Payback, bank.returnmoney);
        Button("ClosePayback", bank.Payback, bank.oncl2);
        bank.PaybackSliderPanel = Add("PaybackSliderPanel", menu, false);
        bank.honey1 = BankSlider(bank.PaybackSliderPanel);

        bank.PaybackI = Add("PaybackI", menu, false);
        Button("PayInvestor", bank.PaybackI, bank.returnmoneyI);
        Button("CloseInvestor", bank.PaybackI, bank.oncl3);
        bank.honey2 = BankSlider(Add("InvestorSlider", menu, false));

        bank.Finance = Add("Finance", menu, false);
        bank.Currentloan = Label("Currentloan", bank.Finance);
        bank.loanlimit = Label("loanlimit", bank.Finance);
        bank.loanInterest = Label("loanInterest", bank.Finance);
        bank.IloanInterest = Label("IloanInterest", bank.Finance);
        bank.ICurrentloan = Label("ICurrentloan", menu);

        bank.EndPanel = Add("EndPanel", bank.gameObject, false);
        Button("EndOk", bank.EndPanel, bank.TheEnd);
        bank.Scheldulerz = Add("Scheldulerz", bank.gameObject, false);
        bank.Scheldulerztext = Label("Scheldulerztext", bank.Scheldulerz);
        Button("WarningOk", bank.Scheldulerz, () => bank.Scheldulerz.SetActive(false));

        Button("Rewards", bank.gameObject, bank.OpenAddpanelz);
        // addf and addr stay active, but their buttons can be pressed only once addp is shown.
        bank.addp = Add("addp", bank.gameObject, false);
        bank.addf = Add("addf", bank.addp);
        Button("FixedReward", bank.addf, bank.fixedamount);
        bank.addr = Add("addr", bank.addp);
        Button("RandomReward", bank.addr, bank.randomamt);
        Button("Subreddit", bank.gameObject, bank.Subreddit);
        Button("Playstore", bank.gameObject, bank.playstore);
    }

    /// <summary>
    /// A null parent makes the object a root. Otherwise the Transform parent setter appends it as
    /// its parent's last child.
    /// </summary>
    GameObject Add (string name, GameObject parent, bool active = true) {
        GameObject gameObject = new GameObject(name);
        gameObject.SetActive(active);
        if (parent == null) {
            roots.Add(gameObject);
        } else {
            gameObject.transform.parent = parent.transform;
        }
        return gameObject;
    }

    Text Label (string name, GameObject parent, string text = "") {
        Text label = Add(name, parent).AddComponent<Text>();
        label.text = text;
        return label;
    }

    Button Button (string name, GameObject parent, params Action[] handlers) {
        Button button = Add(name, parent).AddComponent<Button>();
        buttons[name] = button.gameObject;
        clicks[name] = (Action)Delegate.Combine(handlers);
        return button;
    }

    Slider DesignSlider (string name, GameObject parent, Action changed) {
        Slider slider = Add(name, parent).AddComponent<Slider>();
        slider.maxValue = 10;
        sliders[name] = slider;
        changes[name] = changed;
        return slider;
    }

    Slider BankSlider (GameObject panel) {
        Slider slider = panel.AddComponent<Slider>();
        sliders[panel.name] = slider;
        changes[panel.name] = bank.shower;
        return slider;
    }

    /// <summary>
    /// A click: the button becomes the selected object and its handlers run.
    /// </summary>
    public void Press (string name) {
        if (!buttons.ContainsKey(name)) {
            throw new ArgumentException("unknown button " + name);
        }
        if (!buttons[name].activeInHierarchy) {
            throw new InvalidOperationException(name + " is not shown");
        }
        // The button is selected before its handlers run, so a handler that reads
        // EventSystem.current.currentSelectedGameObject sees it.
        EventSystem.current.currentSelectedGameObject = buttons[name];
        clicks[name]();
    }

    /// <summary>
    /// Moves a slider, then runs its change handler; returns the value the slider ends at.
    /// </summary>
    public float Slide (string name, float value) {
        if (!sliders.ContainsKey(name)) {
            throw new ArgumentException("unknown slider " + name);
        }
        if (!sliders[name].gameObject.activeInHierarchy) {
            throw new InvalidOperationException(name + " is not shown");
        }
        // The Slider clamps the value before the handler runs. The returned value is read
        // afterwards, so it also shows any change the handler made. Example: 12 on WorldDesign
        // ends at 10.
        sliders[name].value = value;
        changes[name]();
        return sliders[name].value;
    }

    /// <summary>
    /// Unlike Press and Slide, Type does not check that the field is shown, and it runs no handler.
    /// </summary>
    public void Type (string name, string text) {
        if (!fields.ContainsKey(name)) {
            throw new ArgumentException("unknown field " + name);
        }
        fields[name].text = text;
    }

    /// <summary>
    /// Runs frames of 0.1 s for the given time.
    /// </summary>
    public void Wait (float seconds) {
        // One second gives 10 frames of 0.1 s. For 0.25 s the product is 2.5, which Math.Round
        // rounds to even, so 2 frames run; zero or negative time runs none. Frames still run when
        // timeScale is 0, with a deltaTime of 0.
        for (int i = 0; i < Math.Round(seconds * 10); i++) {
            PlayerLoop.RunFrame(roots, 0.1f);
        }
    }

    /// <summary>
    /// The first object of that name, depth first.
    /// </summary>
    public GameObject Find (string name) {
        // Roots and children are pushed in reverse so they pop in order, giving the same pre-order
        // as Inspector.Show. Unlike Show, this also finds inactive objects. With duplicate names,
        // the one earlier in that order wins.
        Stack<Transform> open = new Stack<Transform>();
        for (int i = roots.Count - 1; i >= 0; i--) {
            open.Push(roots[i].transform);
        }
        while (open.Count > 0) {
            Transform next = open.Pop();
            if (next.name == name) {
                return next.gameObject;
            }
            for (int i = next.childCount - 1; i >= 0; i--) {
                open.Push(next.GetChild(i));
            }
        }
        return null;
    }
}
