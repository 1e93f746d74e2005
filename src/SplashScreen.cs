/*
 * Declares the integer codes of the license layer: dialog and page identifiers, advertising
 * session modes, option bits for license start-up and for the application, expiration kinds, and
 * the catalog of license limitation ids with their scope and merging rules. Each type is a plain
 * enum with explicit numbers and no behavior, so the number, not the position in the list, decides
 * what integer a name stands for. LicenseInitFlags and EllemexApplicationFlags use single-bit
 * values that can be OR-ed together, and so does part of EllemexAdverSessionMode; the other enums
 * hold single-choice codes. The three namespace blocks all open Ellemex.License, so every type
 * ends up in one namespace.
 */
using System.ComponentModel;

using Microsoft.Win32;
using Ellemex.License;
using Ellemex;






namespace Ellemex.License
{
    /// <summary>
    /// Numbers are explicit and sparse: 22 and 28 through 40 have no name, and NSODLG_INVALID sits
    /// at -1. No member equals 0, so default(NSO_DLG_ID), such as an unassigned field of this type,
    /// holds an unnamed value rather than NSODLG_INVALID.
    /// </summary>
    public enum NSO_DLG_ID
    {
        NSODLG_INVALID = -1,
        NSODLG_SHORTCUT = 20,
        NSODLG_STARTSMART_BALLOON = 21,
        NSODLG_STARTSMART_LAUNCHER = 23,
        NSODLG_PURE_PIRATE_MESSAGE = 24,
        NSODLG_PURE_EXPIRED_MESSAGE = 25,

        NSODLG_GENERIC_UPGRADE = 26,

        NSODLG_N12ALADV = 27,
        /// <summary>
        /// EllemexAcntrGenericDlgID has its own NAcDlgId_ModifiedLicense at 3. A plain cast between
        /// the two enums keeps the integer, so this member cast across gives 41, not 3. Any mapping
        /// between the two types must therefore go by name.
        /// </summary>
        NSODLG_MODIFIED_LICENSE = 41
    }

}


namespace Ellemex.License
{
    /// <summary>
    /// As in NSO_DLG_ID, no member is 0, so the default value of this type is unnamed. The named
    /// invalid value is -1.
    /// </summary>
    public enum EllemexAcntrGenericDlgID
    {
	    NAcDlgId_Invalid			= -1,
	    NAcDlgId_Mp3Limited			= 1,
	    NAcDlgId_EllemexMobileAdvertising = 2,
        NAcDlgId_ModifiedLicense = 3
    };

    /// <summary>
    /// Values 1, 2 and 4 each take a separate bit and 0x80 is one more bit, so a mode and the post
    /// flag can share one value. Example: NASM_MANUAL | NASM_POST_WNDMESSAGE_FOR_NEW_EVENT is 0x81
    /// (129), and masking with ~0x80 gets back 1. The type has no [Flags] attribute, so ToString on
    /// such a combination prints "129" rather than member names.
    /// </summary>
    public enum EllemexAdverSessionMode
    {
	    NASM_INVALID				= 0,	// not active session
	    NASM_MANUAL					= 1,	// need to call manual advertising APIs
	    NASM_AUTO_DISPLAY_MESSAGES	= 2,	// for automatic display of messages
	    /// <summary>
	    /// NASM_DUAL is a bit of its own at 4. Once the 0x80 flag may be set, checking for it needs
	    /// a bit test rather than ==.
	    /// </summary>
	    NASM_DUAL					= 4,
    	
	    NASM_POST_WNDMESSAGE_FOR_NEW_EVENT = 0x80	// optionally set as flags along with NASM_MANUAL or NASM_AUTO_DISPLAY_MESSAGES
    }

