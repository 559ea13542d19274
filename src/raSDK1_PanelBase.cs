/// <summary>
/// Panel base of the project's pages.
/// </summary>
public class raSDK1_PanelBase : FTOptix.UI.Panel
{
    public raSDK1_PanelBase() :
            base()
    {
    }
}
