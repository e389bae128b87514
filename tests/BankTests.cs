/*
 * Drives the bank screens of the example scene with presses and slider moves, then checks cash,
 * the loan statics and label text. Every test starts from SceneTest's state: reputation 1 and zero
 * cash and loans, unless the test sets them first. The limits and thresholds below follow from
 * those starting values. Borrow is the shared path into a loan. The interest labels read as the
 * loan divided by 9. The link test swaps Console.Out and restores it in a finally block.
 */
using System;
using System.IO;
using Xunit;

public class BankTests : SceneTest {
    /// <summary>
    /// Opens the bank, picks Borrow, sets the slider and takes the loan. The slider may clamp the
    /// amount, so the loan is whatever Slide leaves. Callers pass 90000, which is under the limit
    /// at reputations 1 and 2.
    /// </summary>
    void Borrow (float amount) {
        scene.Press("OpenBank");
        scene.Press("Borrow");
        scene.Slide("BorrowSliderPanel", amount);
        scene.Press("TakeLoan");
    }

    [Fact]
    public void BorrowingAddsToCashAndLoanWithinTheLimit () {
        scene.Press("OpenBank");
        scene.Press("Borrow");
        Assert.True(Shown("Loan") && Shown("BorrowSliderPanel") && Shown("LoanAmount"));
        // At reputation 1 the limit is 100000, so asking for 250000 clamps to 100000.
        Assert.Equal(100000, scene.Slide("BorrowSliderPanel", 250000));
        Assert.Equal(" Loan 100.0K", TextOf("LoanAmount"));
        // 100000 / 9 is 11111, shown to one decimal in thousands as 11.1K.
        Assert.Equal(" Interest 11.1K", TextOf("estimate1"));
        scene.Press("TakeLoan");
        Assert.Equal(100000, money.Amount);
        Assert.Equal(100000, LoanManager.uloan);
        // Reopening Borrow resets Bmoney and the slider to 0, so a second loan starts from
        // nothing.
        scene.Press("Borrow");
        Assert.Equal(0, LoanManager.Bmoney);
        Assert.Equal(0, scene.bank.honey.value);
    }

    [Fact]
    public void RepayingTheBankTakesFromCashAndLoan () {
        Borrow(90000);
        scene.Press("Repay");
        Assert.True(Shown("Payback") && Shown("PaybackSliderPanel"));
        Assert.False(Shown("Loan") || Shown("BorrowSliderPanel"));
        // The owed loan and the cash on hand are both 90000 here, so 120000 clamps to 90000.
        Assert.Equal(90000, scene.Slide("PaybackSliderPanel", 120000));
        scene.Slide("PaybackSliderPanel", 45000);
        Assert.Equal(" Loan 45.0K", TextOf("LoanAmount"));
        // Estimate2 is on what stays owed: 45000 / 9 = 5000. Unlike estimate1, this label has no
        // leading space.
        Assert.Equal("Interest 5.0K", TextOf("estimate2"));
        scene.Press("PayBack");
        Assert.Equal(45000, money.Amount);
        Assert.Equal(45000, LoanManager.uloan);
    }

    [Fact]
    public void RepayingTheInvestorIsCappedByCash () {
        money.Amount = 40000;
        Investor.iloan = 100000;
        scene.Press("OpenBank");
        scene.Press("RepayInvestor");
        Assert.True(Shown("PaybackI") && Shown("InvestorSlider"));
        // The repayment is capped by the 40000 in cash, though 100000 is owed.
        Assert.Equal(40000, scene.Slide("InvestorSlider", 100000));
        Assert.Equal(" Loan 40.0K", TextOf("LoanAmount"));
        Assert.Equal("Interest 5.5K", TextOf("estimate2"));
        scene.Press("PayInvestor");
        Assert.Equal(0, money.Amount);
        // 100000 owed minus the 40000 paid leaves 60000.
        Assert.Equal(60000, Investor.iloan);
    }

    [Fact]
    public void TheFinanceSummaryShowsLoansLimitAndInterest () {
        // Reputation 2 gives a 1000000 limit, so after the 90000 loan the limit reads 910.0K.
        CReputation.Reputation = 2;
        Investor.iloan = 2500000;
        Borrow(90000);
        // A short wait runs the scene before the summary is opened and read.
        scene.Wait(0.1f);
        scene.Press("FinanceSummary");
        Assert.True(Shown("Finance") && Shown("ICurrentloan"));
        Assert.False(Shown("Loan") || Shown("BorrowSliderPanel"));
        Assert.Equal("Current Loan: 90.0K", TextOf("Currentloan"));
        // 2500000 is shown as 2.5M: the suffix moves from K to M at millions.
        Assert.Equal("Investor Loan: 2.5M", TextOf("ICurrentloan"));
        Assert.Equal("Loan Limit: 910.0K", TextOf("loanlimit"));
        // The monthly interest is 90000 / 9 = 10000.
        Assert.Equal("Monthly Interest: 10.0K", TextOf("loanInterest"));
    }