    /// <summary>
    /// This is the only member and it equals 0, so default(EllemexAdverUseCaseHint) is already the
    /// Auto hint.
    /// </summary>
    public enum EllemexAdverUseCaseHint
    {
	    EllemexAdverUseCaseHint_Auto = 0
    }


}
namespace Ellemex.License
{
    /// <summary>
    /// Five single-bit options, from 1 to 16, with zero meaning none. Combined values add up:
    /// Lif_NoErrorMessage | Lif_NoPirateCheck is 6, and all five together make 31. Test an option
    /// with (value &amp; Lif_NoPirateCheck) != 0, because == fails as soon as another bit is also
    /// set.
    /// </summary>
    public enum LicenseInitFlags
    {
        Lif_Default = 0,
        Lif_DontCheckFilePresence = 1,
        Lif_NoErrorMessage = 2,
        Lif_NoPirateCheck = 4,
        Lif_NoExpirationCheck = 8,
        Lif_NoEULACheck = 16
    }

    /// <summary>
    /// Twelve distinct powers of two, from 1 to 2048, so any subset combines without overlap, and
    /// all of them together make 4095. Example: Naf_DisablePirateDialog | Naf_DisableEULADialog is
    /// 257, and 257 &amp; 256 is non-zero, so the EULA bit reads as set. A new option needs the
    /// next free bit, 4096, to stay independent of the others.
    /// </summary>
    public enum EllemexApplicationFlags
    {
        Naf_Default = 0,
        Naf_DisablePirateDialog = 1,
        Naf_DisableTrialDialog = 2,
        Naf_DisableTrialExpiredDialog = 4,
        Naf_DisableTrialToEssSwitchDialog = 8,
        Naf_DisableNoSerialDialog = 16,
        Naf_DisableSiteLicenseRestrictionsDialog = 32,
        Naf_DisableApplicationNotStarteableDialog = 64,
        Naf_DisableLanguageAllowedCheck = 128,  //If this flag is set, the language is not checked. We assume that the language is in the sub folder with the correct name, in addition the application name
        Naf_DisableEULADialog = 256,
        Naf_AutoActualizeLicense = 512,
        Naf_NotCheckSecretMemoryManager = 1024,  //This allows debugging without problems
        Naf_DisableUpdateAdviceDialog = 2048
    }

    /// <summary>
    /// Single-choice page codes, listed out of numeric order: 2 through 5, 7, 8, 9 and 11, then 20
    /// to 23 and 26. Values 1, 6, 10, 24 and 25 have no name. NPaPageId_NoPage is 0, so the default
    /// of this type is NoPage, while the invalid code is kept apart at -1.
    /// </summary>
    public enum NPaDlgPageId
    {
	    NPaPageId_Invalid					= -1,
	    NPaPageId_NoPage					= 0,
	    NPaPageId_ModeChoice				= 9,
	    NPaPageId_FaxPage					= 11,
	    NPaPageId_DuplicateActivationPage = 3,
	    NPaPageId_MaxActivationCountReachedPage = 4,
	    NPaPageId_SeveralPCsFailedPage = 5,
	    NPaPageId_PirateSnPage = 2,  //This will start the Pirate dialog
	    NPaPageId_NoInternetOrServer = 7,
	    NPaPageId_ServerExpirationReached = 8,
	    NPaPageId_MiniProgress		=20,
	    NPaPageId_MaxiProgress		=21,
	    NPaPageId_ProgressDone		=22,
	    NPaPageId_BadExe			=23,
	    NPaPageId_AcitveNextSnPage	=26
    }



    /// <summary>
    /// Zero is None, so a default field reads as no expiration rather than Unknown. An unset value
    /// can be told apart from None only if -1 is assigned.
    /// </summary>
    public enum LicenseExpirationType_Demo
    {
	    DemoExpiration_Unknown = -1,
	    DemoExpiration_None = 0,		//Might be encrypted -> no direct access allowed, use IcesEllemexProxyPubEvaluated
	    DemoExpiration_Relative = 1,	//Might be encrypted -> no direct access allowed, use IcesEllemexProxyPubEvaluated
	    DemoExpiration_Absolute = 2		//Might be encrypted -> no direct access allowed, use IcesEllemexProxyPubEvaluated
    }

