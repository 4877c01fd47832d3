using Xunit;

public class StartTests : Play
{
    [Fact]
    public void FirstRunOpensResolutionThenCenterStarAfterRestart()
    {
        Run("load Splash", "wait 20");
        Assert.Contains("canvas ResolutionCanger.CanMain", Run("show"));
        Run("click LoadMainMenu");
        host = new Host(prefs);
        Run("load Splash", "wait 20");
        Assert.Equal("CenterStar", host.Scene);
    }
}
