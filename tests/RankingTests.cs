/// <summary>
/// Seeds the data files, names participants and types the two multipliers, then checks the totals,
/// names and multipliers RankSet shows.
/// </summary>
public class RankingTests
{
    [Fact]
    public void TheRankingAddsStacksAndBonusesTimesTheirTypedMultipliersAndZeroCountsAsAThousand()
    {
        var app = new App();
        app.Seed("Stack.txt", App.Days((day, n) => n == 0 && day < 2 ? 1 : n == 5 && day == 2 ? 3 : 0));
        app.Seed("Meet.txt", App.Days((day, n) => n == 0 && day == 0 ? 1 : 0));
        app.Seed("Score.txt", App.Days((day, n) => n == 0 ? 10 : n == 5 ? 20 : n == 9 ? 7 : 0));
        string output = app.Run(App.Name(0, "Al") + App.Name(5, "Eve") + """
            add LoadStack
            add FSaveScore
            type StackText 2
            add RankSave
            call RankSave.OnClick
            type MeetText 0
            add RankSave
            call RankSave.OnClick2
            add RankSet
            show

            """);
        Assert.Contains("scene RANKING\nscene RANKING\n", output);
        // Participant 0: score 10, two stacks times 2 and one bonus times 1000, since the typed 0
        // counts as 1000, gives 1014; participant 5: 20 + 3×2 = 26; participant 9: 7 with no
        // stacks.
        Assert.Contains("RankSet/SC1: 1014\nRankSet/SC2: 26\nRankSet/SC3: 7\nRankSet/SC4: 0\n", output);
        Assert.Contains("RankSet/RN1: Al\nRankSet/RN2: Eve\nRankSet/RN3: \n", output);
        Assert.Contains("RankSet/STK: 2\nRankSet/MET: 1000\n", output);
    }

    [Fact]
    public void TiedTotalsNameEachParticipantOnceAndScoresNeverSavedCountZero()
    {
        var app = new App();
        app.Seed("Stack.txt", App.Days((day, n) => day == 0 && (n == 3 || n == 7) ? 1 : 0));
        string output = app.Run(App.Name(3, "Ann") + App.Name(7, "Bob") + "add RankSet\nshow\n");
        // With no multiplier typed and no score saved, one stack apiece gives 1000 each, and the
        // tie still lists Ann and Bob once each.
        Assert.Contains("RankSet/SC1: 1000\nRankSet/SC2: 1000\nRankSet/SC3: 0\n", output);
        Assert.Contains("RankSet/RN1: Ann\nRankSet/RN2: Bob\nRankSet/RN3: \n", output);
    }
}
