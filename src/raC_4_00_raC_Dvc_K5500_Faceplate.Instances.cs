/// <summary>
/// The faceplate's static children belong to the HMI design, which is not among the sources.
/// </summary>
public partial class raC_4_00_raC_Dvc_K5500_Faceplate
{
    partial void raC_4_00_raC_Dvc_K5500_Faceplate_InstantiateAutoCreatedStaticInstances();
}
