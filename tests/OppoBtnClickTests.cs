// The menu panel's jobs, through the scene that the example sets up.
using System;
using System.IO;
using System.Linq;
using Xunit;
/// <summary>
/// Each test disables its panel at its end, as platformChangeAction is static.
/// </summary>
public class OppoBtnClickTests {
    /// <summary>
    /// Joins, in field order, the names of fields whose GameObject is active; for "HW" at start
    /// this gives "hwTips cctsBtn_HW shiling".
    /// </summary>
    static string Shown(OppoBtnClick panel) {
        return string.Join(" ", Example.Lines(panel).Where(line => line.EndsWith(": shown")).Select(line => line.Split(':')[0]));
    }

    [Theory]
    [InlineData("oppo", "moreGameBtn cctsBtn yinsiBtn", "moreGameBtn cctsBtn yinsiBtn")]
    [InlineData("vivo", "cctsBtn yinsiBtn hwTips shiling_vivo", "cctsBtn yinsiBtn shiling_vivo")]
    [InlineData("HW", "hwTips cctsBtn_HW shiling", "cctsBtn_HW shiling")]
    [InlineData("nowhere", "", "")]
    public void ShowsOnlyThePlatformsSet(string platform, string atStart, string later) {
        OppoBtnClick panel = Example.Scene(platform);
        Assert.Equal(atStart, Shown(panel));
        // Rebroadcasts the same platform through the static event; the expected strings show
        // hwTips hidden afterwards for vivo and HW.
        AdMander.Instance.ChangePlatform();
        Assert.Equal(later, Shown(panel));
        // After OnDisable the panel must no longer react, so hwTips, shown by hand, stays shown
        // through another broadcast.
        panel.OnDisable();
        panel.hwTips.SetActive(true);
        AdMander.Instance.ChangePlatform();
        Assert.True(panel.hwTips.activeSelf);
    }

    [Fact]
    public void ButtonsReachTheJavaSide() {
        OppoBtnClick panel = Example.Scene("vivo");
        StringWriter console = new StringWriter();
        // Captures console output from here, so the calls the stub prints can be compared line by
        // line.
        Console.SetOut(console);
        panel.SendMessage("MoreGame");
        panel.SendMessage("yinsi");
        panel.SendMessage("CCTS");
        panel.OnDisable();
        // The last empty entry comes from the newline that ends the final written line.
        Assert.Equal(new[] {
            "com.game.ChannelSdk.BtnClick(MoreGame)", "更多精彩", "com.game.ChannelSdk.PA()",
            "com.game.ChannelSdk.BtnClick(CCTS)", "联系客服", ""
        }, console.ToString().Split(Environment.NewLine));
    }
}
