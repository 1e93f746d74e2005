/*
 * Declares two integer-backed profile enums whose alias and offset members resolve to constants at
 * compile time.
 */
using System;
namespace Ellemex.License {
        /// <summary>
        /// Max and Min share values with HD and Disabled, so ToString on 2 or 0 may return either
        /// name.
        /// </summary>
        public enum EnumNCS_TranscodingProfile {
            NCS_TranscodingProfile_Max      = NCS_TranscodingProfile_HD,
            NCS_TranscodingProfile_HD       = 2,
            NCS_TranscodingProfile_Standard = 1,
            NCS_TranscodingProfile_Disabled = 0,
            NCS_TranscodingProfile_Min      = NCS_TranscodingProfile_Disabled,
            NCS_TranscodingProfile_Undef    = -1,
        }
        
        public enum ND_Profile {
            ND_Profile_Maximum      = Int32.MaxValue,
            /// <summary>
            /// Each AVC member is its base plus 0x5a, e.g. HDTV 50 + 90 = 140 and Mobile 10 + 90 =
            /// 100, keeping AVC values 100 to 140 apart from bases 10 to 50.
            /// </summary>
            ND_Profile_AVC_HDTV     = ( ND_Profile_HDTV     ) + 0x5a,
            ND_Profile_AVC_Cinema   = ( ND_Profile_Cinema   ) + 0x5a,
            ND_Profile_AVC_Standard = ( ND_Profile_Standard ) + 0x5a,
            ND_Profile_AVC_Portable = ( ND_Profile_Portable ) + 0x5a,
            ND_Profile_AVC_Mobile   = ( ND_Profile_Mobile   ) + 0x5a,
            ND_Profile_HDTV         = 0x32,
            ND_Profile_Cinema       = 0x28,
            ND_Profile_Standard     = 0x1e,
            ND_Profile_Portable     = 0x14,
            ND_Profile_Mobile       = 0x0a,
            ND_Profile_None         = 0,
        }
}
