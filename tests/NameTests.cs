/// <summary>
/// Names participants 3 and 5, then checks the name screen's last slider value, each NameSet label
/// as number and name, and Name.txt's N records with empty slots between; rewriting Ann to Cy on
/// disk must show in a later run.
/// </summary>
public class NameTests
{
    [Fact]
    public void ANameIsStoredShownSavedToNameTxtAndLoadedBackInALaterRun()
    {
        var app = new App();
        string output = app.Run(App.Name(3, "Ann") + App.Name(5, "Bo") + """
            type IFText
            add ChangeName
            add NameSet USERNO=3 Name
            add NameSet USERNO=5 Name
            add SaveName
            show
            call SaveName.OnSave

            """);
        Assert.Contains("ChangeName/NMN: 5\nNameSet3/Name: 3:Ann\nNameSet5/Name: 5:Bo\n", output);
        Assert.Contains("N2,\nN3,Ann\nN4,\nN5,Bo\n", app.Ddate("Name.txt"));

        app.Seed("Name.txt", app.Ddate("Name.txt").Replace("Ann", "Cy"));
        Assert.Contains("NameSet3/Name: 3:Cy\n", app.Run("add SaveName\nadd NameSet USERNO=3 Name\nshow\n"));
    }
}
