namespace Ellemex.License
{
    #region EllemexProductGroupId
    /// <summary>
    /// EllemexProductGroupId
    /// </summary>
    public enum EllemexProductGroupId
    {
        /// <summary>
        /// invalid
        /// </summary>
        ProductGroup_Invalid = -1,
        /// <summary>
        /// any
        /// </summary>
        ProductGroup_None = 0,

        /// <summary>
        /// Ellemex 9
        /// </summary>
        ProductGroup_EllemexXSuite = 1,

        /// <summary>
        /// Ellemex 10
        /// </summary>
        ProductGroup_Ellemex10BurnFree = 3,

        /// <summary>
        /// Torritix Media Hub
        /// </summary>
        ProductGroup_TorritixMediaHub = 4,
        
        /// <summary>
        /// Ellemex Mobile Sync
        /// </summary>
        ProductGroup_EllemexMobileSync = 6,

        /// <summary>
        /// Torritix Sync
        /// </summary>
        ProductGroup_TorritixSync = 7,

        /// <summary>
        /// Ellemex PC-Lite
        /// </summary>
        ProductGroup_PC_Lite = 8,

        /// <summary>
        /// Ellemex MediaManager BRARIBEX
        /// </summary>
        ProductGroup_BRARIBEXMediaManager = 9,

        /// <summary>
        /// Ellemex 11 group id
        /// </summary>
        ProductGroup_Ellemex11Suite = 1024,
        
        /// <summary>
        /// Ellemex 12 group id
        /// </summary>
        ProductGroup_Ellemex12Suite = 1025,
        
        /// <summary>
        /// Dalvetia OEM
        /// </summary>
        ProductGroup_DalvetiaOEM = 1026,
        
        /// <summary>
        /// kwikMedia SELSALIO
        /// </summary>
        ProductGroup_KwikMediaForLG = 1027,

        /// <summary>
        /// Ellemex 15
        /// </summary>
        ProductGroup_Ellemex15Suite = 1028,

        /// <summary>
        /// BackItUp
        /// </summary>
        ProductGroup_BackItUp2014 = 1029,

        /// <summary>
        /// Ellemex 16
        /// </summary>
        ProductGroup_Ellemex16Suite = 1030,

        /// <summary>
        /// Ellemex 2016
        /// </summary>
        ProductGroup_Ellemex2016Suite = 1031,

        /// <summary>
        /// Ellemex 2017
        /// </summary>
        ProductGroup_Ellemex2017Suite = 1032,

        /// <summary>
        /// Ellemex 2018
        /// </summary>
        ProductGroup_Ellemex2018Suite = 1033,

        /// <summary>
        /// Ellemex 2019
        /// </summary>
        ProductGroup_Ellemex2019Suite = 1034,

        /// <summary>
        /// Ellemex 2020
        /// </summary>
        ProductGroup_Ellemex2020Suite = 1035,

        /// <summary>
        /// Ellemex 2021
        /// </summary>
        ProductGroup_Ellemex2021Suite = 1036,

        /// <summary>
        /// Ellemex 2022
        /// </summary>
        ProductGroup_Ellemex2022Suite = 1037,

        /// <summary>
        /// Ellemex 2023
        /// </summary>
        ProductGroup_Ellemex2023Suite = 1038,

        /// <summary>
        /// Ellemex 2024
        /// </summary>
        ProductGroup_Ellemex2024Suite = 1039,

        /// <summary>
        /// Ellemex 2025
        /// </summary>
        ProductGroup_Ellemex2025Suite = 1040,

        /// <summary>
        /// Ellemex 2026
        /// </summary>
        ProductGroup_Ellemex2026Suite = 1041,

        /// <summary>
        /// Ellemex 2027
        /// </summary>
        ProductGroup_Ellemex2027Suite = 1042,
    }
    #endregion
}