    /// <summary>
    /// Uses the same numbers as the demo type but is a separate enum. Members of the two types
    /// compare equal only after both are cast to int, for example InstallerExpiration_Relative and
    /// DemoExpiration_Relative both give 1.
    /// </summary>
    public enum LicenseExpirationType_Installer
    {
	    InstallerExpiration_Unknown = -1,
	    InstallerExpiration_None = 0,		//Might be encrypted -> no direct access allowed, use IcesEllemexProxyPubEvaluated
	    InstallerExpiration_Relative = 1,	//Might be encrypted -> no direct access allowed, use IcesEllemexProxyPubEvaluated
	    InstallerExpiration_Absolute = 2	//Might be encrypted -> no direct access allowed, use IcesEllemexProxyPubEvaluated
    }

    /// <summary>
    /// Every member except LicenseLim_Max has an explicit number. Moving lines therefore changes
    /// nothing, while editing a number changes the integer that name converts to. From
    /// LicenseLim_AC3_2ChDecoding downward the numbers rise with gaps; 83 and 463, for example,
    /// have no name. Casting such an integer still yields a value of this type, but Enum.IsDefined
    /// reports it as undefined.
    /// </summary>
    public enum LicenseLimitationId
    {
	    /// <summary>
	    /// Invalid is 0 and is therefore also the default of this type. LicenseLim_Min, at -371, is
	    /// lower than every other member, although it is declared after Invalid.
	    /// </summary>
	    LicenseLim_Invalid										= 0,
	    LicenseLim_Min											= -371,
	    LicenseLim_AC3_2ChDecoding								= 6,
	    LicenseLim_AC3_5_1Decoding								= 7,
	    LicenseLim_Crossfading									= 9,
	    LicenseLim_MaxRecorders									= 11,
	    LicenseLim_ProLogicDecoding								= 33,
	    LicenseLim_AC3_2ChEncoding								= 34,
	    LicenseLim_HEAACEncoding								= 36,
	    LicenseLim_HEAACDecoding								= 37,
	    LicenseLim_MPEGAudioDecoding							= 40,
	    LicenseLim_BootableCompilation							= 43,
	    LicenseLim_MixedModeCompilation							= 44,
	    LicenseLim_EllemexExpress_MoreButton						= 47,
	    LicenseLim_SaveTracks									= 48,
	    LicenseLim_AMR_NBDecoding								= 57,
	    LicenseLim_AVC_H264_Decoding							= 58,
	    LicenseLim_LightScribe									= 60,	
	    LicenseLim_CPRM_Read									= 62,	// CPRM Support
	    LicenseLim_EllemexUpsampling								= 66,	// Ellemex_8_Upsampling
	    LicenseLim_EllemexDownsampling								= 67,	// Ellemex_8_Downsampling
	    LicenseLim_EllemexHeadphone								= 68,	// Ellemex_8_Headphone
	    LicenseLim_EllemexVirtual									= 69,	// Ellemex_8_Virtual
	    LicenseLim_AC3_5_1ChEncoding							= 70,
	    LicenseLim_AVC_H264_Encoding							= 71,
	    LicenseLim_MPEG4VideoEncoding							= 72,
	    LicenseLim_MPEG4VideoDecoding							= 73,
	    LicenseLim_MPEG1VideoDecoding							= 74,
	    LicenseLim_MPEG2VideoDecoding							= 75,
	    LicenseLim_MP3Decoding									= 76,	
	    LicenseLim_LCAACDecoding								= 77,
	    LicenseLim_PSAACDecoding								= 78,
	    LicenseLim_SPDIF_Output									= 79,
	    LicenseLim_MPEG1VideoEncoding							= 80,
	    LicenseLim_MPEGAudioEncoding							= 81,
	    LicenseLim_LPCMEncoding									= 82,
	    LicenseLim_LCAACEncoding								= 84,
	    LicenseLim_PSAACEncoding								= 85,	
	    LicenseLim_SiteLicenseTools								=87,
	    LicenseLim_MP3ProCoding									= 93,	
	    LicenseLim_Sony_PSP_Profil									= 96,	// BIU_Sony_PSP
	    LicenseLim_HDA_2Ch_Decoding								= 100,
	    LicenseLim_HDA_5_1Ch_Decoding							= 101,
	    LicenseLim_LLS											= 106,	// NVE_LowLatencySoftware
	    LicenseLim_NVE_RecordDirectlyToDVD						= 107,
	    LicenseLim_SerialVisibility								= 109,	
	    LicenseLim_VFRRecording									= 110,	
	    LicenseLim_NBR_EncodeFiles								= 119,
	    LicenseLim_OggVorbis									= 123,	
	    LicenseLim_NBR_IsoCompilation							= 131,
	    LicenseLim_NBR_AudioCD									= 132,
	    LicenseLim_NBR_CDExtra									= 133,
	    LicenseLim_NBR_CDCopy									= 134,
	    LicenseLim_NBR_IsoUdfCompilation						= 136,
	    LicenseLim_NBR_DvdVideoCompilation						= 137,	
	    LicenseLim_NBR_BurnFromImage							= 138,
	    LicenseLim_NBR_UDFCompilation							= 140,
	    LicenseLim_NBR_JukeBoxCompilation						= 141,
	    LicenseLim_BD_MV_REC									= 149,	
	    LicenseLim_VC1_decoding									= 152,
	    LicenseLim_AACS_READ									= 154,    
	    LicenseLim_AACS_WRITE									= 155,
	    LicenseLim_MMC											= 156,
	    LicenseLim_BD_BDJ_Dec									= 159,
	    LicenseLim_BD_AV_DEC									= 161,
	    LicenseLim_MPEG2VideoEncoding							= 164,
	    LicenseLim_AVCHD_Playback								= 177,
	    LicenseLim_AVCHD_Authoring								= 178,
	    LicenseLim_MP3Coding									= 189,
	    LicenseLim_H263Decoding									= 191,
	    LicenseLim_H263Encoding									= 192,
	    LicenseLim_VP6Decoding									= 193,
	    LicenseLim_WebCommunitySupport							= 197,
	    LicenseLim_BD_MV_DEC									= 201,
	    LicenseLim_OS_Windows									= 206,
	    LicenseLim_OS_Linux										= 207,	
	    LicenseLim_ProductRegistrationMode						= 213,
	    LicenseLim_Gracenote_CDID								= 214,
	    LicenseLim_Gracenote_Album_art							= 225,
	    LicenseLim_Gracenote_FileID								= 229,
	    LicenseLim_BIU_Autobackup_OnlineBackup					=263,
	    LicenseLim_BIU_Backup_AdvancedBackupMethods				=266,
	    LicenseLim_BIU_Backup_AdvancedOptions					=267,
	    LicenseLim_BIU_Backup_FileFilterProfiles				=268,
	    LicenseLim_BIU_Backup_MultipleTargets					=270,
	    LicenseLim_BIU_Backup_OnlineStorage						=271,
	    LicenseLim_BIU_DriveBackup_CreateAdvancedDisasterRecoveryMedia=273,
	    LicenseLim_BIU_DriveBackup_CreateDisasterRecoveryMedia	= 274,
	    LicenseLim_BIU_DriveBackup_FileExtractFromHDDImage		=275,
	    LicenseLim_BIU_DriveBackup_Restore						=276,
	    LicenseLim_BIU_General_AdvancedEncryption				=277,
	    LicenseLim_BIU_General_BackupButtonSupport				=279,
	    LicenseLim_BIU_Module_DriveBackup						=286,
	    LicenseLim_BIU_Module_FileBackup						=287,
	    LicenseLim_BIU_Module_Syncing							=288,
	    LicenseLim_UpgradeButton								=302,
	    LicenseLim_NBR_CheckPoint_Compilation					=307,
	    LicenseLim_NRA_ODD										=308,
	    LicenseLim_NRA_HDD										=309,
	    LicenseLim_NRA_UnlimitedFiles							=310,
	    LicenseLim_MultiDiscCompilation							=331,
	    LicenseLim_NRA_MaximumFilesToRecover					=332,
	    LicenseLim_BDMV_Compilation								=333,
	    LicenseLim_AVCHD_DVD_Compilation						=334,
	    LicenseLim_AVCHD_BD_Compilation							=335,
	    LicenseLim_NV_VideoEditing								=342,
	    LicenseLim_NV_KeyframeHandling							=343,
	    LicenseLim_NV_ExportMovie								=344,
	    LicenseLim_NV_AdvancedMenuAuthoring						=345,
	    LicenseLim_NV_DV_HDV_TapeScan							=346,
	    LicenseLim_NV_VR_DiscEditing_Authoring					=347,
	    LicenseLim_NV_FinalizeVRDisc							=348,
	    LicenseLim_NVE_CaptureVideoToHDD						=350,
	    LicenseLim_EnableUsageStatistics						=358,
	    LicenseLim_FLACEncoding									=362,
	    LicenseLim_AIFFEncoding									=363,
	    LicenseLim_APEEncoding									=364,
	    LicenseLim_NoEULADisplay								=365,
	    LicenseLim_FLACDecoding									=366,
	    LicenseLim_AIFFDecoding									=367,
	    LicenseLim_APEDecoding									=368,
	    LicenseLim_MediaHub_Music_File_Playback					=374,
	    LicenseLim_Audio_CD_Playback							=375,
	    LicenseLim_MediaHub_CD_Ripping							=376,
	    LicenseLim_MediaHub_Audio_CD_Burning					=377,
	    LicenseLim_MediaHub_Video_File_Playback					=378,
	    LicenseLim_DVD_Video_SVCD_Playback						=379,
	    LicenseLim_VCD_Playback									=380,
	    LicenseLim_MediaHub_Advanced_Editing_and_Authoring		=383,
	    LicenseLim_MediaHub_MP3_Disc_Burning					=384,
	    LicenseLim_AVCREC_Playback								=385,
	    LicenseLim_BIU_DesktopIcon								=386,
	    LicenseLim_NCC_OnlineUpdate								=387,
	    LicenseLim_NCC_AutoUpdate								=388,
	    LicenseLim_MediaHub_Upload								=389,
	    LicenseLim_NCC_ShowBetaUpdates							=390,
	    LicenseLim_MediaHub_DeviceSyncing						=391,
	    LicenseLim_MediaHub_BD_Authoring						=392,
	    LicenseLim_SecurDisc_DigitalSignature					=394,
	    LicenseLim_SecurDisc_Unlimited_Password					=395,
	    LicenseLim_SecurDisc_Unlimited_Redundancy				=396,
	    LicenseLim_SecurDisc_CD_Compilation						=397,
	    LicenseLim_SecurDisc_BD_Compilation						=398,
	    LicenseLim_SecurDisc_DVD_Compilation					=399,
	    LicenseLim_NV_BackgroundRendering						=400,
	    LicenseLim_BIU_ShowToolsMenu							=401,
	    LicenseLim_BIU_Compression								=403,
	    LicenseLim_MediaHub_EnableShopLink						=404,
	    LicenseLim_ProductDependency_AllowBlurayDiscPlaybackPlugin_ForEssAndLiteVersion	= 412,
	    LicenseLim_ProductDependency_AllowBlurayDiscPlaybackPlugin_ForFullVersion		= 413,
	    LicenseLim_ProductDependency_AllowEllemexMoveItPlugin_ForEssAndLiteVersion			= 414,
	    LicenseLim_ProductDependency_AllowEllemexMoveItPlugin_ForFullVersion				= 415,
	    LicenseLim_ProductDependency_AllowAdditionalNVContentPacks						= 416,
	    LicenseLim_MediaHub_FaceRecognition										= 420,
	    LicenseLim_MediaHub_DataBurning_DiscCopy								= 421,	
	    LicenseLim_Geotagging													= 422,
	    LicenseLim_MediaHub_Photo_book											= 424,
	    LicenseLim_MediaHub_Store												= 425,
	    LicenseLim_MediaHub_ShowDisableAutoUpdateOption							= 426,
	    LicenseLim_MediaHub_Auto_Update											= 427,
	    LicenseLim_MediaHub_Start_Page_Toggle									= 428,
	    LicenseLim_MediaHub_Advertising											= 429,
	    LicenseLim_MediaHub_Start_Page_Advertising								= 459,
	    LicenseLim_Recode_Profiles_Sony										= 460,
	    LicenseLim_Recode_Profiles_Apple										= 461,
	    LicenseLim_Recode_Profiles_Microsoft									= 462,
	    /// <summary>
	    /// From this member at 464 through LicenseLim_DVD_WebDAV at 606, every integer has exactly
	    /// one name. The blank lines and uneven indentation further down do not break that run.
	    /// </summary>
	    LicenseLim_Recode_NoWatermark											= 464,	
	    LicenseLim_Recode_RecodeDisks											= 465,
	    LicenseLim_Recode_ImportDVD												= 466,
	    LicenseLim_Recode_ImportBD												= 467,
	    LicenseLim_Recode_ImportAVCHD											= 468,
	    LicenseLim_Recode_ImportAudioCD											= 469,
	    LicenseLim_Recode_ConvertMediaFiles										= 470,
	    LicenseLim_Recode_ImportLocalMediaFiles									= 471,
	    LicenseLim_Recode_ImportFromWeb											= 472,
	    LicenseLim_Recode_EditProfiles											= 473,
	    LicenseLim_Recode_SaveProfiles											= 474,
	    LicenseLim_Recode_EditVideo												= 475,
	    LicenseLim_Recode_MultipleJobs											= 476,
	    LicenseLim_Recode_CustomMode											=477,
	    LicenseLim_Recode_JoinFiles												= 478,
	    LicenseLim_Recode_UnlimitedLength										= 479,
	    LicenseLim_MP3HDDecoding												= 480,
	    LicenseLim_MP3HDEncoding												= 481,
	    LicenseLim_HDAACDecoding											= 482,
	    LicenseLim_HDAACEncoding											= 483,
	    LicenseLim_KwikMedia_MiniHub												= 484,
	    LicenseLim_Recode_Playback													= 485,
	    LicenseLim_SecurDisc_SurfaceScan											= 486,
	    LicenseLim_BIU_Backup_NAS													= 487,
	    LicenseLim_BIU_Backup_LIVEBackup											= 488,
	    LicenseLim_NV_Expert_ExpressVideoEffects									= 489,
	    LicenseLim_NV_Basic_ExpressVideoEffects										= 490,
	    LicenseLim_NV_Expert_AdvancedVideoEffects									= 491,
	    LicenseLim_NV_Basic_AdvancedVideoEffects									= 492,
	    LicenseLim_NV_Expert_ExpressAudioEffects									= 493,
	    LicenseLim_NV_Basic_ExpressAudioEffects										= 494,
	    LicenseLim_NV_Expert_AdvancedAudioEffects									= 495,
	    LicenseLim_NV_Basic_AdvancedAudioEffects									= 496,
	    LicenseLim_NV_Expert_VideoTransitions										= 497,
	    LicenseLim_NV_Basic_VideoTransitions										= 498,
	    LicenseLim_NV_Expert_TextEffects											= 499,
	    LicenseLim_NV_Basic_TextEffects												= 500,
	    LicenseLim_NV_AdvancedVideoEditing											= 501,
	    LicenseLim_MobileSync_GmailSync												= 502,
	    LicenseLim_MobileSync_AdvertiseSubscriptions								= 503,
	    LicenseLim_MobileSync_MagicFolderSync										= 504,
	    LicenseLim_MediaHub_DeviceSyncBasic											= 505,
	    LicenseLim_MediaHub_DragAndDropItems									= 506,
	    LicenseLim_MediaHub_PlaylistAlbumItems									= 507,
	    LicenseLim_MediaHub_PlaylistAlbumCount										= 508,
	    LicenseLim_NV_VideoStabilization										= 510,
	    LicenseLim_Recode_BlurayRipping											= 511,
	    LicenseLim_Recode_DownloadFromVideoCommunities							= 512,
	    LicenseLim_UpgradeMessageToNextVersion									= 513,
	    LicenseLim_NV_FilmEffects												= 514,
	    LicenseLim_ShowGettingStartedDialogs									= 515,
	    LicenseLim_MVC_decoding													= 516,
	    LicenseLim_MediaHub_UPnP_Steaming										= 517,
	    LicenseLim_MediaHub_UPnP_Browsing										= 518,
	    LicenseLim_MediaHub_UPnP_EnableVirtualFolders							= 519,
	    LicenseLim_Webbased_trial_dialog										= 520,
	    LicenseLim_BIU_Burning													= 521,
	    LicenseLim_NV_Burning													= 522,
	    LicenseLim_NR_Burning													= 523,
	    LicenseLim_SoundTrax_Burning											= 524,
	    LicenseLim_AACS_new														= 525,
	    LicenseLim_Verance														= 526,
	    LicenseLim_NV_RhythmSnap												= 527,
	    LicenseLim_NV_TiltShift													= 528,
	    LicenseLim_NV_MotionTiltShiftTemplates									= 529,
	    LicenseLim_NV_CreateOwnEffects											= 530,
	    LicenseLim_NV_SeamlessMusic												= 531,
	    LicenseLim_NV_UltraHD													= 532,
	    LicenseLim_NV_HD_Upscaling												= 533,
	    LicenseLim_NV_UHD_Upscaling												= 534,
	    LicenseLim_Recode_Import_Ultra_HD										= 535,
	    LicenseLim_MediaHub_PlayToTV											= 536,
	    LicenseLim_MediaHub_SlideshowToTV										= 537,
	    LicenseLim_RedLaser_burning													= 538,
	    LicenseLim_BlueLaser_burning												= 539,
	    LicenseLim_unlimited_burning												= 540,
	    LicenseLim_NV_unlimited_file_and_disc_output								= 541,
	    LicenseLim_4K_Playback														= 542,
	    LicenseLim_Language_All														= 543,
	    LicenseLim_Language_ChineseSimplified										= 544,
	    LicenseLim_AirLink															= 545,
	    LicenseLim_ProductDependency_AllowEllemex2015PlatinumUpgrade					= 546,
	    LicenseLim_EnableGoogleAnalytics											= 547,
	    LicenseLim_CloudAccess														= 548,
	    LicenseLim_ProductDependency_AllowEllemex2016PlatinumUpgrade					= 549,
	    LicenseLim_AC3_Decoding_Encoding											= 550,
	    LicenseLim_EllemexIAM_Allowed													= 551,
	    LicenseLim_QuickStart_Allowed_In_Launcher									= 552,
	    LicenseLim_4K_Theme															= 553,
	    LicenseLim_NMH_MovieTV                                                      = 554,
        LicenseLim_NMH_NVS_Allowed													= 555,
        LicenseLim_H265_Decoding 													= 556,
        LicenseLim_ProductDependency_AllowEllemex2017PlatinumUpgrade 					= 557,
        LicenseLim_NMH_Import_Content 												= 558,
	    LicenseLim_BackItUp_Restore 												= 559,
	    LicenseLim_BackItUp_OldversionRestore 										= 560,
	    LicenseLim_BackItUp_3rdPartyCloud 											= 561,
	    LicenseLim_BackItUp_Archive 												= 562,
	    LicenseLim_BackItUp_BackupToODD 											= 563,

