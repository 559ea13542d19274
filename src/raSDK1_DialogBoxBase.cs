/// <summary>
/// Dialog box base of the project's dialogs.
/// </summary>
public class raSDK1_DialogBoxBase : FTOptix.UI.DialogBox
{
    public raSDK1_DialogBoxBase() :
            base()
    {
    }
}
