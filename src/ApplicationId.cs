namespace Ellemex.License
{
    using System;

    #region EllemexApplicationVariant

    /// <summary>
    /// Ellemex Application Type
    /// </summary>
    public enum EllemexApplicationVariant : int
    {
        /// <summary>
        /// invalid application variant
        /// </summary>
        EllemexAppVariant_Invalid = -1,
        /// <summary>
        /// any application variant
        /// </summary>
        EllemexAppVariant_Any = 0,

        /// <summary>
        /// professional version of Ellemex Master product
        /// </summary>
        EllemexAppVariant_Professional = 1,

        /// <summary>
        /// default variant of software application
        /// </summary>
        EllemexAppVariant_Main = 2,

        /// <summary>
        /// essential version of a Ellemex product
        /// </summary>
        EllemexAppVariant_Ess = 3,

        /// <summary>
        /// custom edition of Ellemex application
        /// </summary>
        EllemexAppVariant_CE = 4,

        /// <summary>
        /// synonym for EllemexAppVariant_CE
        /// </summary>
        EllemexAppVariant_Ess_CE = EllemexAppVariant_CE,

        /// <summary>
        /// special edition of Ellemex application
        /// </summary>
        EllemexAppVariant_SE = 5,

        /// <summary>
        /// synonym for EllemexAppVariant_SE
        /// </summary>
        EllemexAppVariant_Ess_SE = EllemexAppVariant_SE,

        /// <summary>
        /// slim version of application, produced either by removal of
        /// components, or by sizing down component package to a smaller
        /// size and lesser capabilities for cost optimization
        /// </summary>
        EllemexAppVariant_Light = 6,

        /// <summary>
        /// Maximum Variant Value
        /// </summary>
        EllemexAppVariant_Max,
    }

    #endregion

    #region EllemexApplicationId

    /// <summary>
    /// Ellemex Application Id
    /// </summary>
    public enum EllemexApplicationId : int
    {
        #region Meta Application Ids

        /// <summary>
        /// any application (wildcard)
        /// </summary>
        EllemexApp_Any = 0,

        /// <summary>
        /// used for invalid license information, if there is an error
        /// while parsing the license info.
        /// </summary>
        EllemexApp_Invalid = 0,

        /// <summary>
        /// Used to retrieve information about all Ellemex Applications
        /// </summary>
        EllemexApp_Dummy_Filter = -1,
        #endregion

        #region Ellemex Application Ids

        /// <summary>
        /// Values are not contiguous; gaps such as 7 to 11, 13, 15, 18, 19 and 23 to 49 are
        /// unassigned here, and a new member must not reuse any number already listed because the
        /// id is the stored license value.
        /// </summary>
        EllemexApp_EllemexBackItUp = 3,

        EllemexApp_EllemexBurningROM = 4,

        EllemexApp_EllemexCoverDesigner = 5,

        EllemexApp_EllemexExpress = 6,

        /// <summary>
        /// Ids here must stay fixed once shipped, since a renumbered member would make existing
        /// license data resolve to a different product.
        /// </summary>
        EllemexApp_EllemexRecode = 12,

        EllemexApp_EllemexSoundTrax = 14,

        EllemexApp_EllemexVision = 16,

        EllemexApp_EllemexWaveEditor = 17,

        EllemexApp_EllemexInfoTool = 20,

        EllemexApp_EllemexRescueAgent = 21,

        EllemexApp_EllemexBurnRights = 22,

        /// <summary>
        /// Numbers jump from 22 to 50 here; nothing in this enum occupies the skipped range.
        /// </summary>
        EllemexApp_EllemexDiscCopy_Gadget = 50,

        EllemexApp_EllemexTest = 56,

        EllemexApp_EllemexDiscSpeed = 57,

        EllemexApp_EllemexLicense = 61,

        EllemexApp_EllemexControlCenter = 63,

        /// <summary>
        /// used for PrerequisiteInstaller
        /// </summary>
        DummyApp_NBEXAudioFiles = 69,

        /// <summary>
        /// used for PrerequisiteInstaller
        /// </summary>
        DummyApp_AskToolbar = 75,

        /// <summary>
        /// The values from 64 to 86 are only partly used, by the two prerequisite entries above, so
        /// an insert must check the whole list rather than the neighbours.
        /// </summary>
        EllemexApp_EllemexMediaHub = 87,

        /// <summary>
        /// Clipart Pack
        /// </summary>
        EllemexApp_EllemexClipartPack = 89,

        /// <summary>
        /// Menu Template 1
        /// </summary>
        EllemexApp_EllemexMenuTemplatePack1 = 90,

        /// <summary>
        /// Menu Template 2
        /// </summary>
        EllemexApp_EllemexMenuTemplatePack2 = 91,

        /// <summary>
        /// Menu Template 3
        /// </summary>
        EllemexApp_EllemexMenuTemplatePack3 = 92,

        /// <summary>
        /// Menu Template Basic
        /// </summary>
        EllemexApp_EllemexMenuTemplatePackBasic = 93,

        /// <summary>
        /// Movie Theme Basic
        /// </summary>
        EllemexApp_EllemexMovieThemePackBasic = 94,

        /// <summary>
        /// Movie Theme 1
        /// </summary>
        EllemexApp_EllemexMovieThemePack1 = 95,

        /// <summary>
        /// Movie Theme 2
        /// </summary>
        EllemexApp_EllemexMovieThemePack2 = 96,

        /// <summary>
        /// Photo Sample Pack
        /// </summary>
        EllemexApp_EllemexSampleImagePack = 97,

        /// <summary>
        /// Video Sample Pack
        /// </summary>
        EllemexApp_EllemexSampleVideos = 98,

        /// <summary>
        /// Blu-ray Player
        /// </summary>
        EllemexApp_BDPlayer = 99,

        /// <summary>
        /// Movie Theme 3
        /// </summary>
        EllemexApp_EllemexMovieThemePack3 = 102,

        /// <summary>
        /// Ellemex Update
        /// </summary>
        EllemexApp_EllemexUpdate = 104,

        /// <summary>
        /// Movie Theme 5 - Colors
        /// </summary>
        EllemexApp_EllemexMovieThemePack5 = 105,

        /// <summary>
        /// Movie Theme 6 - Books
        /// </summary>
        EllemexApp_EllemexMovieThemePack6 = 106,

        /// <summary>
        /// EllemexApp_EllemexPiPEffectPack1
        /// </summary>
        EllemexApp_EllemexPiPEffectPack1 = 107,

        /// <summary>
        /// EllemexApp_EllemexPiPEffectPack2
        /// </summary>
        EllemexApp_EllemexPiPEffectPack2 = 108,

        /// <summary>
        /// EllemexApp_EllemexPiPEffectPack3
        /// </summary>
        EllemexApp_EllemexPiPEffectPack3 = 109,

        /// <summary>
        /// EllemexApp_EllemexVideoTransitionPack1
        /// </summary>
        EllemexApp_EllemexVideoTransitionPack1 = 110,

        /// <summary>
        /// EllemexApp_EllemexVideoTransitionPack2
        /// </summary>
        EllemexApp_EllemexVideoTransitionPack2 = 111,

        /// <summary>
        /// EllemexApp_EllemexVideoTransitionPack3
        /// </summary>
        EllemexApp_EllemexVideoTransitionPack3 = 112,

        /// <summary>
        /// EllemexApp_EllemexMovieThemePack4
        /// </summary>
        EllemexApp_EllemexMovieThemePack4b = 113,

        /// <summary>
        /// EllemexApp_EllemexEffectsBasic
        /// </summary>
        EllemexApp_EllemexEffectsBasic = 119,

        /// <summary>
        /// EllemexApp_EllemexPiPEffectsBasic
        /// </summary>
        EllemexApp_EllemexPiPEffectsBasic = 120,

        /// <summary>
        /// BackupDrivers
        /// </summary>
        DummyApp_BackupDrivers = 122,

        /// <summary>
        /// PrerequisiteInstaller
        /// </summary>
        DummyApp_PrerequisiteInstaller = 123,

        /// <summary>
        /// Welcome to Ellemex
        /// </summary>
        EllemexApp_Welcome_to_Ellemex = 124,


        /// <summary>
        /// Members with the DummyApp prefix share the same number space as real applications, so
        /// they take up ids just like products do.
        /// </summary>
        DummyApp_SharedVideoCodecs = 125,


        /// <summary>
        /// From here on each yearly edition gets its own block of new ids instead of reusing the
        /// base product id, so the same product appears once per edition with different numbers.
        /// </summary>
        EllemexApp_EllemexBackItUp12 = 126,
        EllemexApp_EllemexBurningROM12 = 127,
        EllemexApp_EllemexCoverDesigner12 = 128,
        EllemexApp_EllemexExpress12 = 129,
        EllemexApp_EllemexVideo12 = 130,
        EllemexApp_EllemexRecode12 = 131,
        EllemexApp_EllemexRescueAgent12 = 132,
        EllemexApp_Welcome_to_Ellemex12 = 133,

        /// <summary>
        /// Ids 134 and 136 are skipped between the edition entries.
        /// </summary>
        EllemexApp_Dalvetia_DashBoard2 = 135,

        EllemexApp_EllemexWaveEditor12 = 137,
        EllemexApp_EllemexBurnRights12 = 138,
        EllemexApp_EllemexSoundTrax12 = 139,

        DummyApp_PrerequisiteInstaller12 = 140,

        EllemexApp_EllemexPlatinumEffects = 141,

        /// <summary>
        /// DummyApp_EllemexLauncher
        /// </summary>
        DummyApp_EllemexLauncher = 142,
        /// <summary>
        /// Ellemex Kwik Media For SELSALIO
        /// </summary>
        EllemexApp_EllemexKwikMediaLG = 143,
        /// <summary>
        /// Declaration order does not follow numeric order everywhere, so the position of a member
        /// in this list says nothing about its value.
        /// </summary>
        EllemexApp_EllemexKwikClient = 144,

        /// <summary>
        /// Id 151 is left unassigned in this edition block.
        /// </summary>
        EllemexApp_EllemexBurningROM15 = 145,
        EllemexApp_EllemexExpress15 = 146,
        EllemexApp_EllemexVideo15 = 147,
        EllemexApp_EllemexBackItUp15 = 148,
        EllemexApp_Welcome_to_Ellemex15 = 149,
        EllemexApp_EllemexBurnRights15 = 150,

        DummyApp_PrerequisiteInstaller15 = 152,
        EllemexApp_EllemexRescueAgent15 = 153,

        EllemexApp_EllemexRecode15 = 154,
        EllemexApp_Disc2Device = 155,

        /// <summary>
        /// Burningcore - Version 1.0.x (Ellemex Burningcore 9.5 and Ellemex 2015)
        /// </summary>
        DummyApp_Burningcore = 156,

        // license code handler for all ellemex info tool / drive test components
        EllemexApp_EllemexInfo = 157,

        /// <summary>
        /// Each edition block ends before the next edition begins, except for later add-ons such as
        /// 168 and 169 placed between blocks.
        /// </summary>
        EllemexApp_EllemexBurningROM16 = 158,
        EllemexApp_EllemexExpress16 = 159,
        DummyApp_PrerequisiteInstaller16 = 160,
        EllemexApp_EllemexRescueAgent16 = 161,
        EllemexApp_EllemexRecode16 = 162,
        EllemexApp_EllemexVideo16 = 163,
        /// <summary>
        /// Burningcore - Version 2.0.x (Ellemex 2016)
        /// </summary>
        DummyApp_Burningcore16 = 164,
        EllemexApp_EllemexBurnRights16 = 165,
        EllemexApp_Welcome_to_Ellemex16 = 166,
        
        /// <summary>
        /// Device Tracker update delivery framework (Ellemex 2016)
        /// </summary>
        DummyApp_EllemexDeviceUpdates = 167,
        EllemexApp_ABReceiver = 168,
        
        /// <summary>
        /// Device Tracker update delivery framework (Ellemex 2016.5)
        /// </summary>
        DummyApp_EllemexDeviceUpdates16 = 169,


        /// <summary>
        /// The 2016 block follows the 16 block; the two are separate editions with separate ids,
        /// not synonyms.
        /// </summary>
        EllemexApp_EllemexBurningROM2016 = 170,
        EllemexApp_EllemexExpress2016 = 171,
        EllemexApp_EllemexRecode2016 = 172,
        EllemexApp_EllemexVideo2016 = 173,
        EllemexApp_Ellemex2016Launcher = 174,
        EllemexApp_EllemexRescueAgent2016 = 175,
        EllemexApp_TormeraStubInstaller = 176,
        /// <summary>
        /// Burningcore - Version 3.0.x (Ellemex 2016)
        /// </summary>
        DummyApp_Burningcore2016 = 177,
        EllemexApp_EllemexBurnRights2016 = 178,
        DummyApp_EllemexDeviceUpdates2016 = 179,
        DummyApp_PrerequisiteInstaller2016 = 180,


        /// <summary>
        /// Later yearly blocks start with the burning and express ids and then the Burningcore
        /// entry, but the rest of the order differs from year to year, so no offset from the block
        /// start is reliable.
        /// </summary>
        EllemexApp_EllemexBurningROM2017 = 181,
        EllemexApp_EllemexExpress2017 = 182,
        /// <summary>
        /// Burningcore - Version 4.0.x (Ellemex 2017)
        /// </summary>
        DummyApp_Burningcore2017 = 183,
        EllemexApp_EllemexBurnRights2017 = 184,
        EllemexApp_Ellemex2017Launcher = 185,
        EllemexApp_EllemexVideo2017 = 186,
        EllemexApp_EllemexRecode2017 = 187,
        EllemexApp_EllemexRescueAgent2017 = 188,
        DummyApp_EllemexDeviceUpdates2017 = 189,
        DummyApp_PrerequisiteInstaller2017 = 190,
        EllemexApp_EllemexMediaHome2017 = 191,
        EllemexApp_EllemexBackItUp2017 = 192,
        DummyApp_AudioCodec = 193,


        /// <summary>
        /// These theme and menu ids sit between the 2017 and 2018 edition blocks and carry no year.
        /// </summary>
        EllemexApp_EllemexDiscMenu4 = 194,
        EllemexApp_EllemexMyDayThemes = 195,
        EllemexApp_EllemexActionThemes = 196,
        EllemexApp_EllemexDiscMenusAction = 197,

        EllemexApp_EllemexBurningROM2018 = 198,
        EllemexApp_EllemexExpress2018 = 199,
        /// <summary>
        /// Burningcore - Version 5.0.x (Ellemex 2018)
        /// </summary>
        DummyApp_Burningcore2018 = 200,
        EllemexApp_EllemexBurnRights2018 = 201,
        EllemexApp_Ellemex2018Launcher = 202,
        EllemexApp_EllemexVideo2018 = 203,
        EllemexApp_EllemexRecode2018 = 204,
        EllemexApp_EllemexRescueAgent2018 = 205,
        DummyApp_EllemexDeviceUpdates2018 = 206,
        DummyApp_PrerequisiteInstaller2018 = 207,
        EllemexApp_EllemexMediaHome2018 = 208,
        EllemexApp_EllemexBackItUp2018 = 209,
        EllemexApp_EllemexDuplicateManager2018 = 210,

        EllemexApp_EllemexVerticalVideoThemes = 211,

        /// <summary>
        /// Within the 2019 block the BackItUp id comes first, unlike in other years.
        /// </summary>
        EllemexApp_EllemexBackItUp2019 = 212,
        EllemexApp_EllemexLauncher2019 = 213,
        DummyApp_PrerequisiteInstaller2019 = 214,
        EllemexApp_EllemexBurningROM2019 = 215,
        EllemexApp_EllemexExpress2019 = 216,
        /// <summary>
        /// Burningcore - Version 6.0.x (Ellemex 2019)
        /// </summary>
        DummyApp_Burningcore2019 = 217,
        EllemexApp_EllemexBurnRights2019 = 218,
        EllemexApp_EllemexVideo2019 = 219,
        EllemexApp_EllemexRecode2019 = 220,
        EllemexApp_EllemexRescueAgent2019 = 221,
        DummyApp_EllemexDeviceUpdates2019 = 222,
        EllemexApp_EllemexMediaHome2019 = 223,
        EllemexApp_EllemexDuplicateManager2019 = 224,
        EllemexApp_EllemexConsolidator = 225,

        EllemexApp_EllemexKnowHowPlus = 226,

        EllemexApp_EllemexLifeThemesPRO = 227,
        EllemexApp_EllemexDiscMenusLifePRO = 228,

        DummyApp_PrerequisiteInstaller2020 = 229,
        EllemexApp_EllemexBurningROM2020 = 230,
        EllemexApp_EllemexExpress2020 = 231,
        /// <summary>
        /// Burningcore - Version 7.0.x (Ellemex 2020)
        /// </summary>
        DummyApp_Burningcore2020 = 232,
        EllemexApp_EllemexBurnRights2020 = 233,
        EllemexApp_EllemexVideo2020 = 234,
        EllemexApp_EllemexRecode2020 = 235,
        EllemexApp_EllemexRescueAgent2020 = 236,
        DummyApp_EllemexDeviceUpdates2020 = 237,
        EllemexApp_EllemexMediaHome2020 = 238,
        EllemexApp_EllemexDuplicateManager2020 = 239,
        EllemexApp_EllemexBackItUp2020 = 240,

        /// <summary>
        /// Since 2021 no id numbers are skipped; every value from 241 up to the last entry is used
        /// once.
        /// </summary>
        DummyApp_EllemexCoreMirror = 241,
        DummyApp_PrerequisiteInstaller2021 = 242,
        EllemexApp_EllemexBurningROM2021 = 243,
        EllemexApp_EllemexExpress2021 = 244,
        /// <summary>
        /// Burningcore - Version 8.0.x (Ellemex 2021)
        /// </summary>
        DummyApp_Burningcore2021 = 245,
        EllemexApp_EllemexBurnRights2021 = 246,
        EllemexApp_EllemexVideo2021 = 247,
        EllemexApp_EllemexRecode2021 = 248,
        EllemexApp_EllemexRescueAgent2021 = 249,
        DummyApp_EllemexDeviceUpdates2021 = 250,
        EllemexApp_EllemexMediaHome2021 = 251,
        EllemexApp_EllemexDuplicateManager2021 = 252,
        EllemexApp_EllemexBackItUp2021 = 253,
        EllemexApp_EllemexUSBxCopy = 254,



        EllemexApp_EllemexFaceBeautifier = 255,
        EllemexApp_PhotoSnapEffects = 256,
        EllemexApp_EllemexDVDPlayer = 257,
        EllemexApp_EllemexAIPhotoTagger = 258,
        EllemexApp_EllemexMP4Converter = 259,
        DummyApp_PrerequisiteInstaller2022 = 260,
        EllemexApp_EllemexBurningROM2022 = 261,
        EllemexApp_EllemexExpress2022 = 262,
        /// <summary>
        /// Burningcore - Version 9.0.x (Ellemex 2022)
        /// </summary>
        DummyApp_Burningcore2022 = 263,
        EllemexApp_EllemexBurnRights2022 = 264,
        EllemexApp_EllemexVideo2022 = 265,
        EllemexApp_EllemexRecode2022 = 266,
        EllemexApp_EllemexRescueAgent2022 = 267,
        DummyApp_EllemexDeviceUpdates2022 = 268,
        EllemexApp_EllemexMediaHome2022 = 269,
        EllemexApp_EllemexDuplicateManager2022 = 270,
        EllemexApp_EllemexBackItUp2022 = 271,
        EllemexApp_EllemexAIPhotoTagger2022 = 272,
        EllemexApp_EllemexScore = 273,
        /// <summary>
        /// Despite the year in its name, this id lies in the 2022 range and is not part of the 2020
        /// block.
        /// </summary>
        EllemexApp_BackItUp2020 = 274,

        EllemexApp_EllemexBurningROM2023 = 275,
        EllemexApp_EllemexExpress2023 = 276,
        /// <summary>
        /// Burningcore - Version 10.0.x (Ellemex 2023)
        /// </summary>
        DummyApp_Burningcore2023 = 277,
        EllemexApp_EllemexBurnRights2023 = 278,
        EllemexApp_EllemexVideo2023 = 279,
        EllemexApp_EllemexRecode2023 = 280,
        /// <summary>
        /// The order of DeviceUpdates and RescueAgent is reversed compared with the blocks before
        /// 2023.
        /// </summary>
        DummyApp_EllemexDeviceUpdates2023 = 281,
        EllemexApp_EllemexRescueAgent2023 = 282,
        EllemexApp_EllemexMediaHome2023 = 283,
        EllemexApp_EllemexDuplicateManager2023 = 284,
        EllemexApp_EllemexBackItUp2023 = 285,
        EllemexApp_EllemexAIPhotoTagger2023 = 286,
        EllemexApp_EllemexUSBxCopy2023 = 287,

        /// <summary>
        /// Some products have both a plain id and a year-suffixed id, for example 288 and 289, and
        /// they are distinct values.
        /// </summary>
        EllemexApp_EllemexAIImageUpscaller = 288,
        EllemexApp_EllemexAIImageUpscaller2023 = 289,
        EllemexApp_EllemexSwiftMirror = 290,
        EllemexApp_EllemexAI_CUDARuntime = 291,
        EllemexApp_EllemexAI_TensorRTRuntime = 292,
        EllemexApp_EllemexBackItUp_Verbatim = 293,

        EllemexApp_EllemexBurningROM2024 = 294,
        EllemexApp_EllemexExpress2024 = 295,
        /// <summary>
        /// Burningcore - Version 11.0.x (Ellemex 2024) 
        /// </summary>
        DummyApp_Burningcore2024 = 296,
        EllemexApp_EllemexBurnRights2024 = 297,
        EllemexApp_EllemexVideo2024 = 298,
        EllemexApp_EllemexRecode2024 = 299,
        DummyApp_EllemexDeviceUpdates2024 = 300,
        EllemexApp_EllemexRescueAgent2024 = 301,
        EllemexApp_EllemexMediaHome2024 = 302,
        EllemexApp_EllemexDuplicateManager2024 = 303,
        EllemexApp_EllemexBackItUp2024 = 304,
        EllemexApp_EllemexAIPhotoTagger2024 = 305,
        EllemexApp_EllemexUSBxCopy2024 = 306,

        EllemexApp_EllemexAIImageUpscaller2024 = 307,
        EllemexApp_EllemexPhotoSnap2024 = 308,
        EllemexApp_EllemexDVDPlayer2024 = 309,

        /// <summary>
        /// The 2025 block is the last one that keeps a separate plain id next to the yearly one for
        /// newer products.
        /// </summary>
        EllemexApp_EllemexBurningROM2025 = 310,
        EllemexApp_EllemexExpress2025 = 311,
        /// <summary>
        /// Burningcore - Version 12.0.x (Ellemex 2025)
        /// </summary>
        DummyApp_Burningcore2025 = 312,

        EllemexApp_EllemexBurnRights2025 = 313,
        EllemexApp_EllemexVideo2025 = 314,
        EllemexApp_EllemexRecode2025 = 315,
        DummyApp_EllemexDeviceUpdates2025 = 316,
        EllemexApp_EllemexRescueAgent2025 = 317,
        EllemexApp_EllemexMediaHome2025 = 318,
        EllemexApp_EllemexDuplicateManager2025 = 319,
        EllemexApp_EllemexBackItUp2025 = 320,
        EllemexApp_EllemexAIPhotoTagger2025 = 321,
        EllemexApp_EllemexUSBxCopy2025 = 322,
        EllemexApp_EllemexAIImageUpscaller2025 = 323,
        EllemexApp_EllemexPhotoSnap2025 = 324,
        EllemexApp_EllemexDVDPlayer2025 = 325,
        EllemexApp_EllemexMotionTracker = 326,
        EllemexApp_EllemexMotionTracker2025 = 327,
        EllemexApp_EllemexAIVideoUpscaler = 328,
        EllemexApp_EllemexAIVideoUpscaler2025 = 329,
        EllemexApp_EllemexScreenRecorder = 330,
        EllemexApp_EllemexScreenRecorder2025 = 331,

        EllemexApp_EllemexBurningROM2026 = 332,
        EllemexApp_EllemexExpress2026 = 333,
        /// <summary>
        /// Burningcore - Version 13.0.x (Ellemex 2026)
        /// </summary>
        DummyApp_Burningcore2026 = 334,
        EllemexApp_EllemexBurnRights2026 = 335,
        EllemexApp_EllemexVideo2026 = 336,
        EllemexApp_EllemexRecode2026 = 337,
        DummyApp_EllemexDeviceUpdates2026 = 338,
        EllemexApp_EllemexRescueAgent2026 = 339,
        EllemexApp_EllemexMediaHome2026 = 340,
        EllemexApp_EllemexDuplicateManager2026 = 341,
        EllemexApp_EllemexBackItUp2026 = 342,
        EllemexApp_EllemexAIPhotoTagger2026 = 343,
        EllemexApp_EllemexUSBxCopy2026 = 344,
        EllemexApp_EllemexPhotoSnap2026 = 345,
        EllemexApp_EllemexDVDPlayer2026 = 346,
        EllemexApp_EllemexMotionTracker2026 = 347,
        EllemexApp_EllemexAIVideoUpscaler2026 = 348,
        EllemexApp_EllemexScreenRecorder2026 = 349,
        EllemexApp_EllemexAIImageUpscaller2026 = 350,

        EllemexApp_EllemexBurningROM2027 = 351,
        EllemexApp_EllemexExpress2027 = 352,
        /// <summary>
        /// Burningcore - Version 14.0.x (Ellemex 2027)
        /// </summary>
        DummyApp_Burningcore2027 = 353,
        EllemexApp_EllemexBurnRights2027 = 354,
        EllemexApp_EllemexVideo2027 = 355,
        EllemexApp_EllemexRecode2027 = 356,
        DummyApp_EllemexDeviceUpdates2027 = 357,
        EllemexApp_EllemexRescueAgent2027 = 358,
        EllemexApp_EllemexMediaHome2027 = 359,
        /// <summary>
        /// BackItUp and DuplicateManager are in the other order here than in the 2026 block.
        /// </summary>
        EllemexApp_EllemexBackItUp2027 = 360,
        EllemexApp_EllemexDuplicateManager2027 = 361,
        EllemexApp_EllemexAIPhotoTagger2027 = 362,
        EllemexApp_EllemexUSBxCopy2027 = 363,
        EllemexApp_EllemexPhotoSnap2027 = 364,
        EllemexApp_EllemexDVDPlayer2027 = 365,
        EllemexApp_EllemexMotionTracker2027 = 366,
        EllemexApp_EllemexAIVideoUpscaler2027 = 367,
        EllemexApp_EllemexScreenRecorder2027 = 368,
        EllemexApp_EllemexAIImageUpscaller2027 = 369,

        /// <summary>
        /// Redeployable NVIDIA CUDA / cuDNN runtime package (version 12.x)
        /// </summary>
        /// <remarks>
        /// Common asset used by EllemexAI and EllemexAIImage
        /// </remarks>
        EllemexApp_EllemexAI_CUDARuntime12 = 370,

        /// <remarks>
        /// Common asset used by EllemexAI and EllemexAIImage
        /// </remarks>
        EllemexApp_EllemexAI_TensorRTRuntime10 = 371,
        #endregion

        #region Range Validity

        /// <summary>
        /// Maximum Application Id Value
        /// </summary>
        EllemexApp_Max
        
        #endregion

    } // enum EllemexApplicationId

    #endregion

} // namespace Ellemex.License
