[UAManagedCore.MapTypeAttribute(NamespaceUri = "KINETIX_Primer_Integration", Guid = "65bf7989062f42543325d324360ab1c1")]
public partial class raC_4_00_raC_Dvc_K5500_IO : raSDK1_PanelBase
{
    /// <summary>
    /// The base panel constructor runs first, then the partial-class helper that creates this
    /// panel's auto-created static instances.
    /// </summary>
    public raC_4_00_raC_Dvc_K5500_IO() :
            base()
    {
        //Invoke InstantiateAutoCreatedStaticInstances after the constructor
        raC_4_00_raC_Dvc_K5500_IO_InstantiateAutoCreatedStaticInstances();
    }
}
