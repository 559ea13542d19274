/// <summary>
/// Maps a project dialog type onto raSDK1_DialogBoxBase, adding nothing beyond it.
/// </summary>
[UAManagedCore.MapTypeAttribute(NamespaceUri = "KINETIX_Primer_Integration", Guid = "55b901ded7497099549b4f49ce813f12")]
public class raSDK1_DialogBoxFPBase : raSDK1_DialogBoxBase
{
    public raSDK1_DialogBoxFPBase() :
            base()
    {
    }
}
