[UAManagedCore.MapTypeAttribute(NamespaceUri = "KINETIX_Primer_Integration", Guid = "3d2226e68f44c28cf84e24ef1dbdc13d")]
public partial class raC_4_00_raC_Dvc_K5500_Faceplate : raSDK1_DialogBoxFPBase
{
    /// <summary>
    /// base() runs first, so the partial-class helper that creates the auto-created static
    /// instances works on an object whose base part exists.
    /// </summary>
    public raC_4_00_raC_Dvc_K5500_Faceplate() :
            base()
    {
        //Invoke InstantiateAutoCreatedStaticInstances after the constructor
        raC_4_00_raC_Dvc_K5500_Faceplate_InstantiateAutoCreatedStaticInstances();
    }
}
