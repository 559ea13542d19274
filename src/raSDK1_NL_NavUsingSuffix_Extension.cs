using System;
using FTOptix.CoreBase;
using FTOptix.NetLogic;
using FTOptix.UI;
using UAManagedCore;

/// <summary>
/// Navigation by page-name suffix: the owner's owner holds a "Browsename" suffix that is appended
/// to the owner's model path to find the target node.
/// </summary>
public class raSDK1_NL_NavUsingSuffix_Extension : BaseNetLogic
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
    public void NavSuffix()
    {
        // The node holding the suffix is two levels up, because this logic sits under the
        // DataDisplayVkb, which sits under the button.
        IUANode targetNode = Owner.Owner;

        string endPath = targetNode.GetVariable("Browsename").Value;   
            // Ensure inputNode is of DataDisplayVkb type
            if (!(Owner is DataDisplayVkb dataDisplayVkb))
            {
                Log.Error($"Wrong file, {Owner.BrowsePath} {Owner.BrowsePath}");
                return;
            }

            //Retrieve NavigationArgs from DataDisplayVkb's NodeId
            var navigationArgs = new FTOptix.UI.NavigationArgs
            {
                NewNodeId = Owner.GetVariable("NodeId").Value
            };
            //Determine Target Window
            var targetWindowValue = dataDisplayVkb.GetVariable("TargetWindow").Value;
            // A null TargetWindow means the panel is looked up beside the DataDisplayVkb instead
            // of beneath it.
            var targetPanel = targetWindowValue == null
                ? dataDisplayVkb.Owner.Get<FTOptix.UI.Panel>("TargetPanel")
                : dataDisplayVkb.Get<FTOptix.UI.Panel>("TargetPanel");

            if (targetPanel == null)
            {
                Log.Error("TargetPanel not found.");
                return;
            }
            // Any open help or faceplate dialog up the owner chain is closed before the embedded
            // page changes.
            CloseCurrentDB(this.Owner.Owner);
            targetPanel.EmbeddedNodeNodeId = navigationArgs.NewNodeId;

            //get Owner base path and subtract Model in beginning
            string fullOptixPath = GetOptixPathByNode(this.Owner.Owner, "");
            // Drops the first seven characters, the leading model prefix of the path, so the rest
            // can be resolved relative to GetModel().
            string ownerPath = fullOptixPath.Substring(7);
            // The model variable at "<owner path>.<suffix>" holds the NodeId of the page to embed.
            NodeId newNodeId = this.GetModel().GetVariable(ownerPath + "." + endPath).Value;
            navigationArgs.Data.Set("OptixPath", fullOptixPath +'.' + endPath);

            navigationArgs.NewNodeId = newNodeId;
            targetPanel.EmbeddedNodeNodeId = newNodeId;
            // Storing the new NodeId on the owner means the next press starts from this page.
            Owner.GetVariable("NodeId").Value = newNodeId;
            Log.Debug($"New NodeId { Owner.GetVariable("NodeId").Value.ToString()}");

            //Dialog issue
            string[] path;
            // The second path segment tells whether the button lives under DialogBoxes.
            path = navigationArgs.Data.Get<string>("OptixPath").Split('.');
            // For dialog boxes, Set the NewNodeId to the owner of the VKB, because the dialog path includes the window keyword
            if (path[1] == "DialogBoxes" )
            {
                // Inside a dialog, navigation goes to the button's owner and the panel that holds
                // it, so drill-down stays in the same dialog.
                navigationArgs.NewNodeId = this.Owner.Owner.NodeId;
                Log.Debug($"New NodeId Subtree {navigationArgs.NewNodeId}");
                // If in changes the dialog box attribute (Search action for Nav_LBLbyComponent object) 
                //then the Target Panel is set to the current window. 
                //This will cover as well the case of drill down inside a dialog box.
                targetPanel = this.Owner.Owner.Owner as FTOptix.UI.Panel;
            }

            targetPanel.NavigateTo(navigationArgs);
    }
    /// <summary>
    /// Builds a dotted path by walking up the owners until the top container or the model root is
    /// reached; the recursion stops there, and the part reached is given by its BrowsePath.
    /// </summary>
    public string GetOptixPathByNode(IUANode inputNode, string topContainer)
    {
        var parent = inputNode.Owner;
        if (topContainer == null)
        {
            Log.Info("The Top Level Container Is " + topContainer);
        }
        if (parent.ToString() != topContainer && parent.ToString() != inputNode.GetModel().BrowseName)
        {
            return GetOptixPathByNode(parent, topContainer) + '.' + inputNode.BrowseName;
        }
        else
        {
            return inputNode.BrowsePath;
        }
    }

    /// <summary>
    /// Walks from inputNode up to the root; at every button of the two exact types it closes the
    /// dialog named by that button's CurrentDB. Subclasses do not match, because the check compares
    /// types exactly.
    /// </summary>
    public void CloseCurrentDB(IUANode inputNode)
    {
        if(inputNode != null)
        {
            if (inputNode.GetType() == typeof(raSDK1_BtnBase) || inputNode.GetType() == typeof(raSDK1_Btn_SetUser_Password))
            {
             
                Item item = inputNode as Item;
                raSDK1_BtnBase button = item as raSDK1_BtnBase;
                raSDK1_Btn_SetUser_Password userButton = item as raSDK1_Btn_SetUser_Password;
                string currentDB = "";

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
                // An empty or null CurrentDB means no dialog is recorded, so nothing is closed.
                if (currentDB != "" && currentDB != null)
                {
                    if(currentDB == "KINETIX_Primer_Integration::raC_4_00_raC_Dvc_K5500_Help" || currentDB == "raC_4_00_raC_Dvc_K5500_Help")
                    {
                        // Seven owner levels up, the dialog is looked up by a fixed project path,
                        // so the button must sit at exactly that depth; elsewhere nothing is closed.
                        var helpNode = item.Owner?.Owner?.Owner?.Owner?.Owner?.Owner?.Owner?.Get("Project/UI/DialogBoxes/MainDB_2fK5500_Navigation/Help") as FTOptix.UI.DialogBox;
                        helpNode?.Close();
                    }
                    if(currentDB == "KINETIX_Primer_Integration::raC_4_00_raC_Dvc_K5500_Faceplate" || currentDB == "raC_4_00_raC_Dvc_K5500_Faceplate")
                    {
                        var faceplateNode = item.Owner?.Owner?.Owner?.Owner?.Owner?.Owner?.Owner?.Get("Project/UI/DialogBoxes/MainDB_2fK5500_Navigation/Faceplate") as FTOptix.UI.DialogBox;
                        faceplateNode?.Close();
                    }   
                }

                
            }
            // Keeps recursing past a matched button, so every button in the chain gets its dialog
            // closed.
            CloseCurrentDB(inputNode.Owner);
        }
            
        
    }
    #endregion
}