        LicenseLim_NMH_NDM_Allowed													= 564,
        LicenseLim_916_Option_Allowed												= 565,
        LicenseLim_H265_HEVC_Rext_Decoding											= 566,

        LicenseLim_SecurDisc_NoEncryption											= 567,
       	LicenseLim_NDM_RemoveImages													= 568,

	    LicenseLim_HE_PS_AAC_Encoding												= 569,
        LicenseLim_HD_AAC_Decoding_Encoding											= 570,
        LicenseLim_HE_LC_PS_AAC_Decoding											= 571,
        LicenseLim_LC_AAC_Encoding													= 572,

        LicenseLim_ProductDependency_AllowEllemex2018PlatinumUpgrade					= 573,
        LicenseLim_ProductDependency_AllowEllemex2019PlatinumUpgrade					= 574,
       	
	    LicenseLim_Active_DriveSpan													= 575,

	    LicenseLim_NMH_OneDrive_OnDemand											= 576,
		LicenseLim_ProductDependency_AllowEllemex2020PlatinumUpgrade					= 577,

        LicenseLim_usable_365                                                       = 578,
        LicenseLim_Event_Log						                                = 579,
        LicenseLim_AI_Tags 															= 580,
        LicenseLim_APT_Unlimited_Detect 											= 581,

