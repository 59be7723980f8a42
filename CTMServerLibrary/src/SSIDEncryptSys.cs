
/*
 * Byte-sized codes for a wireless network's security setting. Codes 1 to 5 form a short set, and
 * codes 6 to 49 form an extended set. Because the type is a byte, any new code must stay at or
 * below 255.
 */
namespace Dordario.CTM.Server.Context
{
    public enum SSIDEncryptSys : byte
    {
        Open = 1,
        PSK = 2,
        EAP_PEAP = 3,
        EAP_TLS = 4,
        Unspecified = 5,

        /// <summary>
        /// From 6 upward, each code joins a cipher prefix to an authentication suffix. The ten
        /// suffixes in 7–16 repeat in the same order under AES (20–29), TKIP (30–39) and TKIP_AES
        /// (40–49).
        /// </summary>
        Share = 6,
        FAST_MSCHAPv2 = 7,
        FAST_GTC = 8,
        LEAP = 9,
        PEAPv0_MSCHAPv2 = 10,
        PEAPv1_MSCHAPv2 = 11,
        PEAPv1_GTC = 12,
        TLS = 13,
        TTLS_MD5 = 14,
        TTLS_MSCHAPv2 = 15,
        TTLS_GTC = 16,
        /// <summary>
        /// The three PSK forms sit between the plain and AES blocks, which fixes the offsets
        /// between blocks: AES adds 13, TKIP adds 23 and TKIP_AES adds 33. For example,
        /// FAST_MSCHAPv2 is 7, and AES_FAST_MSCHAPv2 is 7 + 13 = 20.
        /// </summary>
        AES_PSK = 17,
        TKIP_PSK = 18,
        TKIP_AES_PSK = 19,
        AES_FAST_MSCHAPv2 = 20,
        AES_FAST_GTC = 21,
        AES_LEAP = 22,
        AES_PEAPv0_MSCHAPv2 = 23,
        AES_PEAPv1_MSCHAPv2 = 24,
        AES_PEAPv1_GTC = 25,
        AES_TLS = 26,
        AES_TTLS_MD5 = 27,
        AES_TTLS_MSCHAPv2 = 28,
        AES_TTLS_GTC = 29,
        TKIP_FAST_MSCHAPv2 = 30,
        TKIP_FAST_GTC = 31,
        TKIP_LEAP = 32,
        TKIP_PEAPv0_MSCHAPv2 = 33,
        TKIP_PEAPv1_MSCHAPv2 = 34,
        TKIP_PEAPv1_GTC = 35,
        TKIP_TLS = 36,
        TKIP_TTLS_MD5 = 37,
        TKIP_TTLS_MSCHAPv2 = 38,
        TKIP_TTLS_GTC = 39,
        TKIP_AES_FAST_MSCHAPv2 = 40,
        TKIP_AES_FAST_GTC = 41,
        TKIP_AES_LEAP = 42,
        TKIP_AES_PEAPv0_MSCHAPv2 = 43,
        TKIP_AES_PEAPv1_MSCHAPv2 = 44,
        TKIP_AES_PEAPv1_GTC = 45,
        TKIP_AES_TLS = 46,
        TKIP_AES_TTLS_MD5 = 47,
        TKIP_AES_TTLS_MSCHAPv2 = 48,
        TKIP_AES_TTLS_GTC = 49,
    }
}
