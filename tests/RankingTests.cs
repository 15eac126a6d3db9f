public class RankingTests
{
    [Fact]
    public void TiedTotalsNameEachParticipantOnceAndAnEmptyOneHasZero()
    {
        var app = new App();
        app.Seed("Stack.txt", App.Days((day, n) => day == 0 && (n == 3 || n == 7) ? 1 : 0));
        string output = app.Run(App.Name(3, "Ann") + App.Name(7, "Bob") + "add FSaveScore\nadd RankSet\nshow\n");
        Assert.Contains("RankSet/SC1: 1000\nRankSet/SC2: 1000\nRankSet/SC3: 0\n", output);
        Assert.Contains("RankSet/RN1: Ann\nRankSet/RN2: Bob\nRankSet/RN3: \n", output);
    }
}