        LicenseLim_BIU_WebDAV 														= 582,
        LicenseLim_NBR_ForensicCopy													= 583,
        LicenseLim_APT_SaveTag 														= 584,
        LicenseLim_APT_CopyFolder 													= 585,
        LicenseLim_APT_Tag_NMH 														= 586,
        LicenseLim_8K_Decoding 														= 587,
        LicenseLim_Export_RemoveMark 												= 588,
        LicenseLim_NAIU_ImportResolution 											= 589,
        LicenseLim_BIU_ScheduleBackup 												= 590,
        LicenseLim_NDM_RAW 															= 591,
        LicenseLim_USBC_multi_usb													= 592,
        LicenseLim_H265_Encoding													= 593,
        LicenseLim_H265_Decoding_Encoding											= 594,
        LicenseLim_NV_MotionTracker													= 595,
        LicenseLim_BIU_Snapshot														= 596,
        LicenseLim_NDM_CleanFolders													= 597,

        LicenseLim_NDM_ImgRemoveLimit												= 598,
        LicenseLim_NDM_AudRemoveLimit												= 599,
        LicenseLim_NDM_VidRemoveLimit												= 600,
        LicenseLim_DVD_DVDPlayback													= 601,
        LicenseLim_DVD_HDRSupport													= 602,
        LicenseLim_DVD_IncognitoMode												= 603,
        LicenseLim_DVD_VideoAdjust													= 604,
        LicenseLim_DVD_VidVault														= 605,
        LicenseLim_DVD_WebDAV														= 606,

