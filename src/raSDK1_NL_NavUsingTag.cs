/*
 * Navigates a panel to a NodeId taken from a tag. The exported NavTag, run on a DataDisplayVkb,
 * reads the NodeId from its VariableToNavigate child and finds the TargetPanel. It then closes the
 * Help or Faceplate dialog recorded by any button among its ancestors, stores the NodeId in its
 * own NodeId variable and navigates the panel there. Start and Stop do nothing, so all work
 * happens per call.
 */
using FTOptix.CoreBase;
using FTOptix.NetLogic;
using FTOptix.UI;
using UAManagedCore;
public class raSDK1_NL_NavUsingTag : BaseNetLogic
{
    #region NetLogic Standard Method
    public override void Start()
    {
        
    }
    public override void Stop()
    {
       
    }
    #endregion
    #region local method
    [ExportMethod]
    public void NavTag()
        {
            IUANode targetNode = Owner.Owner;
            
            string endPath = targetNode.GetVariable("Browsename").Value;
            
            // Ensure inputNode is of DataDisplayVkb type
            
            if (!(Owner is DataDisplayVkb dataDisplayVkb))
            {
                // Log the error and exit if the inputNode type is unexpected
                Log.Error($"Wrong file, {Owner.BrowsePath} {Owner.BrowsePath}");
                
                return;
            }

                // Owner must have a child object VariableToNavigate whose Value variable holds a
                // NodeId.
                IUANode target = Owner.GetObject("VariableToNavigate");

                // Retrieve the NavigationArgs from the DataDisplayVkb's NodeId
                UAManagedCore.NodeId newNodeId = target.GetVariable("Value").Value;
                FTOptix.UI.NavigationArgs navigationArgs = new FTOptix.UI.NavigationArgs();

                // This first value comes from the stored NodeId and is replaced by the tag's
                // NodeId before navigating.
                navigationArgs.NewNodeId = Owner.GetVariable("NodeId").Value;

                // Determine the target window and panel
                var targetWindowValue = dataDisplayVkb.GetVariable("TargetWindow").Value;

                // With TargetWindow null the panel is looked up on the DataDisplayVkb's owner;
                // with any value it is looked up among the DataDisplayVkb's own children.
                var targetPanel = targetWindowValue == null ?
                    dataDisplayVkb.Owner.Get<FTOptix.UI.Panel>("TargetPanel") :
                    dataDisplayVkb.Get<FTOptix.UI.Panel>("TargetPanel");

                // Returning here leaves every dialog open and every value unwritten.
                if (targetPanel == null)
                {
                    Log.Error("TargetPanel not found.");
                    return;
                }
                Log.Debug(targetPanel.BrowsePath);
                Log.Debug($"NodeId how the nav works {targetPanel.EmbeddedNodeNodeId}");
                Log.Debug("NewID from tag" + newNodeId);
                Log.Debug("nav owner " + Owner);
                // Dialog closing starts at the owner's owner and finishes before the NodeId is
                // stored and the panel navigates.
                CloseCurrentDB(this.Owner.Owner);
                Owner.GetVariable("NodeId").Value = newNodeId;
                navigationArgs.NewNodeId = newNodeId;
                // The embedded node is set from the stored NodeId, so it matches what was just
                // written.
                targetPanel.EmbeddedNodeNodeId = Owner.GetVariable("NodeId").Value;

                // Navigate to the new NodeId
                targetPanel.NavigateTo(navigationArgs);
        }
    #endregion
    /// <summary>
    /// Recurses from inputNode up the owner chain until an owner is null. At every node whose exact
    /// type is one of the two button classes, it reads CurrentDB and closes the matching dialog.
    /// </summary>
    public void CloseCurrentDB(IUANode inputNode)
    {
        if(inputNode != null)
        {
            // GetType equality matches only these exact classes, so subclasses of them are passed
            // over.
            if (inputNode.GetType() == typeof(raSDK1_BtnBase) || inputNode.GetType() == typeof(raSDK1_Btn_SetUser_Password))
            {
             
                Item item = inputNode as Item;
                raSDK1_BtnBase button = item as raSDK1_BtnBase;
                raSDK1_Btn_SetUser_Password userButton = item as raSDK1_Btn_SetUser_Password;
                string currentDB = "";

                // The type test above guarantees that at least one cast succeeds; the
                // raSDK1_BtnBase result is checked first.
                if(button != null)
                {
                    Log.Debug("BUTTON WORKED " + button.CurrentDB);
                    currentDB = button.CurrentDB;
                }
                else
                {
                    Log.Debug("USER BUTTON");
                    currentDB = userButton.CurrentDB;
                }


                Log.Info($"current DB {currentDB}");
                // A null or empty CurrentDB closes nothing, but the walk still continues upward.
                if (currentDB != "" && currentDB != null)
                {
                    if(currentDB == "KINETIX_Primer_Integration::raC_4_00_raC_Dvc_K5500_Help" || currentDB == "raC_4_00_raC_Dvc_K5500_Help")
                    {
                        // Seven owner levels up, the dialog is looked up by a fixed project path,
                        // so the button must sit at exactly that depth; elsewhere nothing is closed.
                        var helpNode = item.Owner?.Owner?.Owner?.Owner?.Owner?.Owner?.Owner?.Get("Project/UI/DialogBoxes/MainDB_2fK5500_Navigation/Help") as FTOptix.UI.DialogBox;
                        helpNode?.Close();
                    }
                    // As for Help, both the namespace-qualified and the bare type name are
                    // accepted.
                    if(currentDB == "KINETIX_Primer_Integration::raC_4_00_raC_Dvc_K5500_Faceplate" || currentDB == "raC_4_00_raC_Dvc_K5500_Faceplate")
                    {
                        var faceplateNode = item.Owner?.Owner?.Owner?.Owner?.Owner?.Owner?.Owner?.Get("Project/UI/DialogBoxes/MainDB_2fK5500_Navigation/Faceplate") as FTOptix.UI.DialogBox;
                        faceplateNode?.Close();
                    }   
                }

                
            }
            // Recursion continues after a match, so every qualifying ancestor has its dialog
            // closed, not just the nearest one.
            CloseCurrentDB(inputNode.Owner);
        }
            
        
    }
        
    
}
