/*
 * Defines value-only enumerations: a start-up status, platform codes with sentinel bounds, serial
 * display, format and visibility selectors, a single-bit set of serial generation codes, a
 * change-type code and a large table of numeric web link identifiers. None of these types holds
 * state or calls anything, so the only contract is the numbers themselves. Members that are given
 * explicit numbers keep them however the lines are reordered, and renumbering one changes the
 * meaning of any value already stored or sent as a number. Warning 1591 is turned off so these
 * public members build without XML doc comments.
 */
#pragma warning disable 1591

namespace Ellemex.License
{
    /// <summary>
    /// The members take the implicit numbers 0, 1 and 2, so False is the default value: an unset
    /// field or a zeroed value reads as False, and only Ok and OkLangNotAllowed are nonzero.
    /// </summary>
    public enum OnAppStart_Status
        {
            False,
            Ok,
            OkLangNotAllowed
        }
        
        /// <summary>
        /// Platform_Begin and Platform_End bracket the real platform codes, so a check of value
        /// &gt; Platform_Begin &amp;&amp; value &lt; Platform_End accepts exactly 1 through 7,
        /// Platform_Any through Platform_Linux.
        /// </summary>
        public enum PlatformId
        {
            Platform_Begin = 0,
            Platform_Any = 1,
            Platform_Windows = 2,
            Platform_Windows9x = 3,
            Platform_WindowsNT = 4,
            Platform_WOW64 = 5,
            Platform_Mac = 6,
            Platform_Linux = 7,
            /// <summary>
            /// Sits one past the last real platform, so a new platform needs its own number below
            /// this one, with Platform_End moved up to keep the bracket check working.
            /// </summary>
            Platform_End = 8
        }

        /// <summary>
        /// Undef is -1, below every other member, so default(SerialDisplay_Flag) is Normal (0), not
        /// Undef, and Undef must be assigned on purpose. Numbers 6 to 9 are unused, so a cast such
        /// as (SerialDisplay_Flag)7 gives an unnamed value that Enum.IsDefined rejects.
        /// </summary>
        public enum SerialDisplay_Flag
        {
            Undef = -1,

            Normal = 0,
            Demo = 1,
            Demo_Expired = 2,
            Invalid = 3,
            NotForResale = 4,
            SiteLicense = 5,
            /// <summary>
            /// Special_Oem (10) and Special_Undisclosed (11) carry the same numbers as the
            /// same-named members of SerialVisibility_Flag. A conversion through int therefore
            /// keeps these two cases matched, while the other members do not line up; for example,
            /// Demo = 1 has no visibility member with that number.
            /// </summary>
            Special_Oem = 10,
            Special_Undisclosed = 11
        }

        /// <summary>
        /// The numbers run without gaps from 0, and Max is one past Original. Max therefore equals
        /// the count of real formats and works as a loop bound or array length: f = Full; f &lt;
        /// Max visits 0 to 4.
        /// </summary>
        public enum SerialFormat_Flag
        {
            Full = 0,
            Normalized = 1,
            User = 2,
            Log = 3,
            Original = 4,
            Max = 5
        }

        /// <summary>
        /// Each member is a single bit, so generations combine with | and are tested with &amp;;
        /// for example, SNG_v7 | SNG_v7_Activation is 4 | 8 = 12 (0xC). The enum carries no Flags
        /// attribute, so ToString on such a combination prints 12 rather than member names.
        /// </summary>
        public enum SerialNumberGenerationId : uint  // uint is important because of bit shifting!
        {
            SNG_v5                      = 1u << 0,
            SNG_v6                      = 1u << 1,
            SNG_v7                      = 1u << 2,
            SNG_v7_Activation           = 1u << 3,
            SNG_v8                      = 1u << 4,
            SNG_v9                      = 1u << 5,
            SNG_v10                     = 1u << 6,

            SNG_v11                     = 1u << 7,
            /// <summary>
            /// This has the same value as SNG_v11 (1u &lt;&lt; 7 = 0x80), so the two names cannot
            /// be told apart in a comparison, and Enum.ToString on 0x80 may return either one.
            /// Moving Current to a later generation means changing its shift here.
            /// </summary>
            SNG_Current                  = 1u << 7,
            /// <summary>
            /// 0x7FFFFFFF sets bits 0 through 30, which covers the eight defined bits plus 23
            /// unused ones. A mask test such as (x &amp; SNG_All) != 0 therefore also holds for any
            /// generation later given a bit up to 1u &lt;&lt; 30, while bit 31 (0x80000000) stays
            /// outside the mask.
            /// </summary>
            SNG_All                     = 0x7FFFFFFF,
        }