    [Fact]
    public void ABalanceBelowTheCreditWarnsOnceAndEndsTheGame () {
        // -200000 is below the 150000 floor of reputation 1, so one update shows both the warning
        // and the end panel.
        money.Amount = -200000;
        scene.Wait(0.1f);
        Assert.True(Shown("Scheldulerz") && Shown("EndPanel"));
        Assert.Contains("150k", TextOf("Scheldulerztext"));
        scene.Press("WarningOk");
        scene.Press("EndOk");
        Assert.False(Shown("EndPanel"));
        Assert.True(Shown("Mainpanel"));
        // While the balance stays below the floor, the end panel comes back on the next update but
        // the warning does not. The warning returns only after the balance goes positive and then
        // negative again.
        scene.Wait(0.1f);
        Assert.True(Shown("EndPanel"));
        Assert.False(Shown("Scheldulerz"));
        money.Amount = 5;
        scene.Wait(0.1f);
        money.Amount = -5;
        scene.Wait(0.1f);
        Assert.True(Shown("Scheldulerz"));
    }

    [Fact]
    public void TheBankMenuOpensAndEachViewCloses () {
        scene.Press("OpenBank");
        Assert.True(Shown("LoanMenu"));
        Assert.False(Shown("InvestorSlider"));
        scene.Press("Borrow");
        scene.Press("CloseLoan");
        Assert.False(Shown("Loan") || Shown("BorrowSliderPanel") || Shown("LoanAmount"));
        scene.Press("Repay");
        scene.Press("ClosePayback");
        Assert.False(Shown("Payback") || Shown("PaybackSliderPanel") || Shown("LoanAmount"));
        scene.Press("RepayInvestor");
        scene.Press("CloseInvestor");
        Assert.False(Shown("PaybackI") || Shown("InvestorSlider") || Shown("LoanAmount"));
        scene.Press("Borrow");
        scene.Press("CloseBank");
        // CloseBank also hides the Loan and txt objects that the last Borrow press showed.
        Assert.False(Shown("LoanMenu") || scene.bank.Loan.activeSelf || scene.bank.txt.activeSelf);
    }

    [Fact]
    public void RewardsPayOnceAndHideTheirPanel () {
        scene.Press("Rewards");
        Assert.True(Shown("addp"));
        scene.Press("FixedReward");
        // The fixed reward adds 13000 to zero cash. The random reward then adds between 10000 and
        // 20000, which gives the 23000 to 33000 range.
        Assert.Equal(13000, money.Amount);
        Assert.False(Shown("addf"));
        scene.Press("RandomReward");
        Assert.InRange(money.Amount, 23000, 33000);
        Assert.False(Shown("addr"));
    }

    [Fact]
    public void TheLinksOpenTheCommunityAndTheStorePage () {
        // Console output is captured to compare the links that are opened. The finally block
        // restores the standard writer even if a press throws.
        StringWriter output = new StringWriter();
        TextWriter standard = Console.Out;
        Console.SetOut(output);
        try {
            scene.Press("Subreddit");
            scene.Press("Playstore");
        } finally {
            Console.SetOut(standard);
        }
        // Each press writes one line, in press order. RemoveEmptyEntries drops the empty piece
        // after the trailing newline.
        Assert.Equal(new[] { "https://www.reddit.com/r/ExampleGameCommunity/", "https://play.google.com/store/apps/details?id=com.example.game" },
            output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
    }

    [Theory]
    [InlineData(1, 100000, 150000)]
    [InlineData(2, 1000000, 500000)]
    [InlineData(3, 5000000, 1000000)]
    [InlineData(4, 10000000, 2000000)]
    [InlineData(5, 30000000, 5000000)]
    public void EachReputationTierHasItsLimitAndBankruptcyThreshold (int reputation, long limit, long threshold) {
        // At each tier, exactly -threshold only warns, while one unit lower ends the game.
        CReputation.Reputation = reputation;
        scene.Press("OpenBank");
        scene.Press("Borrow");
        Assert.Equal(limit, scene.bank.honey.maxValue);
        money.Amount = -threshold;
        scene.Wait(0.1f);
        Assert.True(Shown("Scheldulerz"));
        Assert.False(Shown("EndPanel"));
        // ptym is set along with the warning only above reputation 1.
        Assert.Equal(reputation > 1, oscar.ptym);
        money.Amount = -threshold - 1;
        scene.Wait(0.1f);
        Assert.True(Shown("EndPanel"));
    }

    [Theory]
    [InlineData(0, 999, " Loan 999.0", " Interest 111.0")]
    [InlineData(0, 2500, " Loan 2.5K", " Interest 277.8")]
    [InlineData(90000, 18000, " Loan 18.0K", " Interest 12.0K")]
    [InlineData(0, 27000000, " Loan 27.0M", " Interest 3.0M")]
    [InlineData(18000000000, 0, " Loan 0.0", " Interest 2.0B")]
    public void AmountsShowWithKMOrBAndTheInterestOnTheLoanAfterBorrowing (long loan, float amount, string shown, string interest) {
        // Reputation 5 lifts the limit to 30000000, so the 27000000 row is not clamped.
        CReputation.Reputation = 5;
        // A prior loan counts toward the estimate: (90000 + 18000) / 9 = 12000, and 18000000000 /
        // 9 gives 2.0B.
        LoanManager.uloan = loan;
        scene.Press("OpenBank");
        scene.Press("Borrow");
        scene.Slide("BorrowSliderPanel", amount);
        Assert.Equal(shown, TextOf("LoanAmount"));
        Assert.Equal(interest, TextOf("estimate1"));
    }
}
