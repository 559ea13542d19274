/*
 * Runs both navigation logics on a node tree built with Host.Chain and Host.Widget, with Console
 * output redirected into a StringWriter so that Log lines can be asserted. The constructor lays
 * out the Help and Faceplate dialogs, an IO page and a Buttons node. Most tests then add a widget,
 * call NavTag or NavSuffix, and check three things: which NodeId the target panel embeds, what the
 * NodeId variable stores, and which dialogs logged " closed".
 */
using System;
using System.IO;
using System.Linq;
using FTOptix.CoreBase;
using FTOptix.NetLogic;
using FTOptix.UI;
using UAManagedCore;
using Xunit;

/// <summary>The navigations on a node tree laid out as the host does; the log is read from standard output.</summary>
public class NavigationTests
{
    private const string Dialogs = "Project/UI/DialogBoxes/MainDB_2fK5500_Navigation";
    private readonly BaseObject root = new BaseObject();
    private readonly StringWriter log = new StringWriter();
    private readonly raC_4_00_raC_Dvc_K5500_IO page;
    // Seven owners below the root for a button added here.
    private readonly BaseNode buttons;

    public NavigationTests()
    {
        // xUnit builds a new instance for each test, so each test gets a fresh writer and tree;
        // Log writes through Console, so everything it logs lands in this writer.
        Console.SetOut(log);
        Host.Chain(root, Dialogs).Add<raSDK1_DialogBoxBase>("Help");
        // The second Chain on the same path finds the existing steps through Get, so Help and
        // Faceplate share one parent.
        Host.Chain(root, Dialogs).Add<raC_4_00_raC_Dvc_K5500_Faceplate>("Faceplate").Add<Panel>("Body");
        page = Host.Chain(root, "Project/UI/MainWindow").Add<raC_4_00_raC_Dvc_K5500_IO>("IO");
        buttons = Host.Chain(root, "Project/UI/MainWindow/Header/NavBar/Buttons");
    }

    private raSDK1_NL_NavUsingTag TagNav(string currentDB)
    {
        var button = buttons.Add<raSDK1_BtnBase>("Button");
        button.CurrentDB = currentDB;
        // The logic sits in DataDisplayVkb under the NavText widget, which sits under the button;
        // its owner chain reaches the button in three steps.
        return Host.Widget<raSDK1_NL_NavUsingTag>(button.Add<raC_4_00_raC_Dvc_K5500_GS_NavText>("NavText"), "IO", page.NodeId);
    }

    /// <summary>
    /// Owner is the DataDisplayVkb, and its owner is the widget that Host.Widget gave a
    /// TargetPanel.
    /// </summary>
    private static Panel TargetPanel(BaseNetLogic logic) => logic.Owner.Owner.Get<Panel>("TargetPanel");

    /// <summary>
    /// The UAValue-to-NodeId conversion yields null while the NodeId variable was never set.
    /// </summary>
    private static NodeId Stored(BaseNetLogic logic) => logic.Owner.GetVariable("NodeId").Value;

    /// <summary>
    /// Keeps only the lines written by DialogBox.Close.
    /// </summary>
    private string[] Closed() => log.ToString().Split('\n').Where(line => line.EndsWith(" closed")).ToArray();

    [Fact]
    public void NavTag_ShowsTheTaggedPage_StoresIt_AndClosesTheRecordedDialog()
    {
        var logic = TagNav("raC_4_00_raC_Dvc_K5500_Help");
        logic.NavTag();
        Assert.Equal(page.NodeId, TargetPanel(logic).EmbeddedNodeNodeId);
        Assert.Equal(page.NodeId, Stored(logic));

        // Fewer than seven owners above the button: no dialog is found, the page is still shown.
        var shallow = Host.Chain(root, "Project/UI").Add<raSDK1_BtnBase>("Button");
        shallow.CurrentDB = "raC_4_00_raC_Dvc_K5500_Faceplate";
        var near = Host.Widget<raSDK1_NL_NavUsingTag>(shallow.Add<raC_4_00_raC_Dvc_K5500_GS_NavText>("NavText"), "IO", page.NodeId);
        near.NavTag();
        Assert.Equal(page.NodeId, TargetPanel(near).EmbeddedNodeNodeId);
        // Only the first navigation's Help dialog closes, although the shallow button names
        // Faceplate.
        Assert.Equal(new[] { $"Info: {Dialogs}/Help closed" }, Closed());
    }

