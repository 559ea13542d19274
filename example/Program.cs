// Does the HMI runtime's part and no more: builds the node tree, starts the logic, then presses the
// nav widgets as the runtime does on a tap and prints what each target panel shows.
using System;
using System.Linq;
using FTOptix.UI;
using UAManagedCore;

var root = new FTOptix.CoreBase.BaseObject();
var navigation = Host.Chain(root, "Project/UI/DialogBoxes/MainDB_2fK5500_Navigation");
navigation.Add<raSDK1_DialogBoxBase>("Help");
var body = navigation.Add<raC_4_00_raC_Dvc_K5500_Faceplate>("Faceplate").Add<Panel>("Body");
var pages = Host.Chain(root, "Project/UI/MainWindow/Pages");
var io = pages.Add<raC_4_00_raC_Dvc_K5500_IO>("IO");
var trend = pages.Add<raSDK1_PanelBase>("Trend");
// A button that records a dialog sits seven owners below the root, where CloseCurrentDB looks.
var buttons = Host.Chain(root, "Project/UI/MainWindow/Header/NavBar/Buttons");

var helpButton = buttons.Add<raSDK1_BtnBase>("HelpButton");
helpButton.CurrentDB = "raC_4_00_raC_Dvc_K5500_Help";
var ioByTag = Host.Widget<raSDK1_NL_NavUsingTag>(helpButton.Add<raC_4_00_raC_Dvc_K5500_GS_NavText>("IONavText"), "IO", io.NodeId);

var userButton = buttons.Add<raSDK1_Btn_SetUser_Password>("UserButton");
userButton.CurrentDB = "KINETIX_Primer_Integration::raC_4_00_raC_Dvc_K5500_Faceplate";
var trendByTag = Host.Widget<raSDK1_NL_NavUsingTag>(userButton.Add<raC_4_00_raC_Dvc_K5500_GS_NavText>("TrendNavText"), "Trend", trend.NodeId);

var ioBySuffix = Host.Widget<raSDK1_NL_NavUsingSuffix_Extension>(buttons.Add<raSDK1_BtnBase>("IOButton"), "IO", io.NodeId);

var dialogButton = body.Add<raSDK1_BtnBase>("TrendButton");
dialogButton.CurrentDB = "raC_4_00_raC_Dvc_K5500_Help";
var trendBySuffix = Host.Widget<raSDK1_NL_NavUsingSuffix_Extension>(dialogButton, "Trend", trend.NodeId);

IUANode[] shown = { io, trend, dialogButton };
ioByTag.NavTag();
Show(ioByTag.Owner.Owner.Get<Panel>("TargetPanel"));
trendByTag.NavTag();
Show(trendByTag.Owner.Owner.Get<Panel>("TargetPanel"));
ioBySuffix.NavSuffix();
Show(ioBySuffix.Owner.Owner.Get<Panel>("TargetPanel"));
trendBySuffix.NavSuffix();
Show(body);

void Show(Panel panel) =>
    Console.WriteLine($"{panel.BrowsePath} shows {shown.First(node => node.NodeId == panel.EmbeddedNodeNodeId).BrowseName}");