        /// <summary>
        /// The numbers are spread out in rising order: Undef -1, No 0, Product 5, the two special
        /// cases 10 and 11, Partly 50 and Full 100. A numeric comparison therefore ranks them; for
        /// example, value &gt;= Partly holds for Partly and Full only.
        /// default(SerialVisibility_Flag) is No, not Undef.
        /// </summary>
        public enum SerialVisibility_Flag
        {
            Undef                       =  -1,

            No                          =   0,
            Product                     =   5,
            Special_Oem                 =  10,
            Special_Undisclosed         =  11,
            Partly                      =  50,
            Full                        = 100
        }
        
        /// <summary>
        /// The numbering starts at 1, so the default value 0 matches no member, and an unassigned
        /// SetLastChange_Type fails Enum.IsDefined.
        /// </summary>
        public enum SetLastChange_Type
        {
            Global                      = 1,
            Activation                  = 2,
            SecrectMemoryChangeCounter  = 3
        }
 
        /// <summary>
        /// The underlying type is int, and every id is a positive nine-digit number below
        /// int.MaxValue, so any of them can be cast to and from int without loss. WebLink_Invalid
        /// is 0 and is therefore the default of an unset field. The regions only group names;
        /// numeric order does not follow declaration order.
        /// </summary>
        public enum WebLinkId
        {
            WebLink_Invalid                         = 0,

            #region Ellemex WebTools
            WebLink_EllemexComMain                     = 111000003,
            WebLink_Privacy                         = 111000066,
            WebLink_Ellemex_TrialN12                   = 111000154,
            WebLink_Ellemex_EULA                       = 111000197,
            WebLink_Ellemex_TrialN12BuyButton          = 111000244,
            WebLink_Ellemex_TrialN12Running            = 111000354,
            WebLink_Ellemex_TrialN12Expired            = 111000454,
            #endregion

            #region AC-SMC
			/// <summary>
			/// These four ids reuse the offsets +0, +1, +7 and +16 from a base: 548, 549, 555 and
			/// 564 here. The same pattern repeats in the blocks based at 648, 748 and 848 further
			/// down.
			/// </summary>
			WebLink_TorritixUpdate                      = 111000548,
			WebLink_TorritixUpdateHidden                = 111000549,
			WebLink_TorritixManuals                     = 111000555,
			WebLink_TorritixInstallerUpgradeAccount     = 111000564,
            WebLink_NBR_NE_XP_LUA                   = 111000565,
			#endregion
			
            #region Launchpad
			WebLink_PelteVelUpdate                   = 111000648,
			WebLink_PelteVelUpdateHidden             = 111000649,
			WebLink_PelteVelManuals                  = 111000655,
			WebLink_PelteVelInstallerUpgradeAccount  = 111000664,
			WebLink_FirstStartWAP                   = 111000665,
            WebLink_FirstStartGSA                   = 111000666,
			#endregion
			
            #region Virtual
			/// <summary>
			/// Same offset pattern on base 111000748: Update 748, Hidden 749, Manuals 755,
			/// InstallerUpgradeAccount 764.
			/// </summary>
			WebLink_SharpUpdate                     = 111000748,
			WebLink_SharpUpdateHidden               = 111000749,
			WebLink_SharpManuals                    = 111000755,
            WebLink_SharpInstallerUpgradeAccount    = 111000764,
			#endregion

			#region NBIU
            WebLink_BIU_Tutorials                   = 111003063,
            #endregion
            
            #region NBR
            WebLink_SleepingDialog                  = 111003076,
            WebLink_GPL                             = 111003089,
            #endregion

            #region NC Common
            WebLink_ImageTool                       = 111003111,
            #endregion
			
            #region EllemexReader
            WebLink_NR_Manuals                      = 111012001,
            WebLink_NR_Tutorials                    = 111012002,
            WebLink_NR_EllemexComMain                  = 111012003,
            WebLink_MicrosoftKB825116               = 111016056,
            #endregion

            #region EllemexVision
            WebLink_NV_Tutorials                    = 111016198,
            WebLink_NV_Help                         = 111016616,
            WebLink_NV_EditingClipArt               = 111016674,
            WebLink_NV_AuthoringMenuTemplate        = 111016675,
            WebLink_NV_EditingMovieTheme            = 111016676,
            WebLink_NV_More_PIP_Templates           = 111016677,
            #endregion

            #region EllemexEssentials    
            WebLink_OnlineShop                      = 111061006,
            WebLink_Download                        = 111061007,
            WebLink_Support                         = 111061016,
            WebLink_TemplatePackage                 = 111061057,
            #endregion