    [Fact]
    public void NavTag_UsesTheTargetPanelBeneath_WhenTargetWindowHoldsAValue()
    {
        var logic = TagNav("");
        logic.Owner.GetVariable("TargetWindow").Value = "MainWindow";
        // This second TargetPanel sits under DataDisplayVkb rather than beside it in the widget.
        var beneath = ((BaseNode)logic.Owner).Add<Panel>("TargetPanel");
        logic.NavTag();
        Assert.Equal(page.NodeId, beneath.EmbeddedNodeNodeId);
        Assert.Null(TargetPanel(logic).EmbeddedNodeNodeId);
    }

    [Fact]
    public void NavTag_LogsAndChangesNothing_WithoutDataDisplayVkbOrTargetPanel()
    {
        var label = buttons.Add<Item>("Label");
        label.Add<BaseVariable>("Browsename");
        var beside = label.Add<Panel>("TargetPanel");
        // Here the logic's owner is a plain Item, not a DataDisplayVkb.
        label.Add<Item>("Display").Add<raSDK1_NL_NavUsingTag>("Logic").NavTag();
        Assert.Contains("Error: Wrong file", log.ToString());
        Assert.Null(beside.EmbeddedNodeNodeId);

        var logic = TagNav("raC_4_00_raC_Dvc_K5500_Help");
        logic.Owner.GetVariable("TargetWindow").Value = "MainWindow";
        // TargetWindow is set, but no TargetPanel sits beneath it, so navigation must stop before
        // anything is stored or closed.
        logic.NavTag();
        Assert.Contains("Error: TargetPanel not found.", log.ToString());
        Assert.Null(Stored(logic));
        Assert.Empty(Closed());
    }

    [Fact]
    public void CloseCurrentDB_ClosesEachRecordedDialog_AndNothingForAnEmptyOne()
    {
        var user = buttons.Add<raSDK1_Btn_SetUser_Password>("User");
        user.CurrentDB = "KINETIX_Primer_Integration::raC_4_00_raC_Dvc_K5500_Faceplate";
        var empty = user.Add<raSDK1_BtnBase>("Empty");
        empty.CurrentDB = "";
        // The empty CurrentDB closes nothing; the "::"-qualified name on the owning button is
        // expected to close Faceplate alone.
        new raSDK1_NL_NavUsingTag().CloseCurrentDB(empty);
        Assert.Equal(new[] { $"Info: {Dialogs}/Faceplate closed" }, Closed());
    }

    [Fact]
    public void NavSuffix_ShowsThePageNamedBySuffix_InTheMainWindow()
    {
        // Without a NavText, the TargetPanel is added straight onto the button.
        var logic = Host.Widget<raSDK1_NL_NavUsingSuffix_Extension>(buttons.Add<raSDK1_BtnBase>("IOButton"), "IO", page.NodeId);
        logic.NavSuffix();
        Assert.Equal(page.NodeId, TargetPanel(logic).EmbeddedNodeNodeId);
        Assert.Equal(page.NodeId, Stored(logic));

        // One level deeper, no dialog stands at the fixed path: nothing closes, the page is still shown.
        var deeper = buttons.Add<Item>("Group").Add<raSDK1_BtnBase>("Button");
        deeper.CurrentDB = "raC_4_00_raC_Dvc_K5500_Help";
        var deep = Host.Widget<raSDK1_NL_NavUsingSuffix_Extension>(deeper, "IO", page.NodeId);
        deep.NavSuffix();
        Assert.Equal(page.NodeId, TargetPanel(deep).EmbeddedNodeNodeId);
        Assert.Empty(Closed());
    }

    [Fact]
    public void NavSuffix_InADialogBox_NavigatesTheBodyToTheButton_AndClosesTheRecordedDialog()
    {
        var body = root.Get<Panel>(Dialogs + "/Faceplate/Body");
        var button = body.Add<raSDK1_BtnBase>("Button");
        button.CurrentDB = "raC_4_00_raC_Dvc_K5500_Help";
        var logic = Host.Widget<raSDK1_NL_NavUsingSuffix_Extension>(button, "IO", page.NodeId);
        // The expected path starts at Project, joins the first two steps with '/' and the rest
        // with '.'.
        Assert.Equal("Project/UI.DialogBoxes.MainDB_2fK5500_Navigation.Faceplate.Body.Button", logic.GetOptixPathByNode(button, ""));
        logic.NavSuffix();
        // The body embeds the button's own NodeId, not the page's.
        Assert.Equal(button.NodeId, body.EmbeddedNodeNodeId);
        Assert.Equal(new[] { $"Info: {Dialogs}/Help closed" }, Closed());
    }
}
