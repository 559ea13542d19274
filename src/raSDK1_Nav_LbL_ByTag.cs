/// <summary>
/// Navigation label whose page is given by a tag; its raSDK1_NL_NavUsingTag logic does the
/// navigation.
/// </summary>
public class raSDK1_Nav_LbL_ByTag : FTOptix.UI.Item
{
    public raSDK1_Nav_LbL_ByTag() :
            base()
    {
    }
}
