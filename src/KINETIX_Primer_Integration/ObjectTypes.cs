/*
 * Declares a static holder of read-only NodeId fields, one per object type of the
 * KINETIX_Primer_Integration namespace, covering dialogs, panels, banners, buttons and navigation
 * controls, so code can refer to those types by id. Because the fields are static readonly, only
 * this class's own static initialization can assign them; everywhere else they can only be read.
 */
namespace KINETIX_Primer_Integration
{
    public static class ObjectTypes
    {
        /// <summary>
        /// MainWindow is the only field here without a raSDK1 or raC prefix.
        /// </summary>
        public static readonly UAManagedCore.NodeId MainWindow;
        /// <summary>
        /// Several raSDK1_ fields name types that classes mapped to this namespace derive from,
        /// such as raSDK1_DialogBoxFPBase and raSDK1_PanelBase.
        /// </summary>
        public static readonly UAManagedCore.NodeId raSDK1_DialogBoxFPBase;
        public static readonly UAManagedCore.NodeId raSDK1_Btn_Momentary_Icon;
        public static readonly UAManagedCore.NodeId raSDK1_DialogBoxBase;
        public static readonly UAManagedCore.NodeId raSDK1_Nav_LbL_ByTag;
        public static readonly UAManagedCore.NodeId raC_4_PowerVelocityBanner;
        /// <summary>
        /// Fields named raC_4_00_raC_Dvc_K5500_ share their names with classes mapped to the same
        /// namespace URI, such as the faceplate and the IO panel.
        /// </summary>
        public static readonly UAManagedCore.NodeId raC_4_00_raC_Dvc_K5500_Faceplate;
        public static readonly UAManagedCore.NodeId raSDK1_NavUsingTag;
        public static readonly UAManagedCore.NodeId raSDK1_ND_LblValUnit;
        public static readonly UAManagedCore.NodeId raSDK1_ND_ValUnit_Stack;
        public static readonly UAManagedCore.NodeId raSDK1_sprk_Lblsprk;
        public static readonly UAManagedCore.NodeId raSDK1_NI_LblValUnits;
        public static readonly UAManagedCore.NodeId raSDK1_BSD_IndLbl;
        public static readonly UAManagedCore.NodeId raSDK1_Tgl_2Cmd_StateLabels;
        public static readonly UAManagedCore.NodeId raSDK1_TD_DateTime_Stack;
        public static readonly UAManagedCore.NodeId raC_4_PowerMotionBanner;
        public static readonly UAManagedCore.NodeId raSDK1_SI_LblVal;
        public static readonly UAManagedCore.NodeId raSDK1_PanelBase;
        public static readonly UAManagedCore.NodeId raSDK1_Nav_Lbl_BySuffix_Extension;
        public static readonly UAManagedCore.NodeId raSDK1_NavUsingSuffix_Extension;
        public static readonly UAManagedCore.NodeId raC_4_00_raC_Dvc_K5500_GS_NavText;
        public static readonly UAManagedCore.NodeId raC_4_00_raC_Dvc_K5500_GS_NavGraphical;
        public static readonly UAManagedCore.NodeId raC_4_00_raC_Dvc_K5500_InfLookup_Description;
        public static readonly UAManagedCore.NodeId raC_4_00_raC_Dvc_K5500_InfLookup_Details;
        public static readonly UAManagedCore.NodeId raC_4_00_raC_Dvc_K5500_Help;
        public static readonly UAManagedCore.NodeId raC_4_00_raC_Dvc_K5500_Home;
        public static readonly UAManagedCore.NodeId raC_4_00_raC_Dvc_K5500_Trend;
        public static readonly UAManagedCore.NodeId raC_4_00_raC_Dvc_K5500_IO;
        public static readonly UAManagedCore.NodeId raC_4_00_raC_Dvc_K5500_Extensions;
        public static readonly UAManagedCore.NodeId raC_4_00_raC_Dvc_K5500_Fault;
    }
}