            #region License Dialog
            /// <summary>
            /// The numeric suffix maps directly to the id as 111061100 + n, so UCBA01 is 111061101
            /// and UCBA20 is 111061120. A computed (WebLinkId)(111061100 + 7) is therefore
            /// WebLink_Shop_LIC_UCBA07, and n outside 1 to 20 gives an unnamed value.
            /// </summary>
            WebLink_Shop_LIC_UCBA01                 = 111061101,
            WebLink_Shop_LIC_UCBA02                 = 111061102,
            WebLink_Shop_LIC_UCBA03                 = 111061103,
            WebLink_Shop_LIC_UCBA04                 = 111061104,
            WebLink_Shop_LIC_UCBA05                 = 111061105,
            WebLink_Shop_LIC_UCBA06                 = 111061106,
            WebLink_Shop_LIC_UCBA07                 = 111061107,
            WebLink_Shop_LIC_UCBA08                 = 111061108,
            WebLink_Shop_LIC_UCBA09                 = 111061109,
            WebLink_Shop_LIC_UCBA10                 = 111061110,
            WebLink_Shop_LIC_UCBA11                 = 111061111,
            WebLink_Shop_LIC_UCBA12                 = 111061112,
            WebLink_Shop_LIC_UCBA13                 = 111061113,
            WebLink_Shop_LIC_UCBA14                 = 111061114,
            WebLink_Shop_LIC_UCBA15                 = 111061115,
            WebLink_Shop_LIC_UCBA16                 = 111061116,
            WebLink_Shop_LIC_UCBA17                 = 111061117,
            WebLink_Shop_LIC_UCBA18                 = 111061118,
            WebLink_Shop_LIC_UCBA19                 = 111061119,
            WebLink_Shop_LIC_UCBA20                 = 111061120,
            #endregion

            #region Fast-Activate
            WebLink_FAProductRequired               = 111061150,
            WebLink_FADownloadRequired              = 111061151,
            WebLink_FATrial                         = 111061152,
            WebLink_FATrialExpired                  = 111061153,
            WebLink_Trial                           = 111061154,
            WebLink_TrialExpired                    = 111061155,
            WebLink_Trial2OEMSwitch                 = 111061156,
            WebLink_NotStartable                    = 111061157,
            WebLink_NonLicensedUsageOffer           = 111061158,
            WebLink_NoSerialsFound                  = 111061159,
            WebLink_FAMP3ProLimited                 = 111061161,
            WebLink_SpecialOffer_Shortcut           = 111061162,
            WebLink_SpecialOffer_NSS_Launcher       = 111061163,
            WebLink_SpecialOffer_NSS_Balloon        = 111061164,
            WebLink_ModifiedLicense                 = 111061165,
            WebLink_RetailPatentActivationFAQ       = 111061500,
            WebLink_PAFailedOnce                    = 111061502,
            WebLink_PAFailedMax                     = 111061503,
            WebLink_PAFailedPirate                  = 111061504,
            #endregion

            #region Shop - Generic
            /// <summary>
            /// The prefix here is spelled Weblink_ with a lower-case l, so a default case-sensitive
            /// Enum.Parse of "WebLink_GenericOffer" does not find this member; the name must be
            /// matched exactly as written.
            /// </summary>
            Weblink_GenericOffer                    = 111061619,
            Weblink_LIC_N11SleepingDialog           = 111061620,
            #endregion
            #region Shop - NCC
            WebLink_Shop_NCC_N11_Upgrade            = 111063002,
            #endregion
            #region Shop - NKM
            WebLink_NKM_MoreThemes                  = 111087673,
            WebLink_NKM_Tutorials                   = 111087682,
            WebLink_NKM_Manuals                     = 111087683,
            WebLink_Shop_NKM_NMITAdvDialogBuy       = 111087711,
            WebLink_Shop_NKM_NMITAdvDialogLearnmore = 111087712,
            WebLink_NKM_AboutPlugins                = 111087713,
            WebLink_Shop_NKM_DataBurningUpgradeButton = 111087722,
            WebLink_Shop_NKM_DiscCopyUpgradeButton  = 111087723,
            WebLink_Shop_NKM_DataBurningAdGraphic   = 111087724,
            WebLink_Shop_NKM_DiscCopyAdGraphic      = 111087725,
            WebLink_Shop_NKM_AdDialog               = 111087726,
            WebLink_NKM_Photobook_Start             = 111087740,
            WebLink_NKM_Photobook_Help              = 111087741,
            WebLink_NKM_Kwick_Registration          = 111087742,
            WebLink_NKM_Kwick_Terms                 = 111087743,
            #endregion

