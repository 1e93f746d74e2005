/*
 * Assigns each web link a fixed integer identifier. The values are explicit, with gaps, and not in
 * declaration order, so entries can be moved without changing the number any stored or passed
 * value refers to.
 */
namespace VelveTix
{
	using Microsoft.Win32;
	using BrivaBex;


	public enum WebLinkId
	{
		/// <summary>
		/// Zero is the enum's default value, so an unset WebLinkId reads as invalid.
		/// </summary>
		WebLink_Invalid								= 0,

		WebLink_EllemexComMain							= 3,
		WebLink_OnlineShop							= 6,
		WebLink_Download							= 7,
		WebLink_SystemUpdate						= 15,
		WebLink_Support								= 16,
		WebLink_ManualsAndHelpFiles					= 25,
		WebLink_EllemexDigitalHome						= 47,
		/// <summary>
		/// These run 47, 46, 45, so declaration order differs from numeric order; sort or compare
		/// by value, not by position.
		/// </summary>
		WebLink_CxImage								= 46,
		WebLink_TheFreeImageProject					= 45,
		WebLink_Comctl32RedistDownload				= 48,
		WebLink_LightScribe							= 49,
		WebLink_DCOM95Redistributables				= 50,
		WebLink_DirectXHome							= 51,
		WebLink_IEDownloads							= 52,
		WebLink_WindowsMediaPlayer					= 53,
		WebLink_SoftPhoneDXDownload					= 54,
		WebLink_GeneralCleanTool					= 55,
		WebLink_MicrosoftKB825116					= 56,
		WebLink_TemplatePackage						= 57,
		WebLink_SpecialOffer						= 60,
		WebLink_Privacy								= 66,
		WebLink_ActivationError						= 67,
		WebLink_DriveRestore						= 88,
		WebLink_GPL									= 89,
		WebLink_FeatureOfTheMonth					= 94,
		WebLink_ImageTool							= 111,
		WebLink_AtDemoPlusDownload					= 104,
		WebLink_EllemexCleanTool						= 109,
		WebLink_FAProductRequired					= 150,
		WebLink_FADownloadRequired					= 151,
		WebLink_FATrial								= 152,
		WebLink_FATrialExpired						= 153,
		/// <summary>
		/// C# accepts duplicate enum values without error, so check a new number against the whole
		/// list.
		/// </summary>
		WebLink_ModifiedLicense						= 165,
		WebLink_FAMP3ProLimited						= 161,
		WebLink_Trial								= 154,
		WebLink_TrialExpired						= 155,
		WebLink_Trial2OEMSwitch						= 156,
		WebLink_NotStartable						= 157,
		WebLink_NonLicensedUsageOffer				= 158,
		WebLink_NoSerialsFound						= 159,
		WebLink_NonLicensedUsage					= 160,
		WebLink_SpecialOffer_Shortcut				= 162,
		WebLink_SpecialOffer_NSS_Launcher			= 163,
		WebLink_SpecialOffer_NSS_Balloon			= 164,
		WebLink_Audible								= 201,
		/// <summary>
		/// The casing differs from the other members; refer to it exactly as written.
		/// </summary>
		Weblink_GenericOffer						= 619,
		WebLink_EllemexDigitalHardware					= 2001,

		WebLink_RetailPatentActivationFAQ			= 500,
		WebLink_PAFailedOnce						= 502,
		WebLink_PAFailedMax							= 503,
		WebLink_PAFailedPirate						= 504,

		WebLink_Compound							= 3000,
		/// <summary>
		/// Max is one above Compound, the largest other value listed, so it exceeds every member.
		/// </summary>
		WebLink_Max									= 3001
	}
}
