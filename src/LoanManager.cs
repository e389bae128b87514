/*
 * Runs an in-game bank screen. It switches between the borrow, payback and investor-repayment
 * panels, sizes their sliders from the balance, the reputation level and the outstanding debts,
 * and moves slider amounts between money.Amount and the loan totals. Loan totals are static
 * fields, so every instance and other classes share one set of values. Update recomputes the
 * bank's monthly interest from uloan every frame and runs Limiter, which checks the balance
 * against an overdraft floor set by reputation. Slider limits change only when howmuch, OnReturn
 * or Investoropn run, so call the matching one before an add or return action if the slider should
 * match the current totals.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using System;


public class LoanManager : MonoBehaviour {

	public Slider honey;
	public Slider honey1;
    public Slider honey2;

	public Text shoney;
    public GameObject LoanMenu;
    public GameObject Loan;
    public GameObject Payback;
    public GameObject PaybackI;
    public GameObject BorrowSliderPanel;
	public GameObject PaybackSliderPanel;
	public GameObject txt;
    public GameObject EndPanel;
    public GameObject Finance;
    public Text estimate1;
    public Text estimate2;

    
    public Text Currentloan;
    public Text loanlimit;
    public Text loanInterest;

    public Text ICurrentloan;
    public Text IloanInterest;

    /// <summary>
    /// Remaining borrowing room, set by howmuch as the reputation cap minus uloan and shown by
    /// FinanceInfo as the loan limit.
    /// </summary>
    public static long Bmoney;
    /// <summary>
    /// Outstanding bank loan: addmoney raises it and returnmoney lowers it by the same whole amount
    /// that goes into or out of money.Amount.
    /// </summary>
    public static long uloan;
    /// <summary>
    /// Monthly bank interest, rewritten every frame in Update as uloan / 9 with integer division,
    /// so a uloan of 100 gives 11.
    /// </summary>
    public static long cloan;
    /// <summary>
    /// Separate from Investor.iloan, which the investor slider and returnmoneyI use; this field
    /// only feeds the balance override in Update.
    /// </summary>
    public static long iloan;
    public GameObject Mainpanel;
    public GameObject Scheldulerz;
    public Text Scheldulerztext;
    /// <summary>
    /// Latch that lets the overdraft warning open once per dip below zero; Limiter clears it when
    /// the balance climbs above 1.
    /// </summary>
    bool scheldulerzbool;



    /// <summary>
    /// Scratch values for number formatting. shower and FinanceInfo both overwrite them, so they
    /// hold only the last value formatted.
    /// </summary>
    float s1money;
    double numStr;
    double numStr1;
    string suffix="";
    string suffix1 = "";

    public GameObject addp;
    public GameObject addf;
    public GameObject addr;


    public void OpenAddpanelz() {
        addp.SetActive(true);
    }

    public void Subreddit() {
        Application.OpenURL("https://www.reddit.com/r/ExampleGameCommunity/");
    }


    public void playstore()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.game");
    }

    public void fixedamount()
    {
        // Adds a fixed 13000 and then hides the parent of the currently selected UI object. This
        // works as a self-closing reward panel only when a clicked button is the current
        // selection.
        money.Amount +=(13000);
        UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.SetActive(false);

    }

    public void randomamt() {
        
        // The integer overload of Random.Range excludes its upper bound, so the reward is 10000 to
        // 20000 inclusive.
        money.Amount += UnityEngine.Random.Range(10000, 20001);
        UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.SetActive(false);
    }

    void Start () {
        // The warning latch starts cleared, so the first drop below zero in a session shows the
        // warning.
        scheldulerzbool = false;

    }
   public void TheEnd() {
     

        EndPanel.SetActive(false);
        Mainpanel.SetActive(true);

    }

	public void Open ()
	{
		LoanMenu.SetActive (true);
		BorrowSliderPanel.SetActive (false);
		PaybackSliderPanel.SetActive(false);
        // The investor slider stays hidden when the menu opens; Investoropn shows it again.
        honey2.gameObject.SetActive(false);
	}

	public void Close()
	{
		BorrowSliderPanel.SetActive (false);
		PaybackSliderPanel.SetActive (false);
		txt.SetActive (false);
        Loan.SetActive(false);
        Payback.SetActive(false);
	}

    /// <summary>
    /// Sets the borrowing room from reputation. With reputation 2 and uloan 300000, Bmoney is
    /// 1000000 - 300000 = 700000. A reputation outside 1 to 5 matches no branch and leaves Bmoney
    /// at its previous value.
    /// </summary>
    public void howmuch()
    {
        if (CReputation.Reputation ==1)
        {
            Bmoney = 100000 - uloan;
        }
        if (CReputation.Reputation == 2)
        {
            Bmoney = 1000000 - uloan;
        }
        if (CReputation.Reputation == 3)
        {
            Bmoney = 5000000 - uloan;
        }
        if (CReputation.Reputation == 4)
        {
            Bmoney = 10000000 - uloan;
        }
        if (CReputation.Reputation == 5)
        {
            Bmoney = 30000000 - uloan;
        }

        // Caps the borrow slider so one draw cannot go past the remaining room for the current
        // level.
        honey.maxValue = Bmoney;
    }
    

    /// <summary>
    /// Refreshes the amount and interest labels for whichever slider panels are active. It reads
    /// each slider from the Slider component on the panel object, and the interest estimate for
    /// each panel is the debt after the move divided by 9 for the bank or by 11 for the investor.
    /// </summary>
    public void shower()
    {
       
        if (BorrowSliderPanel.activeSelf)
        {
            // Reads the Slider on the panel object itself, not the honey field, so the panel
            // object must carry a Slider component.
            s1money = BorrowSliderPanel.GetComponent<Slider>().value;
            if (s1money < -1000)
            {
                numStr = s1money;
                suffix = "";
            }
            else if (s1money < -1000000)
            {
                numStr = s1money / 1000d;
                suffix = "K";
            }
            else if (s1money < -1000000000)
            {
                numStr = s1money / 1000000d;
                suffix = "M";
            }
            else
            {
                numStr = s1money / 1000000000d;
                suffix = "B";
            }
            // For non-negative values, this chain sets the result: 750 stays 750 with no suffix,
            // 45000 becomes 45 with K, and 2500000 becomes 2.5 with M.
            if (s1money < 1000 && s1money >= 0)
            {
                numStr = s1money;
                suffix = "";
            }
            else if (s1money < 1000000)
            {
                numStr = s1money / 1000d;
                suffix = "K";
            }
            else if (s1money < 1000000000)
            {
                numStr = s1money / 1000000d;
                suffix = "M";
            }
            else
            {
                numStr = s1money / 1000000000d;
                suffix = "B";
            }

            // The borrow estimate is the interest on the loan after borrowing. uloan is a long and
            // the slider value is a float, so the division is floating point. With uloan 90000 and
            // a slider at 45000, the result is 135000 / 9 = 15000, shown as 15.0K.
            if (((uloan+BorrowSliderPanel.GetComponent<Slider>().value)/9) < -1000)
            {
                numStr1 = ((uloan + BorrowSliderPanel.GetComponent<Slider>().value) / 9);
                suffix1 = "";
            }
            else if (((uloan + BorrowSliderPanel.GetComponent<Slider>().value) / 9) < -1000000)
            {
                numStr1 = ((uloan + BorrowSliderPanel.GetComponent<Slider>().value) / 9)/1000d;
                suffix1 = "K";
            }
            else if (((uloan + BorrowSliderPanel.GetComponent<Slider>().value) / 9) < -1000000000)
            {
                numStr1 = ((uloan + BorrowSliderPanel.GetComponent<Slider>().value) / 9) / 1000000d;
                suffix1 = "M";
            }
            else
            {
                numStr1 = ((uloan + BorrowSliderPanel.GetComponent<Slider>().value) / 9) / 1000000000d;
                suffix1 = "B";
            }
            if (((uloan+BorrowSliderPanel.GetComponent<Slider>().value) / 9) < 1000 && ((uloan+BorrowSliderPanel.GetComponent<Slider>().value) / 9) >= 0)
            {
                numStr1 = ((uloan + BorrowSliderPanel.GetComponent<Slider>().value) / 9);
                suffix1 = "";
            }
            else if (((uloan + BorrowSliderPanel.GetComponent<Slider>().value) / 9) < 1000000)
            {
                numStr1 = ((uloan + BorrowSliderPanel.GetComponent<Slider>().value) / 9) / 1000d;
                suffix1 = "K";
            }
            else if (((uloan + BorrowSliderPanel.GetComponent<Slider>().value) / 9) < 1000000000)
            {
                numStr1 = ((uloan + BorrowSliderPanel.GetComponent<Slider>().value) / 9) / 1000000d;
                suffix1 = "M";
            }
            else
            {
                numStr1 = ((uloan + BorrowSliderPanel.GetComponent<Slider>().value) / 9) / 1000000000d;
                suffix1 = "B";
            }
           
            // The "n1" format gives one decimal place and group separators.
            estimate1.text = " Interest " + numStr1.ToString("n1") + suffix1;
            
        }
        if (PaybackSliderPanel.activeSelf)
        {
            s1money = PaybackSliderPanel.GetComponent<Slider>().value;
            if (s1money < -1000)
            {
                numStr = s1money;
                suffix = "";
            }
            else if (s1money < -1000000)
            {
                numStr = s1money / 1000d;
                suffix = "K";
            }
            else if (s1money < -1000000000)
            {
                numStr = s1money / 1000000d;
                suffix = "M";
            }
            else
            {
                numStr = s1money / 1000000000d;
                suffix = "B";
            }
            if (s1money < 1000 && s1money >= 0)
            {
                numStr = s1money;
                suffix = "";
            }
            else if (s1money < 1000000)
            {
                numStr = s1money / 1000d;
                suffix = "K";
            }
            else if (s1money < 1000000000)
            {
                numStr = s1money / 1000000d;
                suffix = "M";
            }
            else
            {
                numStr = s1money / 1000000000d;
                suffix = "B";
            }

            // The payback estimate is the interest left after repaying the slider amount. With
            // uloan 90000 and a repayment of 45000, the result is 45000 / 9 = 5000, shown as 5.0K.
            if (((uloan - PaybackSliderPanel.GetComponent<Slider>().value) / 9) < -1000)
            {
                numStr1 = ((uloan - PaybackSliderPanel.GetComponent<Slider>().value) / 9);
                suffix1 = "";
            }
            else if (((uloan - PaybackSliderPanel.GetComponent<Slider>().value) / 9) < -1000000)
            {
                numStr1 = ((uloan- PaybackSliderPanel.GetComponent<Slider>().value) / 9) / 1000d;
                suffix1 = "K";
            }
            else if (((uloan - PaybackSliderPanel.GetComponent<Slider>().value) / 9) < -1000000000)
            {
                numStr1 = ((uloan - PaybackSliderPanel.GetComponent<Slider>().value) / 9) / 1000000d;
                suffix1 = "M";
            }
            else
            {
                numStr1 = ((uloan - PaybackSliderPanel.GetComponent<Slider>().value) / 9) / 1000000000d;
                suffix1 = "B";
            }
            if (((uloan - PaybackSliderPanel.GetComponent<Slider>().value) / 9) < 1000 && ((uloan - PaybackSliderPanel.GetComponent<Slider>().value) / 9) >= 0)
            {
                numStr1 = ((uloan - PaybackSliderPanel.GetComponent<Slider>().value) / 9);
                suffix1 = "";
            }
            else if (((uloan - PaybackSliderPanel.GetComponent<Slider>().value) / 9) < 1000000)
            {
                numStr1 = ((uloan - PaybackSliderPanel.GetComponent<Slider>().value) / 9) / 1000d;
                suffix1 = "K";
            }
            else if (((uloan - PaybackSliderPanel.GetComponent<Slider>().value) / 9) < 1000000000)
            {
                numStr1 = ((uloan - PaybackSliderPanel.GetComponent<Slider>().value) / 9) / 1000000d;
                suffix1 = "M";
            }
            else
            {
                numStr1 = ((uloan - PaybackSliderPanel.GetComponent<Slider>().value) / 9) / 1000000000d;
                suffix1 = "B";
            }
            estimate2.text = "Interest "+numStr1.ToString("n1") + suffix1;
        }


        // The investor panel uses divisor 11 against Investor.iloan. With Investor.iloan at 110000
        // and a repayment of 55000, the result is 55000 / 11 = 5000, shown as 5.0K.
        if (honey2.gameObject.activeSelf) {
            s1money = honey2.GetComponent<Slider>().value;
            
            if (s1money < 1000 && s1money >= 0)
            {
                numStr = s1money;
                suffix = "";
            }
            else if (s1money < 1000000)
            {
                numStr = s1money / 1000d;
                suffix = "K";
            }
            else if (s1money < 1000000000)
            {
                numStr = s1money / 1000000d;
                suffix = "M";
            }
            else
            {
                numStr = s1money / 1000000000d;
                suffix = "B";
            }
            if (((uloan - honey2.GetComponent<Slider>().value) / 9) < -1000)
            {
                numStr1 = ((Investor.iloan - honey2.GetComponent<Slider>().value)/11);
                suffix1 = "";
            }
            else if (((Investor.iloan - honey2.GetComponent<Slider>().value) / 11) < -1000000)
            {
                numStr1 = ((Investor.iloan - honey2.GetComponent<Slider>().value) /11) / 1000d;
                suffix1 = "K";
            }
            else if (((Investor.iloan - honey2.GetComponent<Slider>().value) / 11) < -1000000000)
            {
                numStr1 = ((Investor.iloan - honey2.GetComponent<Slider>().value) / 11) / 1000000d;
                suffix1 = "M";
            }
            else
            {
                numStr1 = ((Investor.iloan - honey2.GetComponent<Slider>().value) / 11) / 1000000000d;
                suffix1 = "B";
            }
            if (((Investor.iloan - honey2.GetComponent<Slider>().value) / 11) < 1000 && ((Investor.iloan - honey2.GetComponent<Slider>().value) / 11) >= 0)
            {
                numStr1 = ((Investor.iloan - honey2.GetComponent<Slider>().value) / 11);
                suffix1 = "";
            }
            else if (((Investor.iloan - honey2.GetComponent<Slider>().value) / 11) < 1000000)
            {
                numStr1 = ((Investor.iloan - honey2.GetComponent<Slider>().value) /11) / 1000d;
                suffix1 = "K";
            }
            else if (((Investor.iloan - honey2.GetComponent<Slider>().value) / 11) < 1000000000)
            {
                numStr1 = ((Investor.iloan - honey2.GetComponent<Slider>().value) / 11) / 1000000d;
                suffix1 = "M";
            }
            else
            {
                numStr1 = ((Investor.iloan - honey2.GetComponent<Slider>().value) / 11) / 1000000000d;
                suffix1 = "B";
            }
            // Writes to the same estimate2 label as the payback block, so when both panels are
            // active the investor figure is the one left showing.
            estimate2.text = "Interest " + numStr1.ToString("n1") + suffix1;
        }

        // Shows numStr from the last active block, in the order borrow, payback, investor. If no
        // panel is active, it repeats whatever numStr last held.
        shoney.text = " Loan "+numStr.ToString("n1")+ suffix;
    }




    /// <summary>
    /// Opens the investor repayment view and hides the bank borrow, payback and finance views.
    /// </summary>
    public void Investoropn() {
        txt.SetActive(true);
        Payback.SetActive(false);
        BorrowSliderPanel.SetActive(false);
        PaybackSliderPanel.SetActive(false);
        honey2.gameObject.SetActive(true);
        PaybackI.SetActive(true);
        Finance.SetActive(false);
        ICurrentloan.gameObject.SetActive(false);
        Loan.SetActive(false);

        // Caps the repayment at the smaller of the balance and the investor debt. With a balance
        // of 40000 and a debt of 110000, the maximum is 40000.
        if (money.Amount < Investor.iloan)
        {
            honey2.maxValue = money.Amount;
        }
        else
        {
            honey2.maxValue = Investor.iloan;
        }
    }

   


    public void OnReturn()
    {
        // Caps the payback slider at the outstanding loan, so a payback cannot push uloan below
        // zero while the cap is current.
        honey1.maxValue = uloan;
    }

	public void addmoney()
	{
		// The slider's float value is truncated to long once per use, so the balance and the loan
		// move by the same whole amount.
		money.Amount += (long)honey.value ;

        uloan += (long)honey.value;
    }

	public void returnmoney()
	{
        // Takes the repayment out of the balance and the loan together. The result depends on
        // OnReturn having set honey1's maximum to the current uloan.
        money.Amount -= (long)honey1.value;
        uloan -= (long)honey1.value;


    }
    public void returnmoneyI()
    {
        // Reduces the balance and the investor debt by the same amount, within the cap Investoropn
        // set.
        money.Amount -= (long)honey2.value;

        Investor.iloan -=(long)honey2.value;
    }

    /// <summary>
    /// Closes the borrow view and both slider panels.
    /// </summary>
    public void oncl1()
    {
        txt.SetActive(false);
        Loan.SetActive(false);
        PaybackSliderPanel.SetActive(false);
        BorrowSliderPanel.SetActive(false);
    }
    /// <summary>
    /// Closes the payback view and both slider panels.
    /// </summary>
    public void oncl2()
    {
        txt.SetActive(false);
        Payback.SetActive(false);
        BorrowSliderPanel.SetActive(false);
        PaybackSliderPanel.SetActive(false);
    }

    /// <summary>
    /// Closes the investor repayment view and hides its slider.
    /// </summary>
    public void oncl3()
    {
        txt.SetActive(false);
        PaybackI.SetActive(false);
        honey2.gameObject.SetActive(false);
    }

    /// <summary>
    /// Opens the borrow view. It does not call howmuch, so the borrow slider keeps the maximum it
    /// was last given.
    /// </summary>
    public void ONclkLoan()
    {
        txt.SetActive(true);
        Loan.SetActive(true);
        PaybackSliderPanel.SetActive(false);
        BorrowSliderPanel.SetActive(true);
        Finance.SetActive(false);
        ICurrentloan.gameObject.SetActive(false);
        Payback.SetActive(false);

    }

    /// <summary>
    /// Opens the payback view. It does not call OnReturn, so the payback slider keeps the maximum
    /// it was last given.
    /// </summary>
    public void ONclkLoanPayment()
    {
       
        txt.SetActive(true);
        Payback.SetActive(true);

        BorrowSliderPanel.SetActive(false);

        PaybackSliderPanel.SetActive(true);
        Finance.SetActive(false);
        Loan.SetActive(false);
        ICurrentloan.gameObject.SetActive(false);


    }
    /// <summary>
    /// Fills the finance summary with the bank loan, the investor loan, the loan limit and the
    /// monthly interest. Each value goes through the same K/M/B formatting with one decimal.
    /// </summary>
    public void FinanceInfo() {
        
        Loan.SetActive(false);
        Payback.SetActive(false);
        BorrowSliderPanel.SetActive(false);

        PaybackSliderPanel.SetActive(false);
       
        Finance.SetActive(true);
        ICurrentloan.gameObject.SetActive(true);

        if (uloan < -1000) 
        {
            numStr = uloan;
            suffix = "";
        }
        else if (uloan < -1000000)
        {
            numStr = uloan/ 1000d;
            suffix = "K";
        }
        else if (uloan< -1000000000)
        {
            numStr = uloan / 1000000d;
            suffix = "M";
        }
        else
        {
            numStr = uloan / 1000000000d;
            suffix = "B";
        }
        // Gives a non-negative loan its suffix: 2500000 shows as "Current Loan: 2.5M".
        if (uloan < 1000 && uloan >= 0)
        {
            numStr = uloan;
            suffix = "";
        }
        else if (uloan < 1000000)
        {
            numStr = uloan / 1000d;
            suffix = "K";
        }
        else if (uloan < 1000000000)
        {
            numStr = uloan / 1000000d;
            suffix = "M";
        }
        else
        {
            numStr = uloan / 1000000000d;
            suffix = "B";
        }
        Currentloan.text = "Current Loan: " + numStr.ToString("n1") + suffix;

        // Investor.iloan is formatted with the non-negative chain only.
        if (Investor.iloan < 1000 && Investor.iloan >= 0)
        {
            numStr = Investor.iloan;
            suffix = "";
        }
        else if (Investor.iloan < 1000000)
        {
            numStr = Investor.iloan / 1000d;
            suffix = "K";
        }
        else if (Investor.iloan < 1000000000)
        {
            numStr = Investor.iloan / 1000000d;
            suffix = "M";
        }
        else
        {
            numStr = Investor.iloan / 1000000000d;
            suffix = "B";
        }
        ICurrentloan.text = "Investor Loan: " + numStr.ToString("n1") + suffix;

        // Bmoney is not recomputed here, so the limit shown is the one from the last howmuch call.
        if (Bmoney < -1000)
        {
            numStr = Bmoney;
            suffix = "";
        }
        else if (Bmoney < -1000000)
        {
            numStr = Bmoney / 1000d;
            suffix = "K";
        }
        else if (Bmoney < -1000000000)
        {
            numStr = Bmoney / 1000000d;
            suffix = "M";
        }
        else
        {
            numStr = Bmoney / 1000000000d;
            suffix = "B";
        }
        if (Bmoney < 1000 && Bmoney >= 0)
        {
            numStr = Bmoney;
            suffix = "";
        }
        else if (Bmoney < 1000000)
        {
            numStr = Bmoney / 1000d;
            suffix = "K";
        }
        else if (Bmoney < 1000000000)
        {
            numStr = Bmoney / 1000000d;
            suffix = "M";
        }
        else
        {
            numStr = Bmoney / 1000000000d;
            suffix = "B";
        }
        loanlimit.text = "Loan Limit: " + numStr.ToString("n1") + suffix;


        // cloan comes from Update, so it matches the current uloan as of the latest frame.
        if (cloan < -1000)
        {
            numStr = cloan;
            suffix = "";
        }
        else if (cloan < -1000000)
        {
            numStr = cloan / 1000d;
            suffix = "K";
        }
        else if (cloan < -1000000000)
        {
            numStr = cloan / 1000000d;
            suffix = "M";
        }
        else
        {
            numStr = cloan / 1000000000d;
            suffix = "B";
        }
        if (cloan < 1000 && cloan >= 0)
        {
            numStr = cloan;
            suffix = "";
        }
        else if (cloan < 1000000)
        {
            numStr = cloan / 1000d;
            suffix = "K";
        }
        else if (cloan < 1000000000)
        {
            numStr = cloan / 1000000d;
            suffix = "M";
        }
        else
        {
            numStr = cloan / 1000000000d;
            suffix = "B";
        }
        loanInterest.text = "Monthly Interest: " + numStr.ToString("n1") + suffix;
    }
    


    void Update () {
        // Interest is refreshed every frame so FinanceInfo always shows uloan / 9 for the current
        // loan.
        cloan = uloan / 9;
        Limiter();
        if (iloan > 0) {
            money.Amount = -iloan / 11;
        }

      
    }

    /// <summary>
    /// Applies the overdraft rules for the current reputation. The bankruptcy floors are -150000
    /// for level 1, -500000 for level 2, -1000000 for level 3, -2000000 for level 4 and -5000000
    /// for level 5. Below zero, a one-time warning opens; below the floor, the end panel opens.
    /// </summary>
    void Limiter() {
        // Clearing the latch once the balance is above 1 lets the warning show again on the next
        // drop below -1.
        if (scheldulerzbool && money.Amount>1)
        {
            scheldulerzbool = false;
        }


        if (CReputation.Reputation == 1)
        {
            // This runs every frame, so while the balance stays below the floor the end panel is
            // reactivated even after TheEnd hides it.
            if (money.Amount<-150000)
            {
                EndPanel.SetActive(true);
            }
            // Opens the warning once and sets the latch so it does not reopen every frame until
            // the balance recovers.
            if (money.Amount <-1 && !scheldulerzbool)
            {
                Scheldulerz.SetActive(true);
                Scheldulerztext.text = "Visit bank for the loan or seek investment from investor as bank allowed you credit till 150k.If your balance falls below that value, then your company will file for bankruptcy.";
                scheldulerzbool = true;
            }
        }
        if (CReputation.Reputation == 2)
        {
            if (money.Amount < -500000)
            {
                EndPanel.SetActive(true);
            }
            if (money.Amount < -1 && !scheldulerzbool)
            {
                // oscar.ptym is set for reputations 2 to 5; level 1 shows the warning without
                // setting it.
                oscar.ptym = true;
                Scheldulerz.SetActive(true);
                Scheldulerztext.text = "Visit bank for the loan or seek investment from investor as bank allowed you credit till 500k.If your balance falls below that value, then your company will file for bankruptcy.";
                scheldulerzbool = true;
            }
        }
        if (CReputation.Reputation == 3)
        {
            if (money.Amount < -1000000)
            {
                EndPanel.SetActive(true);
            }
            if (money.Amount < -1 && !scheldulerzbool)
            {
                oscar.ptym = true;
                Scheldulerz.SetActive(true);
                Scheldulerztext.text = "Visit bank for the loan or seek investment from investor as bank allowed you credit till 1m.If your balance falls below that value, then your company will file for bankruptcy.";
                scheldulerzbool = true;
            }
        }
        if (CReputation.Reputation == 4)
        {
            if (money.Amount < -2000000)
            {
                EndPanel.SetActive(true);
            }
            if (money.Amount < -1 && !scheldulerzbool)
            {
                oscar.ptym = true;
                Scheldulerz.SetActive(true);
                Scheldulerztext.text = "Visit bank for the loan or seek investment from investor as bank allowed you credit till 2m.If your balance falls below that value, then your company will file for bankruptcy.";
                scheldulerzbool = true;
            }
        }
        if (CReputation.Reputation == 5)
        {
            if (money.Amount < -5000000)
            {
                EndPanel.SetActive(true);
            }
            if (money.Amount < -1 && !scheldulerzbool)
            {
                oscar.ptym = true;
                Scheldulerz.SetActive(true);
                Scheldulerztext.text = "Visit bank for the loan or seek investment from investor as bank allowed you credit till 5m.If your balance falls below that value, then your company will file for bankruptcy.";
                scheldulerzbool = true;
            }
        }


    }




    
}