            #region UNDEF, OOB Launch Pad GSA/WAP
            WebLink_GSA_BIU = 111124001,
            WebLink_GSA_NBR = 111124002,
            WebLink_GSA_NKM = 111124003,
            WebLink_GSA_NRE = 111124004,
            WebLink_GSA_NV = 111124005,
            WebLink_GSA_Manuals = 111124006,
            WebLink_GSA_Contact = 111124007,
            WebLink_WAP_Contact = 111124008,
            WebLink_GSA_MyEllemex = 111124009,
            WebLink_GSA_EllemexForums = 111124010,
            WebLink_WAP = 111124011,
            WebLink_GSA = 111124012,
            WebLink_WAP_FreeTools = 111124013,
            #endregion

            #region Ellemex Latest Updates
            #region General
            /// <summary>
            /// 111998001 begins the numbering of this block, and the ids after it are not
            /// contiguous: the next one is 111998015.
            /// </summary>
            WebLink_NPI_InstallN11Win8              = 111998001,

            WebLink_SystemUpdate                    = 111998015,
            WebLink_WER_Response_Ellemex3              = 111998021,
            WebLink_WER_Response_Ellemex4              = 111998022,
            WebLink_WER_Response_Ellemex5              = 111998023,
            WebLink_WER_Response_Ellemex55             = 111998024,
            WebLink_ManualsAndHelpFiles             = 111998025,
            WebLink_WER_Response_Ellemex6              = 111998032,
            WebLink_TheFreeImageProject             = 111998045,
            WebLink_CxImage                         = 111998046,
            WebLink_Comctl32RedistDownload          = 111998048,
            WebLink_LightScribe                     = 111998049,
            WebLink_DCOM95Redistributables          = 111998050,
            WebLink_DirectXHome                     = 111998051,
            WebLink_IEDownloads                     = 111998052,
            WebLink_WindowsMediaPlayer              = 111998053,
            WebLink_SoftPhoneDXDownload             = 111998054,
            WebLink_GeneralCleanTool                = 111998055,
            WebLink_DriveRestore                    = 111998088,
            WebLink_PRQStarter                      = 111998099,
            WebLink_UNDEF_TVWizardFrequencyUpdate   = 111998531,
            WebLink_Windows8                        = 111998532,
            WebLink_Photo_Crayon_EULA               = 111998533,
            #endregion
            #region NCOM
            WebLink_Shop_NCOM_ActiveXSerialcheck    = 111999614,
            WebLink_Shop_NCOM_SerialfinderSerialcheck = 111999701,
            WebLink_Shop_NCOM_NewsletterSerialcheck = 111999714,
            #endregion
            #endregion

            #region Second Batch
            /// <summary>
            /// This block uses a separate 121 million range, so its ids sort above the earlier 111
            /// million blocks and below the 151 and 153 million blocks that follow.
            /// </summary>
            WebLink_GSA_Online_Check                = 121000001,
            WebLink_GSA_Index                       = 121000002,
            WebLink_WAP_Online_Check                = 121000003,
            WebLink_WAP_Index                       = 121000004,
            WebLink_NBR12_NE12_Download_Free_Tools  = 121000005,
            
            #region Shop
            WebLink_Shop_BIU_N12ImageTool           = 121003112,
            WebLink_Shop_NCC_Upgrade                = 121063002,
            #endregion
            #region NKM
            WebLink_NKM_Missing_BD_Player           = 121087801,
            #endregion

