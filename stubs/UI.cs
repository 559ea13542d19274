// Stand-in for the HMI runtime's UI API (FTOptix.UI) and for the widget types the project imports
// from another library; the runtime itself is not rebuilt and draws nothing here.
using System.Collections.Generic;
using FTOptix.CoreBase;
using UAManagedCore;

namespace FTOptix.UI
{
    public class Item : BaseObject
    {
    }

    /// <summary>A panel that shows the node whose NodeId it embeds.</summary>
    public class Panel : Item
    {
        public NodeId EmbeddedNodeNodeId { get; set; }

        public void NavigateTo(NavigationArgs args)
        {
            EmbeddedNodeNodeId = args.NewNodeId;
            Log.Info($"{BrowsePath} navigated to {args.NewNodeId}");
        }
    }

    public class DialogBox : Item
    {
        public void Close() => Log.Info($"{BrowsePath} closed");
    }

    public class NavigationArgs
    {
        public NodeId NewNodeId { get; set; }
        public NavigationData Data { get; } = new NavigationData();
    }

    /// <summary>Values handed on with a navigation, by key.</summary>
    public class NavigationData
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public void Set(string key, object value) => values[key] = value;
        public T Get<T>(string key) => (T)values[key];
    }
}

/// <summary>Button that records the dialog it opened in CurrentDB.</summary>
public class raSDK1_BtnBase : FTOptix.UI.Item
{
    public string CurrentDB { get; set; }
}

/// <summary>User and password button; it records its dialog as raSDK1_BtnBase does.</summary>
public class raSDK1_Btn_SetUser_Password : FTOptix.UI.Item
{
    public string CurrentDB { get; set; }
}

/// <summary>Data display with a virtual keyboard; the navigation logic sits under it.</summary>
public class DataDisplayVkb : FTOptix.UI.Item
{
}
