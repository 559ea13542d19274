using FTOptix.CoreBase;
using FTOptix.NetLogic;
using FTOptix.UI;
using UAManagedCore;

/// <summary>
/// The host's part of the HMI runtime: it lays out the node tree as the HMI design does and starts
/// each NetLogic under its DataDisplayVkb.
/// </summary>
public static class Host
{
    /// <summary>Follows a '/' path down from node, creating each missing step as a plain Item.</summary>
    public static BaseNode Chain(BaseNode node, string path)
    {
        foreach (var step in path.Split('/'))
            node = node.Get(step) as BaseNode ?? node.Add<Item>(step);
        return node;
    }

    /// <summary>
    /// Lays out a nav widget: its Browsename suffix and the variable that the suffix names, its
    /// TargetPanel, and a DataDisplayVkb with NodeId, TargetWindow, VariableToNavigate.Value and the
    /// logic, which is started. The suffix and the tag both name the page.
    /// </summary>
    public static T Widget<T>(BaseNode widget, string suffix, NodeId page) where T : BaseNetLogic, new()
    {
        widget.Add<BaseVariable>("Browsename").Value = suffix;
        widget.Add<BaseVariable>(suffix).Value = page;
        widget.Add<Panel>("TargetPanel");
        var vkb = widget.Add<DataDisplayVkb>("DataDisplayVkb");
        vkb.Add<BaseVariable>("NodeId");
        vkb.Add<BaseVariable>("TargetWindow");
        vkb.Add<BaseObject>("VariableToNavigate").Add<BaseVariable>("Value").Value = page;
        var logic = vkb.Add<T>(typeof(T).Name);
        logic.Start();
        return logic;
    }
}