            #region NBLPL
            WebLink_NBLPL_NoBDPlayback              = 121099001,
            WebLink_NBLPL_CannotPlayMedia           = 121099002,
            #endregion
            #region NV12
            /// <summary>
            /// The twenty pack ids run contiguously from 121130001 to 121130020 in declaration
            /// order, so the package at position k in this list is 121130000 + k.
            /// </summary>
            WebLink_NV12_Sample_Image_Pack_Download = 121130001,
            WebLink_NV12_Sample_Video_Pack_Download = 121130002,
            WebLink_NV12_Effect_Template_Pack_Download = 121130003,
            WebLink_NV12_Transition_Template_Pack_Download = 121130004,
            WebLink_NV12_Transition_Template_Pack2_Download = 121130005,
            WebLink_NV12_Transition_Template_Pack3_Download = 121130006,
            WebLink_NV12_Clipart_Template_Pack_Download = 121130007,
            WebLink_NV12_PiP_Template_Pack_Download = 121130008,
            WebLink_NV12_PiP_Template_Pack2_Download = 121130009,
            WebLink_NV12_PiP_Template_Pack3_Download = 121130010,
            WebLink_NV12_Movie_Theme_Template_Pack_Download = 121130011,
            WebLink_NV12_Movie_Theme_Template_Pack2_Download = 121130012,
            WebLink_NV12_Movie_Theme_Template_Pack3_Download = 121130013,
            WebLink_NV12_Movie_Theme_Template_Pack4b_Download = 121130014,
            WebLink_NV12_Movie_Theme_Template_Pack5_Download = 121130015,
            WebLink_NV12_Movie_Theme_Template_Pack6_Download = 121130016,
            WebLink_NV12_Menu_Template_Pack_Download = 121130017,
            WebLink_NV12_Menu_Template_Pack2_Download = 121130018,
            WebLink_NV12_Menu_Template_Pack3_Download = 121130019,
            WebLink_NV12_Whole_Content_Package_Download = 121130020,
            #endregion
            #endregion
        
            #region Third Batch, UNDEF: Always Down
            /// <summary>
            /// These ids are numerically lower than the second batch declared above them (111000848
            /// against 121000001). Enum.GetValues, which returns members sorted by value, therefore
            /// lists them among the first 111000xxx ids rather than in declaration order.
            /// </summary>
            WebLink_EllemexMobileSyncUpdate            = 111000848,
			WebLink_EllemexMobileSyncUpdateHidden      = 111000849,
			WebLink_EllemexMobileSyncManuals           = 111000855,
			WebLink_EllemexMobileSyncInstallerUpgradeAccount = 111000864,
            #endregion

            #region Fourth Batch
            /// <summary>
            /// 111061621 directly follows Weblink_LIC_N11SleepingDialog (111061620) and uses the
            /// same lower-case Weblink_ prefix.
            /// </summary>
            Weblink_LIC_N11SleepingDialogOnlineCheck = 111061621,
            #endregion

            #region EllemexX
            WebLink_WTN_DownloadContentPacks        = 151149002,
            WebLink_WTN_DownloadNCD                 = 151149011,
            WebLink_WTN_DownloadNWE                 = 151149012,
            WebLink_WTN_DownloadNSTX                = 151149013,

            #region Shop
            WebLink_Shop_WTN_SpecialOffer_NKMH      = 151149087,
            WebLink_Shop_WTN_SpecialOffer_NBLPL     = 151149099,
            WebLink_Shop_WTN_SpecialOffer_News      = 151149101,
            WebLink_Shop_WTN_SpecialOffer_NBR       = 151149145,
            WebLink_Shop_WTN_SpecialOffer_NE        = 151149146,
            WebLink_Shop_WTN_SpecialOffer_NV        = 151149147,
            WebLink_Shop_WTN_SpecialOffer_NBIU      = 151149148,
            WebLink_Shop_WTN_SpecialOffer_NTRA      = 151149153,
            WebLink_Shop_WTN_SpecialOffer_NR        = 151149154,
            WebLink_Shop_WTN_SpecialOffer_NDD       = 151149155,
            WebLink_Shop_WTN_SpecialOffer_NMB       = 151149619,
            #endregion

            #region NR
            WebLink_NR_AdvDiscToDevice              = 151154001,
            #endregion
            #endregion

            #region UNDEF: Always Down, Weblink Aggregation XML
            WebLink_WTN_TutorialsXML                = 153149001,
            #endregion
            #region News Aggregation
            /// <summary>
            /// The four ids run 153149021 to 153149024, one per width given in the name, in rising
            /// order.
            /// </summary>
            WebLink_WTN_NewsImage1024               = 153149021,
            WebLink_WTN_NewsImage1366               = 153149022,
            WebLink_WTN_NewsImage1600               = 153149023,
            WebLink_WTN_NewsImage1920               = 153149024,
            #endregion

            #region NPI Tracking
            /// <summary>
            /// These three tracking ids are the highest real members; UpdateTracking at 153998794
            /// is the largest value in the enum.
            /// </summary>
            WebLink_NPI_InstallTracking             = 153998094,
            WebLink_NPI_UninstallTracking           = 153998413,
            WebLink_NPI_UpdateTracking              = 153998794,
            #endregion

            /// <summary>
            /// Set to one above the largest member (153998794), so value &lt; WebLink_Max holds for
            /// every named id. The ids are sparse, though, so a number between WebLink_Invalid and
            /// WebLink_Max is not necessarily a defined member.
            /// </summary>
            WebLink_Max                             = 153998795
        }
}