	    /// <summary>
	    /// Having no explicit number, LicenseLim_Max takes the previous member plus one, which is
	    /// 607 after LicenseLim_DVD_WebDAV at 606. It stays one above the highest id only while it
	    /// remains last. A member appended after it would get 608 and exceed it, and a new member
	    /// given an explicit 607 would share Max's value.
	    /// </summary>
	    LicenseLim_Max
    }


    /// <summary>
    /// Scopes 0 to 3 are consecutive, so eLLSProduct is the default. eLLSIllegalValue, at 255, sits
    /// well outside that run, so a check that a value is at most eLLSGeneration rejects it.
    /// </summary>
    public enum LicenseLimitationScope
    {
	    eLLSProduct = 0,
	    eLLSProductGroup = 1,
	    eLLSGlobal = 2,
	    eLLSGeneration = 3,
	    eLLSIllegalValue = 255
    }

    /// <summary>
    /// LLMR_Undefined, at 0, is the default and differs from LLMR_Invalid at 99. The other rules
    /// run from 1 to 5 without gaps.
    /// </summary>
    public enum LicenseLimitationMergingRule
    {
        LLMR_Undefined = 0,
	    LLMR_Best = 1,
	    LLMR_Min = 2,
	    LLMR_Sum = 3,
	    LLMR_BestProduct = 4,
	    LLMR_LastInstalled = 5,
        LLMR_Invalid = 99
    }

    /// <summary>
    /// The two values are 0 and 1, not separate bits. Because Or is 0, Or | And equals And, so one
    /// value cannot hold both. The default is Or.
    /// </summary>
    public enum MultipleLimitationCombination_Flag
    {
        Or = 0,
        And = 1
    }
}
