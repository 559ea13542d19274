/// <summary>
/// Maps a project type onto raSDK1_Nav_LbL_ByTag and adds no behavior.
/// </summary>
[UAManagedCore.MapTypeAttribute(NamespaceUri = "KINETIX_Primer_Integration", Guid = "e606ae72d787c6778500f1bb51fc17e4")]
public class raC_4_00_raC_Dvc_K5500_GS_NavText : raSDK1_Nav_LbL_ByTag
{
    public raC_4_00_raC_Dvc_K5500_GS_NavText() :
            base()
    {
    }
}
