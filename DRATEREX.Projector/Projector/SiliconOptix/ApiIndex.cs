namespace DRATEREX.Projector.SiliconOptix {




    /// <summary>
    /// Each value is the numeric command code the processor expects, so a member can be renamed
    /// freely but its number must not change. The ushort base caps codes at 65535; the largest here
    /// is 9999. Several names share one number. Enum.GetName and ToString then return only one of
    /// those names, and a switch cannot list two members with the same value as separate cases.
    /// </summary>
    public enum ApiIndex:ushort {



        /// <summary>
        /// The processor-enumeration codes sit at 814 to 816, apart from the board-identity block
        /// that follows.
        /// </summary>
        GetProcessors = 814,              // 0x32E
        byProcessorCountRead = 815,           // 0x32F
        byProcessorInfoRead = 816,            // 0x330

        /// <summary>
        /// Board name and serial number come in set/get pairs, with each get one above its set
        /// (62/63, 64/65).
        /// </summary>
        bySetBoardName = 62,             // 0x3E
        byGetBoardName = 63,             // 0x3F
        bySetBoardSerialNum = 64,             // 0x40
        byGetBoardSerialNum = 65,             // 0x41

        /// <summary>
        /// No set code appears for firmware version, only the get, unlike the hardware-version pair
        /// after it.
        /// </summary>
        byGetFirmwareVersion = 79,             // 0x4F
        bySetHardwareVersion = 80,             // 0x50
        byGetHardwareVersion = 81,             // 0x51

        bySetUARTSetting = 82,             // 0x52
        byGetUARTSetting = 83,             // 0x53
        /// <summary>
        /// These reuse 82 and 83 from the entries above, so both names send the same command and
        /// cannot both be case labels in one switch.
        /// </summary>
        bySetUARTSetting2 = 82,             // 0x52
        byGetUARTSetting2 = 83,             // 0x53

        bySetUSBVendorID = 117,            // 0x75
        byGetUSBVendorID = 118,            // 0x76
        bySetUSBProductID = 119,            // 0x77
        byGetUSBProductID = 120,            // 0x78
        /// <summary>
        /// MAC address and the codes that follow are numbered below the USB IDs above, so member
        /// order here does not match numeric order.
        /// </summary>
        bySetMacAddress = 58,             // 0x3A
        byGetMacAddress = 59,             // 0x3B
        bySetEMLSrvIP = 60,             // 0x3C
        byGetEMLSrvIP = 61,             // 0x3D

        /// <summary>
        /// The DHCP and host-domain getters (84, 85) are numbered far from their setters (115, 116)
        /// further down.
        /// </summary>
        byGetDHCPStatus = 84,             // 0x54    
        byGetHostDomain = 85,             // 0x55    
        bySetStaticIPAddr = 111,            // 0x6F
        byGetStaticIPAddr = 112,            // 0x70
        bySetSubnetMask = 113,            // 0x71
        byGetSubnetMask = 114,            // 0x72
        bySetDHCPStatus = 115,            // 0x73
        bySetHostDomain = 116,            // 0x74

        /// <summary>
        /// The register-access codes run from 1000 to 1005. Reads are 1000–1002 and writes
        /// 1003–1005, in 8, 16 and 32 bit order.
        /// </summary>
        Read8BitRegisters = 1000,             // Bei BitStreamXferClass
        Read16BitRegisters = 1001,             // Bei BitStreamXferClass
        Read32BitRegisters = 1002,             // Bei BitStreamXferClass
        Write8BitRegisters = 1003,             // Bei BitStreamXferClass
        Write16BitRegisters = 1004,             // Bei BitStreamXferClass
        Write32BitRegisters = 1005,             // Bei BitStreamXferClass

        /// <summary>
        /// The build and save pair for drive info is 27/28, separate from the drive-count and
        /// drive-info reads at 6/7.
        /// </summary>
        FSPDriveInfoStBuild = 27,             // 0x1B  ---- läst kein build mehr zu
        FSPDriveInfoStSave = 28,             // 0x1C

        /// <summary>
        /// Codes 6–9 cover drive and section enumeration, so the file-system reads start near zero.
        /// </summary>
        FSPDriveCntRd = 6,              // 0x06
        FSPDriveInfoRd = 7,              // 0x07  FileSystemProtocol.h
        FSPDriveType = 50,             // 0x32

        FSPDriveSectionCntRd = 8,              // 0x08 FileSystemProtocolV2.h 
        FSPDriveSectionInfoRd2 = 9,              // 0x09 

        FSPDriveRm = 10,             // 0x0A
        FSPDriveFormat = 11,             // 0x0B
        FSPDriveAdd = 22,             // 0x16

        FSPMemMapDriveSectionAdd = 23,             // 0x17
        FSPNonmMapDriveSectionAdd = 24,             // 0x18

        FSPMemMapDriveSectionRm = 25,             // 0x19
        FSPNonmMapDriveSectionRm = 26,             // 0x1A
        FSPDriveSize = 29,             // 0x1D
        FSPDriveFreeSize = 30,             // 0x1E

        /// <summary>
        /// The drive write is the drive read plus 1000 (31 and 1031). The same offset recurs for
        /// physical-address, chip, directory-list and file writes.
        /// </summary>
        FSPDriveRead = 31,             // 0x1F
        FSPDriveWrite = 1031,             // 0x407 1031

        /// <summary>
        /// As with drive read/write, the write here is the read plus 1000 (21 and 1021).
        /// </summary>
        FSPPhyAddrRead = 21,             // 0x15
        FSPPhyAddrWrite = 1021,             // 0x3FD

        FSPItemMove = 37,             // 0x25

        FSPItemHdrRd = 38,             // 0x26
        FSPItemChangeName = 39,             // 0x27
        FSPItemChangeInfo = 40,             // 0x28
        FSPItemChangeHdr = 41,             // 0x29

        FSPDirMake = 12,             // 0x0C
        FSPDirDelete = 35,             // 0x23

        FSPDirCntRd = 13,             // 0x0D
        FSPDirListRd = 14,             // 0x0E
        /// <summary>
        /// FSPDirListRd2 is FSPDirListRd plus 1000 (14 and 1014), following the same offset as the
        /// write commands.
        /// </summary>
        FSPDirListRd2 = 1014,             // 0x3F6

        FSPFileCopy = 15,             // 0x0F
        FSPFileDelete = 36,             // 0x24
        FSPFileCreat = 43,             // 0x2B
        FSPFileOpen = 42,             // 0x2A
        FSPFileClose = 44,             // 0x2C
        FSPFileRead = 45,             // 0x2D
        /// <summary>
        /// The file write is the file read plus 1000 (45 and 1045).
        /// </summary>
        FSPFileWrite = 1045,             // 0x415

        FSPDelCntRd = 32,             // 0x20
        FSPDelListRd = 33,             // 0x21

        FSPUnDelItem = 34,             // 0x22

        FSPChipInfoStBuild = 17,             // 0x11  1 detai
        FSPChipInfoStSave = 18,             // 0x12  
        /// <summary>
        /// Code 0 is a real command here, so a zero-initialised ApiIndex equals FSPChipCntRd rather
        /// than meaning "none".
        /// </summary>
        FSPChipCntRd = 0,              // 0x00  console.consoleClass.CmdConsoleProc
        FSPChipInfoRd2 = 1,              // 0x01

        FSPChipAdd = 5,              // 0x05
        FSPChipRm = 16,             // 0x10

        FSPChipSizeRdByID = 46,             // 0x2E
        FSPMemMapChipRead = 19,             // 0x13
        /// <summary>
        /// The memory-mapped and non-mapped chip writes are their reads plus 1000 (19/1019 and
        /// 20/1020).
        /// </summary>
        FSPMemMapChipWrite = 1019,             // 0x3FB
        FSPNonmMapChipRead = 20,             // 0x14
        FSPNonmMapChipWrite = 1020,             // 0x3FC

        FSPChipDriverCntRd = 3,              // 0x03
        FSPChipDriverInfoRd2 = 4,              // 0x04



        /// <summary>
        /// This has the same value, 476, as byOsdPixelClockSet in the CVD block below. The rotation
        /// and pin-barrel get/range/save codes then continue at 840 onward.
        /// </summary>
        byOsdPinBarrelSet = 476,            // 0x1DC  
        byOsdPinBarrelGet = 840,            // 0x348
        byOsdPinBarrelGetRange = 841,            // 0x349
        byOsdPinBarrelSave = 842,            // 0x34A
        byOsdRotationAngleSet = 843,            // 0x34B
        byOsdRotationAngleGet = 844,            // 0x34C
        byOsdRotationAngleGetRange = 845,            // 0x34D
        byOsdRotationAngleSave = 846,            // 0x34E


        /// <summary>
        /// RAM-drive create and remove are 66/67, numbered among the buffer-manager codes rather
        /// than with the other file-system entries.
        /// </summary>
        FSPCreateRamDrive = 66,             // 0x42
        FSPRemoveRamDrive = 67,             // 0x43

        PBuffMngHalt = 68,             // 0x44
        PBuffMngRestart = 69,             // 0x45

        PBuffMngStatus = 70,             // 0x46
        PBuffMngBuffCapt = 71,             // 0x47
        PBuffMngBuffInject = 72,             // 0x48

        PBuffMngLockVip = 73,             // 0x49
        PBuffMngUnLockVip = 74,             // 0x4A

        /// <summary>
        /// Vout lock and unlock jump to 1110/1111, away from the Vip pair at 73/74.
        /// </summary>
        PBuffMngLockVout = 1110,            // 0x456
        PBuffMngUnLockVout = 1111,            // 0x457
        PBuffMngFlushNextTVPOutputToVout = 1112,            // 0x458

        /// <summary>
        /// The brightness set is not here: byOsdBrightnessSet is 104, further down, so this group
        /// has only save and get.
        /// </summary>
        byOsdBrightnessSave = 122,            // 0x7A
        byOsdBrightnessGet = 123,            // 0x7B

        byOsdContrastSet = 124,            // 0x7C
        byOsdContrastSave = 125,            // 0x7D
        byOsdContrastGet = 126,            // 0x7E

        byOsdColorSet = 127,            // 0x7F
        byOsdColorSave = 128,            // 0x80
        byOsdColorGet = 129,            // 0x81

        byOsdSharpnessSet = 130,            // 0x82
        byOsdSharpnessSave = 131,            // 0x83
        byOsdSharpnessGet = 132,            // 0x84

        byOsdDetailSet = 133,            // 0x85
        byOsdDetailSave = 134,            // 0x86
        byOsdDetailGet = 135,            // 0x87

        byOsdProjectionSet = 136,            // 0x88
        /// <summary>
        /// Select and GetRange for projection are 1138 and 1137, outside the 136–138 set/save/get
        /// run.
        /// </summary>
        byOsdProjectionSelect = 1138,            // 0x472
        byOsdProjectionSave = 137,            // 0x89
        byOsdProjectionGet = 138,            // 0x8A
        byOsdProjectionGetRange = 1137,            // 0x471

        byOsdUserMapSet = 139,            // 0x8B
        byOsdUserMapSave = 140,            // 0x8C
        byOsdUserMapGet = 141,            // 0x8D

        /// <summary>
        /// The user-map name codes are the user-map codes plus 1000 (139–141 becoming 1139–1141).
        /// </summary>
        byOsdUserMapNameSet = 1139,            // 0x473
        byOsdUserMapNameSave = 1140,            // 0x474
        byOsdUserMapNameGet = 1141,            // 0x475

        byOsdBceSet = 142,            // 0x8E
        byOsdBceSave = 143,            // 0x8F
        byOsdBceGet = 144,            // 0x90

        byOsdBceValSet = 145,            // 0x91
        byOsdBceValSave = 146,            // 0x92
        byOsdBceValGet = 147,            // 0x93

        byOsdBlackLevelSet = 148,            // 0x94
        byOsdBlackLevelSave = 149,            // 0x95
        byOsdBlackLevelGet = 150,            // 0x96

        byOsdHueSet = 151,            // 0x97
        byOsdHueSave = 152,            // 0x98
        byOsdHueGet = 153,            // 0x99

        byOsdTintSet = 154,            // 0x9A
        byOsdTintSave = 155,            // 0x9B
        byOsdTintGet = 156,            // 0x9C

        byOsdClockSet = 157,            // 0x9D
        byOsdClockSave = 158,            // 0x9E
        byOsdClockGet = 159,            // 0x9F
        /// <summary>
        /// Clock and phase each add a fourth code, GetValue, after the usual set/save/get.
        /// </summary>
        byOsdClockGetValue = 160,            // 0xA0

        byOsdPhaseSet = 161,            // 0xA1
        byOsdPhaseSave = 162,            // 0xA2
        byOsdPhaseGet = 163,            // 0xA3
        byOsdPhaseGetValue = 164,            // 0xA4

        byOsdPipBrightnessSet = 165,            // 0xA5
        byOsdPipBrightnessSave = 166,            // 0xA6
        byOsdPipBrightnessGet = 167,            // 0xA7

        byOsdPipContrastSet = 168,            // 0xA8
        byOsdPipContrastSave = 169,            // 0xA9
        byOsdPipContrastGet = 170,            // 0xAA

        byOsdPipColorSet = 171,            // 0xAB
        byOsdPipColorSave = 172,            // 0xAC
        byOsdPipColorGet = 173,            // 0xAD

        byOsdPipSharpnessSet = 174,            // 0xAE
        byOsdPipSharpnessSave = 175,            // 0xAF
        byOsdPipSharpnessGet = 176,            // 0xB0

        byOsdPipBlackLevelSet = 177,            // 0xB1
        byOsdPipBlackLevelSave = 178,            // 0xB2
        byOsdPipBlackLevelGet = 179,            // 0xB3

        byOsdPipHueSet = 180,            // 0xB4
        byOsdPipHueSave = 181,            // 0xB5
        byOsdPipHueGet = 182,            // 0xB6

        byOsdPipTintSet = 183,            // 0xB7
        byOsdPipTintSave = 184,            // 0xB8
        byOsdPipTintGet = 185,            // 0xB9

        byOsdAspectRatioSet = 186,            // 0xBA
        byOsdAspectRatioSave = 187,            // 0xBB
        byOsdAspectRatioGet = 188,            // 0xBC

        /// <summary>
        /// Default and swap have only a set code, with no save or get.
        /// </summary>
        byOsdMasterDefaultSet = 189,            // 0xBD
        byOsdMasterSwapSet = 190,            // 0xBE

        byOsdMasterModeSet = 191,            // 0xBF
        byOsdMasterModeSave = 192,            // 0xC0
        byOsdMasterModeGet = 193,            // 0xC1

        byOsdMasterAdjSet = 194,            // 0xC2
        byOsdMasterAdjSave = 195,            // 0xC3
        byOsdMasterAdjGet = 196,            // 0xC4

        byOsdMasterVideopathSet = 197,            // 0xC5
        byOsdMasterVideopathSave = 198,            // 0xC6
        byOsdMasterVideopathGet = 199,            // 0xC7

        byOsdDeIntModeSet = 200,            // 0xC8
        byOsdDeIntModeSave = 201,            // 0xC9
        byOsdDeIntModeGet = 202,            // 0xCA

        byOsdDeIntMASet = 203,            // 0xCB
        byOsdDeIntMASave = 204,            // 0xCC
        byOsdDeIntMAGet = 205,            // 0xCD

        byOsdDeIntHWDISet = 206,            // 0xCE
        byOsdDeIntHWDISave = 207,            // 0xCF
        byOsdDeIntHWDIGet = 208,            // 0xD0

        byOsdChromaFiltersSet = 209,            // 0xD1
        byOsdChromaFiltersSave = 210,           // 0xD2
        byOsdChromaFiltersGet = 211,            // 0xD3

        byOsdFilmModeSet = 212,            // 0xD4
        byOsdFilmModeSave = 213,            // 0xD5
        byOsdFilmModeGet = 214,            // 0xD6

        byOsdFilmModeDCSet = 215,            // 0xD7
        byOsdFilmModeDCSave = 216,            // 0xD8
        byOsdFilmModeDCGet = 217,            // 0xD9

        byOsdFilmModeDCForce22Set = 218,            // 0xDA
        byOsdFilmModeDCForce22Save = 219,            // 0xDB
        byOsdFilmModeDCForce22Get = 220,            // 0xDC
                                                    
        byOsdFilmModeSTSet = 221,            // 0xDD
        byOsdFilmModeSTSave = 222,            // 0xDE
        byOsdFilmModeSTGet = 223,            // 0xDF

        byOsdEnhTVPEnableSet = 224,            // 0xE0
        byOsdEnhTVPEnableSave = 225,            // 0xE1
        byOsdEnhTVPEnableGet = 226,            // 0xE2

        byOsdEnhTVPSet = 227,            // 0xE3
        byOsdEnhTVPSave = 228,            // 0xE4
        byOsdEnhTVPGet = 229,            // 0xE5

        byOsdEnhWarpEnableSet = 230,            // 0xE6
        byOsdEnhWarpEnableSave = 231,            // 0xE7
        byOsdEnhWarpEnableGet = 232,            // 0xE8

        byOsdEnhWarpSet = 233,            // 0xE9
        byOsdEnhWarpSave = 234,            // 0xEA
        byOsdEnhWarpGet = 235,            // 0xEB

        byOsdTRNREnableSet = 236,            // 0xEC
        byOsdTRNREnableSave = 237,            // 0xED
        byOsdTRNREnableGet = 238,            // 0xEE

        byOsdTRNRSet = 239,            // 0xEF
        byOsdTRNRSave = 240,            // 0xF0
        byOsdTRNRGet = 241,            // 0xF1

        byOsdTRNRSplitSet = 242,            // 0xF2
        byOsdTRNRSplitSave = 243,            // 0xF3
        byOsdTRNRSplitGet = 244,            // 0xF4

        byOsdTRNROverlaySet = 245,            // 0xF5
        byOsdTRNROverlaySave = 246,            // 0xF6
        byOsdTRNROverlayGet = 247,            // 0xF7

        byOsdCNREnableSet = 248,            // 0xF8
        byOsdCNREnableSave = 249,            // 0xF9
        byOsdCNREnableGet = 250,            // 0xFA

        byOsdCNRSet = 251,            // 0xFB
        byOsdCNRSave = 252,            // 0xFC
        byOsdCNRGet = 253,            // 0xFD

        /// <summary>
        /// From here the codes pass 255, so the full ushort width is needed. One byte would wrap
        /// 256 back to 0, which is FSPChipCntRd.
        /// </summary>
        byOsdOverscanStatusSet = 254,            // 0xFE
        byOsdOverscanStatusSave = 255,            // 0xFF
        byOsdOverscanStatusGet = 256,            // 0x100

        byOsdOverscanLeftSet = 257,            // 0x101
        byOsdOverscanLeftSave = 258,            // 0x102
        byOsdOverscanLeftGet = 259,            // 0x103

        byOsdOverscanRightSet = 260,            // 0x104
        byOsdOverscanRightSave = 261,            // 0x105
        byOsdOverscanRightGet = 262,            // 0x106

        byOsdOverscanTopSet = 263,            // 0x107
        byOsdOverscanTopSave = 264,            // 0x108
        byOsdOverscanTopGet = 265,            // 0x109

        byOsdOverscanBottomSet = 266,            // 0x10A
        byOsdOverscanBottomSave = 267,            // 0x10B
        byOsdOverscanBottomGet = 268,            // 0x10C

        /// <summary>
        /// Alpha blending has set and get only, with no save.
        /// </summary>
        byOsdAlphaBlendingStatusSet = 269,            // 0x10D
        byOsdAlphaBlendingStatusGet = 270,            // 0x10E

        byOsdAlphaBlendingSpeedSet = 271,            // 0x10F
        byOsdAlphaBlendingSpeedGet = 272,            // 0x110

        /// <summary>
        /// The "Avail" getters report which menu items are available. They run in one block from
        /// 273 to 314.
        /// </summary>
        byOsdAvailMasterModeGet = 273,            // 0x111
        byOsdAvailMasterModeTVPGet = 274,            // 0x112
        byOsdAvailMasterModeBypassGet = 275,            // 0x113
        byOsdAvailMasterModeLowLGet = 276,            // 0x114
        byOsdAvailMasterModePIPGet = 277,            // 0x115
        byOsdAvailMasterModePAPGet = 278,            // 0x116
        byOsdAvailMasterModePOPGet = 279,            // 0x117
        byOsdAvailMasterModePOP4Get = 280,            // 0x118

        byOsdAvailMasterVideopathGet = 281,            // 0x119
        byOsdAvailMasterVideopathTTGet = 282,            // 0x11A
        byOsdAvailMasterVideopathTBGet = 283,            // 0x11B
        byOsdAvailMasterVideopathBBGet = 284,           // 0x11C

        byOsdAvailMasterSwapGet = 285,            // 0x11D
        byOsdAvailMasterAdjustPipRightGet = 286,            // 0x11E

        byOsdAvailDeintModeGet = 287,            // 0x11F
        byOsdAvailDeintModeAutoGet = 288,            // 0x120
        byOsdAvailDeintModeWeaveGet = 289,            // 0x121
        byOsdAvailDeintModeVTGet = 290,            // 0x122
        byOsdAvailDeintModeVIGet = 291,            // 0x123
        byOsdAvailDeintModeDIGet = 292,            // 0x124
                                                                
        byOsdAvailDeintMAGet = 293,            // 0x125
        byOsdAvailDeintHWDIGet = 294,            // 0x126


        byOsdAvailChromaFiltersGet = 295,            // 0x127
        byOsdAvailChromaFiltersCCSGet = 296,           // 0x128
        byOsdAvailChromaFiltersCUEGet = 297,           // 0x129
        byOsdAvailChromaFiltersICPGet = 298,           // 0x12A

        byOsdAvailFilmModeSTGet = 299,            // 0x12B
        byOsdAvailFilmModeItemGet = 300,           // 0x12C
        byOsdAvailFilmModeItemAutoGet = 301,           // 0x12D
        byOsdAvailFilmModeItemVideoGet = 302,           // 0x12E
        byOsdAvailFilmModeItemFilmGet = 303,           // 0x12F

        byOsdAvailEnhancementGet = 304,            // 0x130
        byOsdAvailEnhancementTVPGet = 305,            // 0x131
        byOsdAvailEnhancementWarpGet = 306,            // 0x132
        byOsdAvailEnhancementBCEGet = 307,            // 0x133

        byOsdAvailNoiseReductionGet = 308,            // 0x134
        byOsdAvailNoiseReductionTRNRGet = 309,            // 0x135
        byOsdAvailNoiseReductionCNRGet = 310,            // 0x136
        byOsdAvailNoiseReductionSplitGet = 311,            // 0x137
        byOsdAvailNoiseReductionOverlayGet = 312,            // 0x138

        byOsdAvailOverscanGet = 313,            // 0x139

        byOsdAvailAlphaBlendingGet = 314,            // 0x13A

        byOsdPipOnOffSet = 315,            // 0x13B
        byOsdPipOnOffSave = 316,            // 0x13C
        byOsdPipOnOffGet = 317,            // 0x13D

        /// <summary>
        /// 318–323 are reused below by the byOsdPV6 input codes, so the main and PIP input-format
        /// names share their numbers.
        /// </summary>
        byOsdInputFormatSet = 318,            // 0x13E
        byOsdInputFormatSave = 319,            // 0x13F
        byOsdInputFormatGet = 320,            // 0x140

        byOsdPipInputFormatSet = 321,            // 0x141
        byOsdPipInputFormatSave = 322,            // 0x142
        byOsdPipInputFormatGet = 323,            // 0x143

        byOsdOutputFormatSet = 324,            // 0x144
        byOsdOutputFormatSave = 325,            // 0x145
        byOsdOutputFormatGet = 326,            // 0x146

        byOsdZoomSet = 327,            // 0x147
        byOsdZoomSave = 328,            // 0x148
        byOsdZoomGet = 329,            // 0x149

        /// <summary>
        /// Horizontal and vertical pan have only a set code each.
        /// </summary>
        byOsdHorizPanSet = 330,            // 0x14A

        byOsdVertPanSet = 331,            // 0x14B

        byOsdHKeystoneSet = 332,            // 0x14C
        byOsdHKeystoneSave = 333,            // 0x14D
        byOsdHKeystoneGet = 334,            // 0x14E
        byOsdHKeystoneGetRange = 335,           // 0x14F

        byOsdVKeystoneSet = 336,            // 0x150
        byOsdVKeystoneSave = 337,            // 0x151
        byOsdVKeystoneGet = 338,            // 0x152
        byOsdVKeystoneGetRange = 339,           // 0x153

        byOsdThrowratioSet = 340,            // 0x154
        byOsdThrowratioSave = 341,           // 0x155
        byOsdThrowratioGet = 342,            // 0x156

        byOsdGammaInSet = 343,            // 0x157
        byOsdGammaInSave = 344,            // 0x158
        byOsdGammaInGet = 345,            // 0x159

        byOsdGammaOutSet = 346,            // 0x15A
        byOsdGammaOutSave = 347,            // 0x15B
        byOsdGammaOutGet = 348,            // 0x15C

        byOsdColorTempSet = 349,            // 0x15D
        byOsdColorTempSave = 350,            // 0x15E
        byOsdColorTempGet = 351,            // 0x15F

        byOsdAvailBrightnessGet = 352,            // 0x160
        byOsdAvailContrastGet = 353,            // 0x161
        byOsdAvailSharpnessGet = 354,            // 0x162
        byOsdAvailBlackLevelGet = 355,            // 0x163
        byOsdAvailColorGet = 356,            // 0x164
        byOsdAvailHueGet = 357,            // 0x165

        byOsdAvailAdvancedSettingGet = 358,           // 0x166

        byOsdPipSizeSet = 359,            // 0x167
        byOsdPipSizeSave = 360,            // 0x168
        byOsdPipSizeGet = 361,            // 0x169

        byOsdMainHorizontalSet = 362,            // 0x16A
        byOsdMainHorizontalSave = 363,            // 0x16B
        byOsdMainHorizontalGet = 364,            // 0x16C

        byOsdMainVerticalSet = 365,            // 0x16D
        byOsdMainVerticalSave = 366,            // 0x16E
        byOsdMainVerticalGet = 367,            // 0x16F

        byOsdPipPosSet = 368,            // 0x170
        byOsdPipPosSave = 369,            // 0x171
        byOsdPipPosGet = 370,            // 0x172

        byOsdAudioSet = 371,            // 0x173
        byOsdAudioSave = 372,            // 0x174
        byOsdAudioGet = 373,            // 0x175

        byOsdAudioDelaySet = 374,            // 0x176
        byOsdAudioDelaySave = 375,            // 0x177
        byOsdAudioDelayGet = 376,            // 0x178

        byOsdSPDLoad = 377,            // 0x179
        byOsdSPDSave = 378,            // 0x17A

        byOsdAvailPipCmpn1Get = 379,            // 0x17B
        byOsdAvailPipVgaGet = 380,            // 0x17C
        byOsdAvailPipDviGet = 381,            // 0x17D
        byOsdAvailPipSV1Get = 382,            // 0x17E
        byOsdAvailPipSV2Get = 383,            // 0x17F
        byOsdAvailPipCmps1Get = 384,            // 0x180
        byOsdAvailPipCmps2Get = 385,            // 0x181
        byOsdAvailPipCmpn2Get = 386,            // 0x182
        byOsdAvailPipSdiGet = 387,            // 0x183
        byOsdAvailPipHdmiGet = 388,            // 0x184
        byOsdAvailPipEnableGet = 389,            // 0x185
        byOsdAvailPipSizeGet = 390,            // 0x186
        byOsdAvailPipBrightnessGet = 391,            // 0x187
        byOsdAvailPipContrastGet = 392,            // 0x188
        byOsdAvailPipSharpnessGet = 393,            // 0x189
        byOsdAvailPipColorGet = 394,            // 0x18A
        byOsdAvailPipHueGet = 395,            // 0x18B
        byOsdAvailPipBlackLvlGet = 396,            // 0x18C
        byOsdAvailPipAdvancedSettingGet = 397,            // 0x18D

        byOsdAvailAspectRatioStandardGet = 398,            // 0x18E
        byOsdAvailAspectRatioFullscreenGet = 399,            // 0x18F
        byOsdAvailAspectRatioCropGet = 400,            // 0x190
        byOsdAvailAspectRatioAnamorphicGet = 401,            // 0x191
        byOsdAvailAspectRatioVirtualWideGet = 402,            // 0x192

        byOsdAvailAdvMasterGet = 403,            // 0x193
        byOsdAvailAdvDeIntGet = 404,            // 0x194
        byOsdAvailAdvFilmModeGet = 405,            // 0x195
        byOsdAvailAdvEnhanGet = 406,            // 0x196
        byOsdAvailAdvNRGet = 407,            // 0x197
        byOsdAvailAdvWarpGet = 408,            // 0x198

        byOsdBackgroundColorSet = 409,            // 0x199
        byOsdBackgroundColorSave = 410,           // 0x19A
        byOsdBackgroundColorGet = 411,            // 0x19B

        byOsdAvailHandVKeystoneGet = 412,            // 0x19C
        byOsdAvailAutoAnyplaceGet = 413,            // 0x19D
        byOsdAvailVKeystoneGet = 414,            // 0x19E
        byOsdAvailProjectionGet = 415,            // 0x19F

        /// <summary>
        /// Auto keystone and auto-config are set-only triggers.
        /// </summary>
        byOsdAutoKeystoneSet = 416,            // 0x1A0
        byOsdAutoconfigSet = 417,            // 0x1A1

        byOsdAvailMainPictPosGet = 418,            // 0x1A2
        byOsdAvailPipPictPosGet = 419,            // 0x1A3
        byOsdAvailPicSettingGet = 420,            // 0x1A4
        byOsdAvailAspectRatioGet = 421,            // 0x1A5
        byOsdAvailPicPosGet = 422,            // 0x1A6
        byOsdAvailMagnifyGet = 423,            // 0x1A7
        byOsdAvailAutoSyncGet = 424,            // 0x1A8
        byOsdAvailSyncGet = 425,            // 0x1A9
        byOsdAvailPipInputMenuGet = 426,            // 0x1AA

        /// <summary>
        /// The info getters 427–441 are read-only, with no matching set or save.
        /// </summary>
        byOsdInfoInResolnGet = 427,            // 0x1AB
        byOsdInfoInHFreqGet = 428,            // 0x1AC
        byOsdInfoInVFreqGet = 429,            // 0x1AD
        byOsdInfoOutModeGet = 430,            // 0x1AE
        byOsdInfoOutResolnGet = 431,            // 0x1AF
        byOsdInfoOutHFreqGet = 432,            // 0x1B0
        byOsdInfoOutVFreqGet = 433,            // 0x1B1
        byOsdInfoSyncGet = 434,            // 0x1B2
        byOsdInfoLampHrGet = 435,            // 0x1B3
        byOsdInfoFirmRevGet = 436,            // 0x1B4
        byOsdInfoSerialNumGet = 437,            // 0x1B5
        byOsdInfoIpAddrGet = 438,            // 0x1B6
        byOsdInfoTempIndGet = 439,            // 0x1B7
        byOsdInfoFpgaRevGet = 440,            // 0x1B8
        byOsdInfoStandbyMicroRevGet = 441,            // 0x1B9

        /// <summary>
        /// The Dummy codes 442–444 are a normal set/save/get triple.
        /// </summary>
        byOsdDummySet = 442,            // 0x1BA
        byOsdDummySave = 443,            // 0x1BB
        byOsdDummyGet = 444,            // 0x1BC

        byOsdLanguageSet = 445,            // 0x1BD
        byOsdLanguageSave = 446,          // 0x1BE
        byOsdLanguageGet = 447,            // 0x1BF

        byOsdSizeSet = 448,            // 0x1C0

        byOsdWindowSizeSet = 449,            // 0x1C1

        byOsdWindowPositionSet = 450,            // 0x1C2

        /// <summary>
        /// Corner sets interleave X and Y per corner, 451 to 458. The matching gets are 734–741
        /// further down.
        /// </summary>
        byOsd4CornerX1Set = 451,            // 0x1C3
        byOsd4CornerY1Set = 452,            // 0x1C4
        byOsd4CornerX2Set = 453,            // 0x1C5
        byOsd4CornerY2Set = 454,            // 0x1C6
        byOsd4CornerX3Set = 455,            // 0x1C7
        byOsd4CornerY3Set = 456,            // 0x1C8
        byOsd4CornerX4Set = 457,            // 0x1C9
        byOsd4CornerY4Set = 458,            // 0x1CA

        byOsdWarpModeSet = 459,            // 0x1CB
        byOsdWarpModeSave = 460,            // 0x1CC
        byOsdWarpModeGet = 461,            // 0x1CD

        byOsdMenuPositionSet = 462,            // 0x1CE
        byOsdMenuPositionSave = 463,            // 0x1CF
        byOsdMenuPositionGet = 464,            // 0x1D0

        /// <summary>
        /// FRC aperture is set/get only. The two aspect-ratio Avail getters that follow, 480 and
        /// 481, are also used by byOsdAutoAdjustEnableGet and byOsdVideoFilterSet.
        /// </summary>
        byOsdFRCApertureSet = 478,            // 0x1DE
        byOsdFRCApertureGet = 479,            // 0x1DF
        byOsdAvailAspectRatioOneToOneGet = 480,            // 0x1E0
        byOsdAvailAspectRatioCinemaScopeGet = 481,            // 0x1E1
        // enhancemnet feature - P85 , set4
        byOsdNRStatusSet = 533,            // 0x215
        /// <summary>
        /// Everything from here through 746 keeps the set/save/get order of consecutive codes.
        /// </summary>
        byOsdNRStatusSave = 534,            // 0x216
        byOsdNRStatusGet = 535,            // 0x217

        byOsdHNREnableSet = 536,            // 0x218
        byOsdHNREnableSave = 537,            // 0x219
        byOsdHNREnableGet = 538,            // 0x21A   

        /// <summary>
        /// HNR set/save/get (539–541) shares its numbers with byOsdHQVNR below, and 539 is also
        /// byJOE4_VersionGet.
        /// </summary>
        byOsdHNRSet = 539,            // 0x21B
        byOsdHNRSave = 540,            // 0x21C
        byOsdHNRGet = 541,            // 0x21D

        byOsdColorAdjStatusSet = 542,            // 0x21E
        byOsdColorAdjStatusSave = 543,            // 0x21F
        byOsdColorAdjStatusGet = 544,            // 0x220

        byOsdColor1HueLowSet = 545,            // 0x221
        byOsdColor1HueLowSave = 546,            // 0x222
        byOsdColor1HueLowGet = 547,            // 0x223

        byOsdColor1HueHighSet = 548,            // 0x224
        byOsdColor1HueHighSave = 549,            // 0x225
        byOsdColor1HueHighGet = 550,            // 0x226

        byOsdColor1SatLowSet = 551,            // 0x227
        byOsdColor1SatLowSave = 552,            // 0x228
        byOsdColor1SatLowGet = 553,            // 0x229

        byOsdColor1SatHighSet = 554,            // 0x22A
        byOsdColor1SatHighSave = 555,            // 0x22B
        byOsdColor1SatHighGet = 556,            // 0x22C

        byOsdColor1SatSet = 557,            // 0x22D
        byOsdColor1SatSave = 558,            // 0x22E
        byOsdColor1SatGet = 559,            // 0x22F

        byOsdColor2HueLowSet = 560,            // 0x230
        byOsdColor2HueLowSave = 561,            // 0x231
        byOsdColor2HueLowGet = 562,            // 0x232

        byOsdColor2HueHighSet = 563,            // 0x233
        byOsdColor2HueHighSave = 564,            // 0x234
        byOsdColor2HueHighGet = 565,            // 0x235

        byOsdColor2SatLowSet = 566,            // 0x236
        byOsdColor2SatLowSave = 567,            // 0x237
        byOsdColor2SatLowGet = 568,            // 0x238

        byOsdColor2SatHighSet = 569,            // 0x239
        byOsdColor2SatHighSave = 570,            // 0x23A
        byOsdColor2SatHighGet = 571,            // 0x23B

        byOsdColor2SatSet = 572,            // 0x23C
        byOsdColor2SatSave = 573,            // 0x23D
        byOsdColor2SatGet = 574,            // 0x23E

        byOsdColor3HueLowSet = 575,            // 0x23F
        byOsdColor3HueLowSave = 576,            // 0x240
        byOsdColor3HueLowGet = 577,            // 0x241

        byOsdColor3HueHighSet = 578,            // 0x242
        byOsdColor3HueHighSave = 579,            // 0x243
        byOsdColor3HueHighGet = 580,            // 0x244

        byOsdColor3SatLowSet = 581,            // 0x245
        byOsdColor3SatLowSave = 582,            // 0x246
        byOsdColor3SatLowGet = 583,            // 0x247

        byOsdColor3SatHighSet = 584,            // 0x248
        byOsdColor3SatHighSave = 585,            // 0x249
        byOsdColor3SatHighGet = 586,            // 0x24A

        byOsdColor3SatSet = 587,            // 0x24B
        byOsdColor3SatSave = 588,            // 0x24C
        byOsdColor3SatGet = 589,            // 0x24D

        byOsdColor4HueLowSet = 590,            // 0x24E
        byOsdColor4HueLowSave = 591,            // 0x24F
        byOsdColor4HueLowGet = 592,            // 0x250

        byOsdColor4HueHighSet = 593,            // 0x251
        byOsdColor4HueHighSave = 594,            // 0x252
        byOsdColor4HueHighGet = 595,            // 0x253

        byOsdColor4SatLowSet = 596,            // 0x254
        byOsdColor4SatLowSave = 597,            // 0x255
        byOsdColor4SatLowGet = 598,            // 0x256

        byOsdColor4SatHighSet = 599,            // 0x257
        byOsdColor4SatHighSave = 600,            // 0x258
        byOsdColor4SatHighGet = 601,            // 0x259

        /// <summary>
        /// byOsdColor4SatHighSave (600) has the same value as u32NP_DMLoadSigSet further down.
        /// </summary>
        byOsdColor4SatSet = 602,            // 0x25A
        byOsdColor4SatSave = 603,            // 0x25B
        byOsdColor4SatGet = 604,            // 0x25C

        byOsdSTIStatusSet = 605,            // 0x25D
        byOsdSTIStatusSave = 606,            // 0x25E
        byOsdSTIStatusGet = 607,            // 0x25F

        byOsdSTILTISet = 608,            // 0x260
        byOsdSTILTISave = 609,            // 0x261
        byOsdSTILTIGet = 610,            // 0x262

        byOsdSTICTISet = 611,            // 0x263
        byOsdSTICTISave = 612,            // 0x264
        byOsdSTICTIGet = 613,            // 0x265

        byOsdAvailNoiseReductionStatusTRNRGet = 614,            // 0x266
        byOsdAvailNoiseReductionStatusTRNRHNRGet = 615,            // 0x267
        byOsdAvailNoiseReductionStatusTRNRCNRGet = 616,            // 0x268
        byOsdAvailNoiseReductionHNRGet = 617,            // 0x269
        byOsdAvailAdvColorAdjGet = 618,            // 0x26A
        byOsdAvailAdvSTIGet = 619,            // 0x26B

        byOsdNRBAREnableSet = 620,          // 0x26C
        byOsdNRBAREnableSave = 621,            // 0x26D
        byOsdNRBAREnableGet = 622,            // 0x26E

        byOsdSoftClipSet = 648,            // 0x288
        byOsdSoftClipSave = 649,            // 0x289
        byOsdSoftClipGet = 650,            // 0x28A

        byOsdCSCGainSet = 651,            // 0x28B
        byOsdCSCGainSave = 652,            // 0x28C
        byOsdCSCGainGet = 653,            // 0x28D

        byOsdCSCOffsetSet = 654,            // 0x28E
        byOsdCSCOffsetSave = 655,            // 0x28F
        byOsdCSCOffsetGet = 656,            // 0x290

        byOsdSTIEnableSet = 657,            // 0x291
        byOsdSTIEnableSave = 658,            // 0x292
        byOsdSTIEnableGet = 659,            // 0x293

        // OLD MCU
        byOsdOutputModeSet = 660,            // 0x294
        /// <summary>
        /// Output-mode set/save/get are 660–662. The related change, range and input-mode codes are
        /// scattered at 89, 849–854 and 2504.
        /// </summary>
        byOsdOutputModeSave = 661,            // 0x295
        byOsdOutputModeGet = 662,            // 0x296
        byChangeOutputMode = 89,             // 0x59
        byOsdOutputModeGetRange = 854,          // 0x356
        byOsdInputModeSet = 849,          // 0x351
        byOsdInputModeGet = 850,          // 0x352
        byOsdInputModeGetRange = 851,          // 0x353
        /// <summary>
        /// The input-mode save is 2504, far from its set/get/range at 849–851.
        /// </summary>
        byOsdInputModeSave = 2504,          // 0x9C8


        byLoadOSD = 532,          // 0x214
        /// <summary>
        /// The CSC parameter code takes the same name prefix style as the u32NP and u32ICP entries.
        /// </summary>
        u32SOID_CscSetParam = 465,          // 0x1D1

        byGetSigName = 466,          // 0x1D2
        APbyGetStaRawMsr = 467,          // 0x1D3
        APbyGetStaRawMsr2 = 468,          // 0x1D4
        byUpdateBootloader = 47,           // 0x2F
        byUpdateFirmware = 48,           // 0x30
        byGetLogCfg = 49,           // 0x31
        byTestSndParameter = 51,           // 0x33

        byGetWarpPath = 52,           // 0x34
        bySetWarpPath = 53,           // 0x35
        byGetSPDFactoryResetPathInSysCfg = 54,           // 0x36
        bySaveSPDFactoryResetPathInSysCfg = 55,           // 0x37
        bySPDGetDatabaseDescription = 57,           // 0x39

        byT2ReProgram = 75,           // 0x4B
        byLogMessage = 76,           // 0x4C
        byTuningParameterSelect = 77,           // 0x4D
        byTuningParameterSet = 78,           // 0x4E
        byReadTVPDatum = 86,           // 0x56
        byWriteTVPDatum = 87,           // 0x57
        /// <summary>
        /// The TVP memory-block update and shadow-memory codes sit at 2509/2510, next to the other
        /// 25xx codes rather than with the TVP datum pair.
        /// </summary>
        vUpdateTVPMemBlock = 2510,         // 0x9CE
        bySetTVPShawdowMemory = 2509,         // 0x9CD
        byChangeAspectRatio = 88,           // 0x58
        bySetCurrentTVPApp = 90,           // 0x5A
        T2Reset = 94,           // 0x5E
        byPing = 96,           // 0x60
        byICP_Open = 97,           // 0x61
        byICP_Close = 98,           // 0x62
        u32ICP_Peek = 99,           // 0x63
        u32ICP_Poke = 100,          // 0x64
        u32ICP_IntEventPoll = 101,          // 0x65
        byICP_FlushIntEvnt = 102,          // 0x66
        byJPEGtoBDF = 103,          // 0x67
        /// <summary>
        /// This is the brightness setter that pairs with byOsdBrightnessSave/Get at 122/123.
        /// </summary>
        byOsdBrightnessSet = 104,          // 0x68
        u32NP_DmGetCardID = 105,          // 0x69
        u32NP_DmSetSlotTerm = 106,          // 0x6A
        u32NP_DmGetSlot = 107,          // 0x6B
        u32NP_DmGetTermId = 108,          // 0x6C
        u32NP_Dm_SourceChg = 109,          // 0x6D
        byConfigFPGA_SlotChk = 110,          // 0x6E
        byProfileVideoBlocks = 471,          // 0x1D7
        /// <summary>
        /// 472–474 are also used by byOsdAutoAdjustEnableSet, byOsdSyncProcUpperSet and
        /// byOsdSyncProcLowerSet just below.
        /// </summary>
        vEnterSuspendMode = 472,          // 0x1D8
        bySetTWIDeviceAddress = 473,          // 0x1D9
        bySetEdidSdaPin = 474,          // 0x1DA
        // CVD control
        byOsdAutoAdjustEnableSet = 472,          // 0x1D8
        byOsdSyncProcUpperSet = 473,          // 0x1D9
        byOsdSyncProcLowerSet = 474,          // 0x1DA
        byOsdClampAdjSet = 475,          // 0x1DB
        byOsdPixelClockSet = 476,          // 0x1DC
        byOsdPixelPhaseSet = 477,          // 0x1DD
        byOsdVideoFilterSet = 481,          // 0x1E1
        byOsdSignalTypeSet = 487,          // 0x1E7
        byOsdVDDelayADJSet = 488,          // 0x1E8
        byOsdFIELDINVSet = 489,          // 0x1E9
        /// <summary>
        /// The CVD gets do not mirror the sets by a fixed offset. Auto adjust is 472 to 480, while
        /// the rest differ by 18.
        /// </summary>
        byOsdAutoAdjustEnableGet = 480,          // 0x1E0
        byOsdSyncProcUpperGet = 491,          // 0x1EB
        byOsdSyncProcLowerGet = 492,          // 0x1EC
        byOsdClampTimingGet = 493,          // 0x1ED
        byOsdPixelClockGet = 494,          // 0x1EE
        byOsdPixelPhaseGet = 495,          // 0x1EF
        byOsdVideoFilterGet = 499,          // 0x1F3
        byOsdSignalTypeGet = 505,          // 0x1F9
        byOsdVDDelayADJGet = 506,          // 0x1FA
        byOsdFIELDINVGet = 507,          // 0x1FB
        // color management control
        byOsdSetupLevelSet = 508,          // 0x1FC
        byOsdSetupLevelAdjSet = 509,          // 0x1FD
        byOsdSetupLevelSDISet = 510,          // 0x1FE
        byOsdSetupLevelGet = 511,          // 0x1FF
        byOsdColorMatrixSelSet = 512,          // 0x200
        byOsdColorMatrixSelGet = 513,          // 0x201
        byOsdSweetVisionAdjSet = 514,          // 0x202
        byOsdSweetVisionSpritEnableSet = 515,          // 0x203
        byOsdSweetVisionAdjGet = 516,          // 0x204
        byOsdSweetVisionSpritEnableGet = 517,          // 0x205
                                                       // hareware setting control
        byT2SetAspectRatio = 518,          // 0x206
        u32T2GetAspectRatio = 519,          // 0x207
        byT2SetAmplitude = 520,          // 0x208
        u32T2GetAmplitude = 521,          // 0x209
        byT2SetResolution = 522,          // 0x20A
        u32T2GetResolution = 523,          // 0x20B
        byT2SetScreenType = 524,          // 0x20C
        u32T2GetScreenType = 525,          // 0x20D
        byT2SetOvlSrcCrop = 526,          // 0x20E
        byOsdSyncTermSet = 527,          // 0x20F
        byOsdSyncTermGet = 528,          // 0x210
        /// <summary>
        /// This shares 539 with byOsdHNRSet and byOsdHQVNRSet, so sending it is the same as sending
        /// those.
        /// </summary>
        byJOE4_VersionGet = 539,          // 0x21B
        byOsdMainSourceSelect = 530,          // 0x212
        byGetPipStaRawMsr2 = 531,          // 0x213
        /// <summary>
        /// This shares 600 with byOsdColor4SatHighSave.
        /// </summary>
        u32NP_DMLoadSigSet = 600,          // 0x258

        /// <summary>
        /// The HQV NR triple is numerically identical to the HNR triple at 539–541.
        /// </summary>
        byOsdHQVNRSet = 539,          // 0x21B
        byOsdHQVNRSave = 540,          // 0x21C
        byOsdHQVNRGet = 541,          // 0x21D

        DcsGenerate = 623,          // 0x26F
        DcsLoadLcnr = 624,          // 0x270
        byBrightnessReset = 625,          // 0x271
        byContrastReset = 626,          // 0x272
        bySharpnessReset = 627,          // 0x273
        byDetailReset = 628,          // 0x274
        byGammaInReset = 629,          // 0x275
        byGammaOutReset = 630,          // 0x276
        byBlackLevelReset = 631,          // 0x277
        byColorTempReset = 632,          // 0x278
        byColorReset = 633,          // 0x279
        byHueReset = 634,          // 0x27A
        vElbeStandbyOnOff = 635,          // 0x27B
        APTestStorage = 640,          // 0x280
        bySetKey = 641,          // 0x281
        byControlTPG = 642,          // 0x282
        bySwitchOutputFormat = 643,          // 0x283
        API2CWrite = 644,          // 0x284
        API2CRead = 645,          // 0x285
        API2CDirectWrite = 646,          // 0x286
        API2CDirectRead = 647,          // 0x287

        bySetAVSwitch = 663,          // 0x297
        byTestD2Audio = 664,          // 0x298
        /// <summary>
        /// Test is 666, and the stack and trace codes that follow jump to 1100–1103.
        /// </summary>
        Test = 666,          // 0x29A
        StackStatus = 1100,         // 0x44C
        SetTraceFlags = 1101,         // 0x44D
        GetTraceFlags = 1102,         // 0x44E
        GetXDebugStatus = 1103,         // 0x44F
        /// <summary>
        /// The main-picture position range getters are 668/669. The PIP ones are much later, at
        /// 2520/2521.
        /// </summary>
        vOsdMouseEvent = 667,          // 0x29B
        byOsdHMainPicPosGetRange = 668,          // 0x29C
        byOsdVMainPicPosGetRange = 669,          // 0x29D

        byGetLCSKey = 690,          // 0x2B2
        bySetLCSKey = 691,          // 0x2B3
        byGetMAVPDatum = 692,          // 0x2B4
        bySetMAVPDatum = 693,          // 0x2B5
        bySetMAVPProfilingOn = 694,          // 0x2B6
        bySetMAVPProfilingOff = 695,          // 0x2B7

        byEnterPanZoomModeWithStateCheck = 696,          // 0x2B8
        byZoomWindowInOut = 697,          // 0x2B9
        byPanZoomedWindowLeft = 699,          // 0x2BB
        byPanZoomedWindowRight = 700,          // 0x2BC
        byPanZoomedWindowUp = 701,          // 0x2BD
        byPanZoomedWindowDown = 702,          // 0x2BE
        byPanToAPosition = 703,          // 0x2BF
        byGetPanZoomInfo = 704,          // 0x2C0
        byExitPanZoomModeWithStateCheck = 705,          // 0x2C1
        byOSDAvailPanZoom = 706,          // 0x2C2

        byOsdColorColorGet = 708,          // 0x2C4
        byOsdColorXHueSatGet = 709,          // 0x2C5
        byOsdColorXHueSatSet = 710,          // 0x2C6
        byOsdColorXHueSatSave = 711,          // 0x2C7
        byOsdColorXHueLimitsGet = 712,          // 0x2C8
        byOsdColorXHueLimitsSet = 713,          // 0x2C9
        byOsdColorXHueLimitsSave = 714,          // 0x2CA
        byOsdColorXSatLimitsGet = 715,          // 0x2CB
        byOsdColorXSatLimitsSet = 716,          // 0x2CC 
        byOsdColorXSatLimitsSave = 717,          // 0x2CD
        byOsdColorXSatLevelGet = 718,          // 0x2CE
        byOsdColorXSatLevelSet = 719,          // 0x2CF
        byOsdColorXSatLevelSave = 720,          // 0x2D0

        byOsdColorXAllParamGet = 721,          // 0x2D1
        byOsdColorXAllParamSet = 722,          // 0x2D2
        byOsdColorXAllParamSave = 723,          // 0x2D3

        byOsdACESet = 724,          // 0x2D4
        byOsdACESave = 725,          // 0x2D5
        byOsdACEGet = 726,          // 0x2D6
        byOsdRTCSet = 727,          // 0x2D7
        byOsdRTCSave = 728,          // 0x2D8
        byOsdRTCGet = 729,          // 0x2D9
        byElbeStreamingHalt = 730,          // 0x2DA
        byElbeStreamingResume = 731,          // 0x2DB
        ace_set_table = 732,          // 0x2DC
        /// <summary>
        /// These are the getters for the corner sets at 451–458, in the same X/Y order.
        /// </summary>
        byOsd4CornerX1Get = 734,          // 0x2DE
        byOsd4CornerY1Get = 735,          // 0x2DF
        byOsd4CornerX2Get = 736,          // 0x2E0
        byOsd4CornerY2Get = 737,          // 0x2E1
        byOsd4CornerX3Get = 738,          // 0x2E2
        byOsd4CornerY3Get = 739,          // 0x2E3
        byOsd4CornerX4Get = 740,          // 0x2E4
        byOsd4CornerY4Get = 741,          // 0x2E5
        byOsdTestPatternSet = 742,          // 0x2E6
        byOsdTestPatternSave = 743,          // 0x2E7

        byOSDTargetsJPEGCaptureFreeze = 744,          // 0x2E8
        byOSDTargetsJPEGCaptureUnFreeze = 745,          // 0x2E9
        byOSDTargetsJPEGCapture = 746,          // 0x2EA
        byJPEGDisplay = 801,          // 0x321
        byJPEGExit = 802,          // 0x322 

        /// <summary>
        /// The SetValue corner codes 780–787 are distinct from the plain corner sets at 451–458.
        /// Their GetValue partners are at 1629–1636.
        /// </summary>
        by4CornerX1SetValue = 780,          // 0x30C
        by4CornerY1SetValue = 781,          // 0x30D
        by4CornerX2SetValue = 782,          // 0x30E
        by4CornerY2SetValue = 783,          // 0x30F
        by4CornerX3SetValue = 784,          // 0x310
        by4CornerY3SetValue = 785,          // 0x311
        by4CornerX4SetValue = 786,          // 0x312
        by4CornerY4SetValue = 787,          // 0x313

        byOsdFactoryReset = 788,          // 0x314

        byFileReadGammaLutCustom = 789,          // 0x315
        //KCUK14 test pattern
        byOsdOverscanAllSet = 790,          // 0x316
        byOsdOverscanAllSave = 791,          // 0x317
        byOsdOverscanAllGet = 792,          // 0x318

        PBuffMngLockOvlin = 793,          // 0x319
        PBuffMngUnLockOvlin = 794,          // 0x31A

        byOSDSetZoomWindowSize = 796,          // 0x31C
        byOSDGetZoomWindowSize = 797,          // 0x31D
        byOSDGetMaxZoomFactor = 798,          // 0x31E
        byOSDSetZoomWindowPosition = 799,          // 0x31F
        byOSDGetZoomWindowPosition = 800,          // 0x320

        byOsdCloseCaptionSet = 803,          // 0x323
        byOsdCloseCaptionSave = 804,          // 0x324
        byOsdCloseCaptionGet = 805,          // 0x325
                                                      // Jpeg stuff

        byJPEGDirDisplay = 819,          // 0x333
        byJPEGPauseToggle = 820,          // 0x334
        byJPEGRestart = 821,          // 0x335

        bySetCNRLUT = 833,          // 0x341
        byGetCNRLUT = 834,          // 0x342
        bySetCNRLevel = 835,          // 0x343
        byGetCNRLevel = 836,          // 0x344

        byOsdStretchSplashSet = 837,          // 0x345
        byOsdStretchSplashSave = 838,          // 0x346
        byOsdStretchSplashGet = 839,          // 0x347

        byOsdUserMapNameGetRange = 848,          // 0x350
        /// <summary>
        /// This is 859 and carries no hex comment like its neighbours.
        /// </summary>
        PBuffMngBuffInfoRd = 859,

        /// <summary>
        /// ISF codes go get, set, save per item, unlike the set, save, get order used in most
        /// earlier groups.
        /// </summary>
        byISFLumaPeakGet = 747,          // 0x2EB
        byISFLumaPeakSet = 748,          // 0x2EC
        byISFLumaPeakSave = 749,          // 0x2ED
        byISFLumaBaseGet = 750,          // 0x2EE
        byISFLumaBaseSet = 751,          // 0x2EF
        byISFLumaBaseSave = 752,          // 0x2F0
        byISFRedPeakGet = 753,          // 0x2F1
        byISFRedPeakSet = 754,          // 0x2F2,
        byISFRedPeakSave = 755,          // 0x2F3,
        byISFRedBaseGet = 756,          // 0x2F4
        byISFRedBaseSet = 757,          // 0x2F5,
        byISFRedBaseSave = 758,          // 0x2F6
        byISFGreenPeakGet = 759,          // 0x2F7
        byISFGreenPeakSet = 760,          // 0x2F8,
        byISFGreenPeakSave = 761,          // 0x2F9
        byISFGreenBaseGet = 762,          // 0x2FA
        byISFGreenBaseSet = 763,          // 0x2FB,
        byISFGreenBaseSave = 764,          // 0x2FC
        byISFBluePeakGet = 765,          // 0x2FD
        byISFBluePeakSet = 766,          // 0x2FE,
        byISFBluePeakSave = 767,          // 0x2FF
        byISFBlueBaseGet = 768,          // 0x300
        byISFBlueBaseSet = 769,          // 0x301,
        byISFBlueBaseSave = 770,          // 0x302
        byISFSysGammaGet = 771,          // 0x303
        byISFSysGammaSet = 772,          // 0x304,
        byISFSysGammaSave = 773,          // 0x305
        byISFModeGet = 774,          // 0x306
        byISFModeSet = 775,          // 0x307
        byISFModeSave = 776,          // 0x308
        byISFResetInputParams = 777,          // 0x309
        byISFResetOutputParams = 778,          // 0x30A
        byISFResetGlobalParams = 779,          // 0x30B

        ////ACEv2
        byOSDGetACESummary = 1600,         // 0x640


        // XPR interface
        byOsd32StatusGet = 1604,         // 0x644
        byOsd32StatusSet = 1605,         // 0x645
        byOsd32StatusSave = 1606,         // 0x646

        /// <summary>
        /// 3000–3005 are also used by the bySlvCmdApi remote-UI codes, and 3000–3007 collide with
        /// them.
        /// </summary>
        byOsdUnsharpMaskGet = 3000,         // 0xBB8
        byOsdUnsharpMaskSet = 3001,         // 0xBB9
        byOsdUnsharpMaskSave = 3002,         // 0xBBA
        byOsdHdcnrGet = 3003,         // 0xBBB
        byOsdHdcnrSet = 3004,         // 0xBBC
        byOsdHdcnrSave = 3005,         // 0xBBD
        /// <summary>
        /// 3006 and 3007 are also bySlvCmdApi_writeTextEdit and bySlvCmdApi_readTextEdit.
        /// </summary>
        byOsdTVPACEEnableGet = 3006,         // 0xBBE
        byOsdTVPACEEnableSet = 3007,         // 0xBBF
        byOsdTVPACEEnableSave = 3008,         // 0xBC0
        byOsdTVPACEContrastGet = 3009,         // 0xBC1
        byOsdTVPACEContrastSet = 3010,         // 0xBC2
        byOsdTVPACEContrastSave = 3011,         // 0xBC3
        byOsdTVPACEBrightGet = 3012,         // 0xBC4
        byOsdTVPACEBrightSet = 3013,         // 0xBC5
        byOsdTVPACEBrightSave = 3014,         // 0xBC6
        /// <summary>
        /// HDNR status is 1104–1106, right after the trace codes at 1100–1103.
        /// </summary>
        byOsdHDNRStatusGet = 1104,         // 0x450
        byOsdHDNRStatusSet = 1105,         // 0x451
        byOsdHDNRStatusSave = 1106,         // 0x452

        byOsdACEEnableSet = 1601,         // 0x641
        byOsdACEEnableSave = 1602,         // 0x642
        byOsdACEEnableGet = 1603,         // 0x643 // OSDMANAGER ??

        byCCChannelGet = 900,          // 0x384
        byCCChannelSet = 901,          // 0x385
        byCCSupportPointGet = 902,          // 0x386
        byCCSupportPointSet = 903,          // 0x387
        byCCSupportPointSave = 904,          // 0x388
        byCCSaveAll = 905,          // 0x389
        byCCLUTinFSBeforeCCParametersSet = 906,          // 0x38A
        byCCLUTinFSBeforeCCParametersGet = 907,          // 0x38B
        byCCWriteLUTsToFS = 908,          // 0x38C
        byCCLoadLUTsFromFS = 909,          // 0x38D
        byCCResetToDefaults = 910,          // 0x38E

        byPerformAutoColorCalibration = 1200,           // 0x4B0
        byVerifyAutoColorCalibration = 1201,           // 0x4B1
        byDisplayGrayTestScreen = 1202,           // 0x4B2
        byPerformDefaultAutoColorCalibration = 1203,           // 0x4B3

        byOsdEnterDemoMode = 913,          // 0x391
        byOsdExitDemoMode = 914,          // 0x392
        byOsdLoadCustomOutputMode1 = 915,          // 0x393
        byOsdLoadCustomOutputMode2 = 916,          // 0x394

        byOsdPackingSet = 917,          // 0x395
        /// <summary>
        /// From here many groups carry no hex comment. The value after the equals sign is the only
        /// reference.
        /// </summary>
        byOsdPackingGet = 918, // delberate conflict 
        byOsdPackingGetRange = 919,          // 0x397
        byOsdPackingSave = 920,          // 0x398

        byOsdSyncModeSet = 921,           // 0x399
        byOsdSyncModeGet = 922,           // 0x39A
        byOsdSyncModeGetRange = 923,           // 0x39B
        byOsdSyncModeSave = 924,           // 0x39C

        /// <summary>
        /// Logo and channel-ID settings alternate set then get, 925 to 942.
        /// </summary>
        byLogoOnOffSet = 925,
        byLogoOnOffGet = 926,            // delberate conflict
        byChIDOnOffSet = 927,
        byChIDOnOffGet = 928,           // delberate conflict
        byLogoSelectSet = 929,
        byLogoSelectGet = 930,           // delberate conflict
        byChIDSelectSet = 931,
        byChIDSelectGet = 932,           // delberate conflict
        byLogoLocationSet = 933,
        byLogoLocationGet = 934,           //  delberate conflict
        byChIDLocationSet = 935,
        byChIDLocationGet = 936,           // delberate conflict
        byLogoAlphaAdjustSet = 937,
        byLogoAlphaAdjustGet = 938,           // delberate conflict
        byLogoTransparentColourSet = 939,
        byLogoTransparentColourGet = 940,
        byLogoIdleSet = 941,
        byLogoIdleGet = 942,

        byOsdLutSet = 943,
        byOsdLutGet = 944,
        byOsdLutGetRange = 945,
        byOsdLutSave = 946,

        byOsdSharpnessRGBSet = 947,
        byOsdSharpnessRGBGet = 948,
        byOsdSharpnessRGBGetRange = 949,
        byOsdSharpnessRGBSave = 950,

        byOsdHKeystoneRGBSet = 951,
        byOsdHKeystoneRGBGet = 952,
        byOsdHKeystoneRGBGetRange = 953,
        byOsdHKeystoneRGBSave = 954,

        byOsdVKeystoneRGBSet = 955,
        byOsdVKeystoneRGBGet = 956,
        byOsdVKeystoneRGBGetRange = 957,
        byOsdVKeystoneRGBSave = 958,

        byOsdRotationAngleRGBSet = 959,
        byOsdRotationAngleRGBGet = 960,
        byOsdRotationAngleRGBGetRange = 961,
        byOsdRotationAngleRGBSave = 962,

        byOsdPinBarrelRGBSet = 963,
        byOsdPinBarrelRGBGet = 964,
        byOsdPinBarrelRGBGetRange = 965,
        byOsdPinBarrelRGBSave = 966,

        byInputRectangleSizeSelect = 967,           // delberate conflict
        byInputRectangleSizeGet = 968,           // delberate conflict
        byInputRectangleSizeSave = 969,           // delberate conflict

        byInputRectanglePositionSelect = 970,
        byInputRectanglePositionGet = 971,           //   delberate conflict
        byInputRectanglePositionSave = 972,           //   delberate conflict

        byOutputRectangleSizeSelect = 973,
        byOutputRectangleSizeGet = 974,
        byOutputRectangleSizeSave = 975,

        byOutputRectanglePositionSelect = 976,
        byOutputRectanglePositionGet = 977,
        byOutputRectanglePositionSave = 978,

        byThrowRatioSelect = 979,
        byThrowRatioGet = 980,
        byThrowRatioSave = 981,

        byLenssSelect = 982,           // delberate conflict
        byLenssGet = 983,           //  delberate conflict
        byLenssSave = 984,           // delberate conflict

        byKeystoneAreaSelect = 985,
        byKeystoneAreaGet = 986,
        byKeystoneAreaSave = 987,

        byIARSelect = 988,
        byIARGet = 989,
        byIARSave = 990,

        byOARSelect = 991,
        byOARGet = 992,
        byOARSave = 993,

        byOutputShiftPositionSelect = 994,
        byOutputShiftPositionGet = 995,
        byOutputShiftPositionSave = 996,

        byOsdTestPatternRGBSet = 997,
        byOsdTestPatternRGBGet = 998,
        byOsdTestPatternRGBGetRange = 999,
        /// <summary>
        /// The RGB test-pattern save is 1006 rather than 1000, because 1000–1005 are the register
        /// codes.
        /// </summary>
        byOsdTestPatternRGBSave = 1006,

        /// <summary>
        /// These two continue at 1007/1008, after the 1006 save above.
        /// </summary>
        byOsdTestPatternGet = 1007,           //  temporary, cannot find api from api document
        byOsdAvailTestPatternGet = 1008,           //  temporary, cannot find api from api document
        /// <summary>
        /// This code is 866, outside the surrounding 1000-range numbering.
        /// </summary>
        bySimulateKey = 866,           // temporary, cannot find api from api document

        byEwarpLoadSelect = 1009,           // delberate conflict
        byEwarpLoadGet = 1010,           // delberate conflict
        byEwarpLoadSave = 1011,           // delberate conflict

        /// <summary>
        /// Dither skips 1014 because that is FSPDirListRd2. The save and get are therefore 1015 and
        /// 1016.
        /// </summary>
        byOsdDitherSelect = 1012,
        byOsdDitherSet = 1013,
        byOsdDitherSave = 1015,
        byOsdDitherGet = 1016,

        api_keystone = 1017,           // temporary, cannot find api from api document  not sure, some parameters have changed here
        api_cornerstone_test = 1018,           // temporary, cannot find api from api document  not sure, some parameters have changed here

        /// <summary>
        /// 1019–1021 are skipped here because they are the chip and physical-address writes.
        /// </summary>
        byTuningParameterGet = 1022,           // delberate conflict
        byTuningParameterSave = 1023,           // delberate conflict  does not exist

        byEwarpNoParSelect = 1024,
        byEwarpNoParGet = 1025,           // delberate conflict
        byEwarpNoParSave = 1026,           // delberate conflict  correct

        byEwarpAspectRatioSelect = 1027,
        byEwarpAspectRatioGet = 1028,           // delberate conflict
        byEwarpAspectRatioSave = 1029,           // delberate conflict

        /// <summary>
        /// The EWARP app set is 1038 and the get is 1032, so the set is not the get minus one. 1031
        /// is skipped as FSPDriveWrite.
        /// </summary>
        bySetWarpGeneric = 1030,
        bySetEWARPApp = 1038,
        byGetEWARPApp = 1032,

        byTuningParameterSetForOSDBuilder = 1033,

        byEwarpTuningModeSelect = 1034,
        byEwarpTuningModeGet = 1035,           // delberate conflict
        byEwarpTuningModeSave = 1036,

        byTuningParameterReset = 1037,

        byTuningParameterSaveAll = 1039,           // delberate conflict

        byOsdLutNameSet = 1040,
        byOsdLutNameGet = 1041,
        byOsdLutNameSave = 1042,

        /// <summary>
        /// The corner-RGB groups go set, get, range, save in four consecutive codes. 1045 is
        /// skipped as FSPFileWrite.
        /// </summary>
        byOsd4CornersX1RGBSet = 1043,
        byOsd4CornersX1RGBGet = 1044,
        /// <summary>
        /// This range getter is 1074, not 1045, since 1045 is FSPFileWrite.
        /// </summary>
        byOsd4CornersX1RGBGetRange = 1074,
        byOsd4CornersX1RGBSave = 1046,

        byOsd4CornersY1RGBSet = 1047,
        byOsd4CornersY1RGBGet = 1048,
        byOsd4CornersY1RGBGetRange = 1049,
        byOsd4CornersY1RGBSave = 1050,

        byOsd4CornersX2RGBSet = 1051,
        byOsd4CornersX2RGBGet = 1052,
        byOsd4CornersX2RGBGetRange = 1053,
        byOsd4CornersX2RGBSave = 1054,

        byOsd4CornersY2RGBSet = 1055,
        byOsd4CornersY2RGBGet = 1056,
        byOsd4CornersY2RGBGetRange = 1057,
        byOsd4CornersY2RGBSave = 1058,

        byOsd4CornersX3RGBSet = 1059,
        byOsd4CornersX3RGBGet = 1060,
        byOsd4CornersX3RGBGetRange = 1061,
        byOsd4CornersX3RGBSave = 1062,

        byOsd4CornersY3RGBSet = 1063,
        byOsd4CornersY3RGBGet = 1064,
        byOsd4CornersY3RGBGetRange = 1065,
        byOsd4CornersY3RGBSave = 1066,

        byOsd4CornersX4RGBSet = 1067,
        byOsd4CornersX4RGBGet = 1068,
        byOsd4CornersX4RGBGetRange = 1069,
        byOsd4CornersX4RGBSave = 1070,

        byOsd4CornersY4RGBSet = 1071,
        byOsd4CornersY4RGBGet = 1072,
        byOsd4CornersY4RGBGetRange = 1073,
        /// <summary>
        /// The last save is 1075, because 1074 is already taken by the X1 range getter.
        /// </summary>
        byOsd4CornersY4RGBSave = 1075,

        bySetSplashScreenName = 1076,
        byGetSplashScreenName = 1077,
        bySetNoInputScreenName = 1078,
        byGetNoInputScreenName = 1079,
        bySetChromMin = 1080,
        bySetChromMax = 1081,
        bySetLumMin = 1082,
        bySetLumMax = 1083,
        byGetChromMin = 1084,           // delberate conflict
        byGetChromMax = 1085,
        byGetLumMin = 1086,           // delberate conflict
        byGetLumMax = 1087,           // delberate conflict
        /// <summary>
        /// The Avail gamma and colour-temperature getters jump to 5000/5001.
        /// </summary>
        byOsdAvailGamma = 5000,
        byOsdAvailColorTemp = 5001,

        byOsdTestPatternBlocks1Select = 1088,
        byOsdTestPatternBlocks1Get = 1089,
        byOsdTestPatternBlocks1Save = 1090,

        byOsdTestPatternBlocks2Select = 1091,
        byOsdTestPatternBlocks2Get = 1092,
        byOsdTestPatternBlocks2Save = 1093,

        byOsdWarpDataFileSelect = 1094,           // delberate conflict
        byOsdWarpDataFileSet = 1095,
        byOsdWarpDataFileGet = 1096,           // delberate conflict
        byOsdWarpDataFileSave = 1097,           // delberate conflict

        byOsdInfoBootloaderRevGet = 1098,
        /// <summary>
        /// PIP, PAP and POP Avail continue from the ACE and 32-status codes at 1600–1606.
        /// </summary>
        byOsdAvailPipModeGet = 1607,
        byOsdAvailPapModeGet = 1608,
        byOsdAvailPopModeGet = 1609,
        byOSDClockGetRange = 1610,
        byOsdMainPIPSet = 1611,           // delberate conflict
        byOsdBARSet = 1612,
        byOsdBARSave = 1613,
        byOsdBARGet = 1614,           // delberate conflict
        byOsdAvailMainHdmiGet = 1615,
        byOsdAvailAnyplaceGet = 1616,
        byOsdAvailUserMapGet = 1617,
        byOsdAvailUserMapAutoGet = 1618,
        byOsdAvailUserMap1Get = 1619,
        byOsdAvailUserMap2Get = 1620,
        byOsdAvailUserMap3Get = 1621,
        byOsdAvailUserMap4Get = 1622,
        byOsdAvailUserMap5Get = 1623,
        byOsdAvailUserMap6Get = 1624,
        byOsdAvailUserMap7Get = 1625,
        byOsdAvailUserMap8Get = 1626,


        byOsdAvailPincushionGet = 1627,           // delberate conflict
        byOsdAvailRotationGet = 1628,           // delberate conflict
        /// <summary>
        /// These are the getters for the SetValue corner codes 780–787, in the same X/Y order.
        /// </summary>
        by4CornerX1GetValue = 1629,           // delberate conflic
        by4CornerY1GetValue = 1630,           // delberate conflict
        by4CornerX2GetValue = 1631,           // delberate conflic
        by4CornerY2GetValue = 1632,           // delberate conflict
        by4CornerX3GetValue = 1633,           // delberate conflict
        by4CornerY3GetValue = 1634,           // delberate conflict
        by4CornerX4GetValue = 1635,           // delberate conflict
        by4CornerY4GetValue = 1636,           // delberate conflict

        byPictureHReset = 1637,
        byPictureVReset = 1638,
        byClockReset = 1639,           // delberate conflict
        byPhaseReset = 1640,

        byOsdOutputTimingSet = 1641,
        byOsdOutputTimingSave = 1642,
        byOsdOutputTimingGet = 1643,
        byOsdMainHorizontalTuningSet = 1644,
        byOsdProjectionAppsSet = 1645,
        byOsdProjectionAppsSave = 1646,
        byOsdProjectionAppsGet = 1647,
        byOsdAvailFilmModeDCForce22Get = 1648,
        byOsdAutoForceDISet = 1649,
        byOsdAutoForceDISave = 1650,
        byOsdAutoForceDIGet = 1651,
        byOsdAvailAutoForceDIGet = 1652,
        byOsdAutoEnableSet = 1653,
        byOsdAutoEnableSave = 1654,
        byOsdAutoEnableGet = 1655,
        byOsdAutoBiasSet = 1656,
        byOsdAutoBiasSave = 1657,
        byOsdAutoBiasGet = 1658,
        byOsdFRCEnableSet = 1659,
        byOsdFRCEnableSave = 1660,
        byOsdFRCEnableGet = 1661,
        byOsdFRCSet = 1662,
        byOsdFRCSave = 1663,
        byOsdFRCGet = 1664,
        byOsdColorXAllParamDefaultSet = 1665,
        byOsdAvailChromaFiltersCMDGet = 1666,
        byOsdAvailNoiseReductionStatusOffGet = 1667,
        byOsdAvailNoiseReductionStatusTRNRSTIGet = 1668,
        byOsdAvailNoiseReductionStatusTRNRNoSTIGet = 1669,
        byOsdAvailNoiseReductionStatusTRNRSDColorGet = 1670,
        byOsdAvailNoiseReductionStatusFRCGet = 1671,
        byOsdAvailNoiseReductionStatusAutoGet = 1672,
        byOsdAvailNoiseReductionAutoBiasGet = 1673,
        byOsdAvailNoiseReductionBARGet = 1674,
        byOsdAvailLowLOn = 1675,
        byOsdAvailNoiseReductionSTIGet = 1676,
        byOsdAvailNoiseReductionColorAdjustGet = 1677,
        byOsdAvailNoiseReductionFRCGet = 1678,
        byOsdAvailTVPGet = 1679,          // delberate conflict
        byOsdAvailPipSettingsGet = 1680,
        // ATSc Setting
        byOsdRatingBlockCtrSet = 1681,
        byOsdRatingBlockCtrGet = 1682,
        byOsdParentalControlPasswordGet = 1683,
        byOsdParentalControlPasswordSave = 1684,
        byOsdCCDigitalTypeSet = 1685,        // not incorparated into photon OSD NG yet
        byOsdCCDigitalTypeSave = 1686,        // not incorparated into photon OSD NG yet
        byOsdCCDigitalTypeGet = 1687,
        byOsdCCAnalogTypeSet = 1688,
        byOsdCCAnalogTypeSave = 1689,
        byOsdCCAnalogTypeGet = 1690,
        byOsdCCOnoffSwitchSet = 1691,
        byOsdCCOnoffSwitchSave = 1692,
        byOsdCCOnoffSwitchGet = 1693,
        byOsdRatingOnoffSet = 1694,
        byOsdRatingOnoffSave = 1695,
        byOsdRatingOnoffGet = 1696,
        byOsdBlockUnratedOnoffSet = 1697,
        byOsdBlockUnratedOnoffSave = 1698,
        byOsdBlockUnratedOnoffGet = 1699,
        byOsdMpaaRatingSet = 1700,
        byOsdMpaaRatingSave = 1701,
        byOsdMpaaRatingGet = 1702,
        byOsdCanadaEnglishRatingSet = 1703,
        byOsdCanadaEnglishRatingSave = 1704,
        byOsdCanadaEnglishRatingGet = 1705,
        byOsdCanadaFrenchRatingSet = 1706,
        byOsdCanadaFrenchRatingSave = 1707,
        byOsdCanadaFrenchRatingGet = 1708,
        byOsdTVRatingSet = 1709,
        byOsdTVRatingSave = 1710,
        byOsdTVRatingGet = 1711,
        byOsdTVRatingAllSet = 1712,
        byOsdTVRatingAllSave = 1713,

        byOsdOverscanStepGet = 1714,

        /// <summary>
        /// The oversample codes continue at 1715–1717, right after the overscan step getter at
        /// 1714.
        /// </summary>
        byOsdOversampleSet = 1715,          // conflict
        byOsdOversampleSave = 1716,          // conflict
        byOsdOversampleGet = 1717,          // conflict

        byOsdSCEEnableSet = 1718,           // delberate conflict, on purpose   HC was not included in 2.98.0 envision NG
        byOsdSCEEnableSave = 1719,          // delberate conflict, on purpose    HC was not included in 2.98.0 envision NG
        byOsdSCEEnableGet = 1720,          // delberate conflict, on purpose     HC was not included in 2.98.0 envision NG

        byOsdFixedRedSatSet = 1721,           //  HC was not included in 2.98.0 envision NG
        byOsdFixedRedSatSave = 1722,           //  HC was not included in 2.98.0 envision NG
        byOsdFixedRedSatGet = 1723,          //  delberate conflict  HC was not included in 2.98.0 envision NG
        byOsdFixedRedRangeSet = 1724,           //  HC was not included in 2.98.0 envision NG
        byOsdFixedRedRangeSave = 1725,           //  HC was not included in 2.98.0 envision NG
        byOsdFixedRedRangeGet = 1726,           //  HC was not included in 2.98.0 envision NG
        byOsdFixedGreenSatSet = 1727,           //  HC was not included in 2.98.0 envision NG
        byOsdFixedGreenSatSave = 1728,           //  HC was not included in 2.98.0 envision NG
        byOsdFixedGreenSatGet = 1729,           //  HC was not included in 2.98.0 envision NG
        byOsdFixedGreenRangeSet = 1730,           //  HC was not included in 2.98.0 envision NG
        byOsdFixedGreenRangeSave = 1731,           //  HC was not included in 2.98.0 envision NG
        byOsdFixedGreenRangeGet = 1732,           //  HC was not included in 2.98.0 envision NG
        byOsdFixedBlueSatSet = 1733,           //  HC was not included in 2.98.0 envision NG
        byOsdFixedBlueSatSave = 1734,           //  HC was not included in 2.98.0 envision NG
        byOsdFixedBlueSatGet = 1735,           //  HC was not included in 2.98.0 envision NG
        byOsdFixedBlueRangeSet = 1736,           //  HC was not included in 2.98.0 envision NG
        byOsdFixedBlueRangeSave = 1737,           //  HC was not included in 2.98.0 envision NG
        byOsdFixedBlueRangeGet = 1738,           //  HC was not included in 2.98.0 envision NG
        byOsdFixedCyanSatSet = 1739,           //  HC was not included in 2.98.0 envision NG
        byOsdFixedCyanSatSave = 1740,           //  HC was not included in 2.98.0 envision NG
        byOsdFixedCyanSatGet = 1741,           //  HC was not included in 2.98.0 envision NG
        byOsdFixedCyanRangeSet = 1742,           //  HC was not included in 2.98.0 envision NG
        byOsdFixedCyanRangeSave = 1743,           //  HC was not included in 2.98.0 envision NG
        byOsdFixedCyanRangeGet = 1744,           //  HC was not included in 2.98.0 envision NG
        byOsdFixedMagentaSatSet = 1745,           //  HC was not included in 2.98.0 envision NG
        byOsdFixedMagentaSatSave = 1746,           //  HC was not included in 2.98.0 envision NG
        byOsdFixedMagentaSatGet = 1747,           //  HC was not included in 2.98.0 envision NG
        byOsdFixedMagentaRangeSet = 1748,           //  HC was not included in 2.98.0 envision NG
        byOsdFixedMagentaRangeSave = 1749,           //  HC was not included in 2.98.0 envision NG
        byOsdFixedMagentaRangeGet = 1750,           //  HC was not included in 2.98.0 envision NG
        byOsdFixedYellowSatSet = 1751,           //  HC was not included in 2.98.0 envision NG
        byOsdFixedYellowSatSave = 1752,           //  HC was not included in 2.98.0 envision NG
        byOsdFixedYellowSatGet = 1753,           //  HC was not included in 2.98.0 envision NG
        byOsdFixedYellowRangeSet = 1754,           //  HC was not included in 2.98.0 envision NG
        byOsdFixedYellowRangeSave = 1755,           //  HC was not included in 2.98.0 envision NG
        byOsdFixedYellowRangeGet = 1756,

        byOsdCustom1RedSet = 1757,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom1RedSave = 1758,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom1RedGet = 1759,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom1GreenSet = 1760,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom1GreenSave = 1761,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom1GreenGet = 1762,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom1BlueSet = 1763,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom1BlueSave = 1764,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom1BlueGet = 1765,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom1SatSet = 1766,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom1SatSave = 1767,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom1SatGet = 1768,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom1RangeSet = 1769,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom1RangeSave = 1770,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom1RangeGet = 1771,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom1RedSatSet = 1772,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom1RedSatSave = 1773,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom1RedSatGet = 1774,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom1GreenSatSet = 1775,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom1GreenSatSave = 1776,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom1GreenSatGet = 1777,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom1BlueSatSet = 1778,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom1BlueSatSave = 1779,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom1BlueSatGet = 1780,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom2RedSet = 1781,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom2RedSave = 1782,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom2RedGet = 1783,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom2GreenSet = 1784,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom2GreenSave = 1785,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom2GreenGet = 1786,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom2BlueSet = 1787,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom2BlueSave = 1788,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom2BlueGet = 1789,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom2SatSet = 1790,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom2SatSave = 1791,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom2SatGet = 1792,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom2RangeSet = 1793,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom2RangeSave = 1794,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom2RangeGet = 1795,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom2RedSatSet = 1796,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom2RedSatSave = 1797,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom2RedSatGet = 1798,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom2GreenSatSet = 1799,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom2GreenSatSave = 1800,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom2GreenSatGet = 1801,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom2BlueSatSet = 1802,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom2BlueSatSave = 1803,           //  HC was not included in 2.98.0 envision NG
        byOsdCustom2BlueSatGet = 1804,           //  HC was not included in 2.98.0 envision NG

        // Enhancenlet add for OSD JF1.15
        byOsdAvailACEGet = 1805,           // delberate conflict
        byOsdHQVProcessingAvail = 1806,
        byOsdAvailHqvPhotoviewGet = 1807,
        byOsdOutputInterfaceSet = 1808,
        byOsdOutputInterfaceGet = 1809,           // delberate conflict
        byOsdOutputInterfaceSave = 1810,
        OSD_draw_line = 1811,	    // delberate
        OSD_erase_line = 1812,	    // deliberate
        byOsdMenuTransparencySet = 1813,
        byOsdMenuTransparencySave = 1814,
        byOsdMenuTransparencyGet = 1815,

        /// <summary>
        /// The TVP colour-app X-colour group drops back to 1300–1302, below the 1600-range block
        /// around it.
        /// </summary>
        byOsdTVPColorAppXColorActiveSet = 1300,
        byOsdTVPColorAppXColorActiveGet = 1301,          // deliberate
        byOsdTVPColorAppXColorActiveSave = 1302,

        // VCP
        byVCPControlValueGet = 2000,         // CP for ddc thru
        byVCPControlValueSet = 2001,         // using OSD API    
        byVCPFactoryReset = 2002,
        byVCPRestoryFactoryBrightnessContrast = 2003,
        byVCPRestoreFactoryGeometry = 2004,
        byVCPRestoreColorDefaults = 2005,

        byVCPClockSet = 2006,
        byVCPClockGet = 2007,
        byVCPClockSave = 2008,

        byVCPBrightnessSet = 2009,
        byVCPBrightnessGet = 2010,
        byVCPBrightnessSave = 2011,

        byVCPContrastSet = 2012,
        byVCPContrastGet = 2013,
        /// <summary>
        /// The VCP contrast save is 2015, the same value as byVCPColorTempSet, so both names send
        /// the same command. 2014 is unused.
        /// </summary>
        byVCPContrastSave = 2015,

        byVCPColorTempSet = 2015,
        byVCPColorTempGet = 2016,
        byVCPColorTempSave = 2017,

        /// <summary>
        /// 2018–2020 are used by the red and green video-gain getters further down, so auto setup
        /// resumes at 2021.
        /// </summary>
        byVCPAutosetupGet = 2021,
        byVCPAutosetupSet = 2022,

        byVCPMainHorizontalSet = 2023,
        byVCPMainHorizontalGet = 2024,
        byVCPMainHorizontalSave = 2025,

        byVCPMainVerticalSet = 2026,
        byVCPMainVerticalGet = 2027,
        byVCPMainVerticalSave = 2028,

        byVCPPhaseSet = 2029,
        byVCPPhaseGet = 2030,
        byVCPPhaseSave = 2031,

        byVCPInputFormatSet = 2032,
        byVCPInputFormatGet = 2033,

        /// <summary>
        /// 2034 is skipped between the input-format get and the vertical-frequency get.
        /// </summary>
        byVCPVerticalFreqGet = 2035,
        byVCPDisplayUsageTimeGet = 2036,
        byVCPGetFirmwareVersion = 2037,
        byVCPOsdEnableGet = 2038,
        byVCPOsdEnableSet = 2039,
        byVCPHorizontalFreqGet = 2040,

        // P&M MENU
        byVCPSaturationSet = 2041,
        byVCPSaturationGet = 2042,
        byVCPSaturationSave = 2043,

        byVCPHueSet = 2044,
        byVCPHueGet = 2045,
        byVCPHueSave = 2046,


        //  Extended Control
        byVCPPipTLposXGet = 2047,
        byVCPPipTLposXSet = 2048,
        byVCPPipTLposYGet = 2049,
        byVCPPipTLposYSet = 2050,
        byVCPPipBRposXGet = 2051,
        byVCPPipBRposXSet = 2052,
        byVCPPipBRposYGet = 2053,
        byVCPPipBRposYSet = 2054,

        /// <summary>
        /// The PIP picture saves are at 2076–2079, away from their get/set pairs at 2055–2062.
        /// </summary>
        byVCPPipBrightnessGet = 2055,
        byVCPPipBrightnessSet = 2056,
        byVCPPipBrightnessSave = 2076,

        byVCPPipContrastGet = 2057,
        byVCPPipContrastSet = 2058,
        byVCPPipContrastSave = 2077,

        byVCPPipHueGet = 2059,
        byVCPPipHueSet = 2060,
        byVCPPipHueSave = 2078,

        byVCPPipSaturationGet = 2061,
        byVCPPipSaturationSet = 2062,
        byVCPPipSaturationSave = 2079,

        byVCPPipTransparencyGet = 2063,
        byVCPPipTransparencySet = 2064,

        byVCPPipSwitchGet = 2065,
        byVCPPipSwitchSet = 2066,

        byVCPPipPollingGet = 2067,
        byVCPPipPollingReset = 2068,

        byVCPPipWinCtrl = 2069,

        byVCPPipWinSelectSet = 2070,
        /// <summary>
        /// The window-select get is 2080, not 2071. 2071–2073 are unused and size is 2074/2075.
        /// </summary>
        byVCPPipWinSelectGet = 2080,

        byVCPPipSizeGet = 2074,
        byVCPPipSizeSet = 2075,

        //    pro display (color temp control)
        byVCPRedVideoGainGet = 2018,
        byVCPRedVideoGainSet = 2019,
        byVCPGreenVideoGainGet = 2020,
        byVCPGreenVideoGainSet = 2081,
        byVCPBlueVideoGainGet = 2082,
        byVCPBlueVideoGainSet = 2083,

        //    pro display (auto color temp)
        byVCPAutoColour = 2084,

        // from GetProMode
        byVCPMainHorizontalGetWithMax = 2085,
        byVCPMainVerticalGetWithMax = 2086,

        // Poseidon MCU Communication APIs

        byMCU2P_OldArchInvoked = 707,          // Old Archtecture is active

        byP2MCU_NotifyBackdoorMenuEntered = 2200,         // Host has entered backdoor mode

        byP2MCU_NotifyTheftModeDisabled = 2201,         // Host has left theft mode

        byP2MCU_LEDOnOffControl = 2202,         // Switches red and orange power indicators ON and off

        byP2MCU_LEDPWMControl = 2203,         // Switches red and orange power indicators to specified PWM value

        byP2MCU_KeypadButtonStatusGet = 2204,         // Get the 'trigger button' status flag

        byP2MCU_InputFormatNotify = 2205,         // Report the detected input format

        byP2MCU_PowerControl = 2206,         // General power control

        byP2MCU_BacklightPWMControl = 2207,         // BackLight PWM control

        byP2MCU_EnterMCUFactoryMode = 2208,         // Enter factory mode

        byP2MCU_ProcessorReady = 2209,         // Check FPGA load complete , and application ready

        byP2MCU_GetMCUFlags = 2210,         // Get MCU/Host synchronisation flags

        byP2MCU_GetMCUVersion = 2211,         // Get version information

        byP2MCU_AutoDetect = 2260,         // Control automatic signal detection

        /// <summary>
        /// Standby audio is 2264. It is numbered after the theft-menu codes at 2261–2263 though
        /// listed before them.
        /// </summary>
        byP2MCU_StandbyAudio = 2264,         // Control automatic signal detection

        vTriggerTheftBkdoorMenu = 2261,         // Produce a report of keypad button presses
                                                    
        byHotKeyTheftModeBackdoor = 2262,         // Produce a report of keypad button presses

        byMCU2P_EnterTheftMode = 2212,         // Force Host to enter theft mode

        byMCU2P_ExitTheftMode = 2213,         // Force Host to exit theft mode

        byMCU2P_ShowTheftModeDisableMessage = 2214,         // Force Host to display the TheftMode_Disabled OSD Message

        byMCU2P_ShowTheftModeEnableMessage = 2215,         // Force Host to display the TheftMode_Enabled OSD Message

        byMCU2P_ShowPasswordErrorMessage = 2216,         // Force Host to display the Password_Error OSD Message

        byMCU2P_KeypadButtonStatusReport = 2217,         // Produce a report of keypad button presses

        /// <summary>
        /// Codes 2212–2257 go from the standby controller to the host, while the P2MCU codes go the
        /// other way. The name prefix gives the direction.
        /// </summary>
        byMCU2P_KeypadScrollPacket = 2218,         // 'Scroll' keypad operations to Host without appropriate acknowledges

        byMCU2P_IRInput = 2219,         // Gain and offset test report

        byMCU2P_EnterExitFactoryMode = 2220,         // Signify if Host is in factory mode

        byMCU2P_SetLanguage = 2221,         // Instruct the Host to select a specific language

        byMCU2P_DoAutoLevel = 2222,         // Instruct the Host to perform an Auto Level

        byMCU2P_GetBurnInFlag = 2223,         // Read the Burn In flag

        byMCU2P_SetBurnInFlag = 2224,         // Set the Burn In flag

        byMCU2P_GetLampHours = 2225,         // Read the accumulated lamp hours

        byMCU2P_ResetLampHours = 2226,         // Reset the accumulated lamp hours

        byMCU2P_GetRGBGainOffset = 2227,         // Get the specified RGB gain and offset

        byMCU2P_SetRGBGainOffset = 2228,         // Adjust the specified RGB gain and offset

        byMCU2P_SaveRGBGainOffset = 2229,         // Save the specified RGB gain and offset

        byMCU2P_MCUFlagsReport = 2230,         // Reports available MCU flags

        byMCU2P_MCUVersionInfoReport = 2231,         // Reports MCU version string information

        byMCU2P_GetProcessorVersionInfo = 2232,         // Reports Processor version string information

        byMCU2P_SaveSettings = 2233,         // Force Host to save any dirty variables to NV memory

        byMCU2P_GetTimingReport = 2234,         // Reports information about the current display timing

        byMCU2P_DebugMsg = 2235,         // Sends debug messages to the Host tracing utility

        byMCU2P_MenuheldEvent = 2236,         // Handles IO processing when the 'menu' button is held on the IR Remote control

        byMCU2P_SetRedGain = 2237,          // Obtains the Red color Gain from MCU

        byMCU2P_GetRedGain = 2238,          // Gets the Red color Gain from Host

        byMCU2P_SetGreenGain = 2239,          // Obtains the Green color Gain from MCU

        byMCU2P_GetGreenGain = 2240,          // Gets the Green color Gain from Host

        byMCU2P_SetBlueGain = 2241,          // Obtains the Blue color Gain from MCU

        byMCU2P_GetBlueGain = 2242,          // Gets the Blue color Gain from Host

        byMCU2P_SetRedOffset = 2243,          // Obtains the Red color Offset from MCU

        byMCU2P_GetRedOffset = 2244,          // Gets the Red color Offset from Host

        byMCU2P_SetGreenOffset = 2245,          // Obtains the Green color Offset from MCU

        byMCU2P_GetGreenOffset = 2246,          // Gets the Green color Offset from Host

        byMCU2P_SetBlueOffset = 2247,          // Obtains the Blue color Offset from MCU

        byMCU2P_GetBlueOffset = 2248,          // Gets the Blue color Offset from Host

        byMCU2P_SetBacklightBrightness = 2249,          // Obtains the Backlight Brightness control value from MCU

        byMCU2P_GetBacklightBrightness = 2250,          // Gets the Backlight Brightness control value from Host

        byMCU2P_SaveColourTempCool = 2251,          // Saves all Cool color Temp control values to NVRAM(Real color Temp setting is maintained by Host side)

        byMCU2P_SaveColourTempNeutral = 2252,         // Saves all Natural color Temp control values to NVRAM(Real color Temp setting is maintained by Host side)

        byMCU2P_SaveColourTempWarm = 2253,          // Saves all Warm color Temp control values to NVRAM(Real color Temp setting is maintained by Host side)

        byMCU2P_RecallColourTempCool = 2254,          // Retrieves all Cool color temp control values from NVRAM

        byMCU2P_RecallColourTempNeutral = 2255,         // Retrieves all Natural color temp control values from NVRAM

        byMCU2P_RecallColourTempWarm = 2256,          // Retrieves all Warm color temp control values from NVRAM

        byMCU2P_ClearEEPROM = 2257,          // Clear All NVM data

        byMCURequestData = 2258,          // Message Type : Powering Down CPU

        P2MCU_command = 2259,          // Message Type : Elbe Command to Photon

        byPoseidonEnterStandbyMode = 2263,          // Entering standby mode

        /// <summary>
        /// The CPU power reset and speaker bar take 2265/2266, after the standby-mode entry at
        /// 2263.
        /// </summary>
        byP2MCU_CPUPowerReset = 2265,          // Soft Reset by x2563h or 25H

        byP2MCU_SpeakerBarEnable = 2266,          // Speaker bar enable

        // Surf-Warp APIs
        byOsdAvailWarpModeGet = 2497,
        byOsdAvailWarpModeGridGet = 2498,
        byOsdAvailWarpModeWarpFileGet = 2499,
        byDeltaMatrixPositionSelect = 2500,
        byDeltaMatrixPositionSet = 2501,
        byDeltaMatrixPositionGet = 2502,
        byDeltaMatrixColorSelect = 2496,
        byDeltaMatrixColorSet = 2495,
        byDeltaMatrixColorGet = 2494,
        byDeltaMatrixLevelSelect = 2493,
        byDeltaMatrixLevelSet = 2492,
        byDeltaMatrixLevelGet = 2491,
        byDeltaMatrixSave = 2503,
        /// <summary>
        /// Delta-matrix load and apply are 2420/2419, among the WMS and LLM codes rather than with
        /// the other delta-matrix entries.
        /// </summary>
        byDeltaMatrixLoad = 2420,
        byDeltaMatrixApply = 2419,
        byOsdBlankDisplaySet = 2488,
        byOsdBlankDisplayGet = 2489,
        byToggleGPO = 2490,
        /// <summary>
        /// The output-mode-only codes use 2505–2508. The next free value, 2509, is
        /// bySetTVPShawdowMemory.
        /// </summary>
        byOsdOutputModeOnlySet = 2505,
        byOsdOutputModeOnlyGet = 2506,
        byOsdOutputModeOnlyGetRange = 2507,
        byOsdOutputModeOnlySave = 2508,

        /// <summary>
        /// User-grid names run name, select, get, range, save for plain and RGB, 2407–2416.
        /// </summary>
        byOsdUserGridNameSet = 2407,
        byOsdUserGridNameSelect = 2408,
        byOsdUserGridNameGet = 2409,
        byOsdUserGridNameGetRange = 2410,
        byOsdUserGridNameSave = 2411,
        byOsdUserGridNameRGBSet = 2412,
        byOsdUserGridNameRGBSelect = 2413,
        byOsdUserGridNameRGBGet = 2414,
        byOsdUserGridNameRGBGetRange = 2415,
        byOsdUserGridNameRGBSave = 2416,

        byPanDeltaSet = 2452,
        byPanZoomReset = 2453,
        byPanSelect = 2454,
        byPanSet = 2455,
        byPanGet = 2456,
        byPanSave = 2457,
        byPanGetRange = 2458,
        byZoomSelect = 2459,
        byZoomSet = 2460,
        byZoomGet = 2461,
        byZoomGetRange = 2462,
        byZoomSave = 2463,
        byCorrectBoundaryBox = 2464,

        byOsdLumaEnableSelect = 2465,
        byOsdUserMapNameSelect = 2466,
        byOsdOutputModeSelect = 2467,
        byOsdPackingSelect = 2468,
        byOsdLutSelect = 2469,
        byOsdLutNameSelect = 2470,
        byOsdHKeystoneRGBSelect = 2471,
        byOsdVKeystoneRGBSelect = 2472,
        byOsdPinBarrelRGBSelect = 2473,
        byOsdRotationAngleRGBSelect = 2474,
        byOsdSharpnessRGBSelect = 2475,
        byOsd4CornersX1RGBSelect = 2476,
        byOsd4CornersY1RGBSelect = 2477,
        byOsd4CornersX2RGBSelect = 2478,
        byOsd4CornersY2RGBSelect = 2479,
        byOsd4CornersX3RGBSelect = 2480,
        byOsd4CornersY3RGBSelect = 2481,
        byOsd4CornersX4RGBSelect = 2482,
        byOsd4CornersY4RGBSelect = 2483,
        byOsdGeoReProgram = 2484,

        u32SPDFileReadCommon = 2485,
        u32SPDFileReadGroup = 2486,

        byOsdMainTskInit = 2487,

        /// <summary>
        /// The WMS buffer save and load sit at 2417/2418, just before the delta-matrix load/apply
        /// at 2419/2420.
        /// </summary>
        byWMSSaveBuffer = 2417,
        byWMSLoadBuffer = 2418,

        byOsdLLMLinesSet = 2421,
        byOsdLLMLinesSelect = 2422,

        byOsdLLMLinesGet = 2423,
        byOsdLLMLinesSave = 2424,

        byOsdDoubleWideSet = 2425,
        byOsdDoubleWideSelect = 2426,
        byOsdDoubleWideGet = 2427,
        byOsdDoubleWideSave = 2428,

        byOsd4CornerModeSet = 2429,
        byOsd4CornerModeGet = 2430,
        byOsd4CornerModeSave = 2431,

        byOsdAnyplaceEnter = 2432,
        byOsdAnyplaceExit = 2433,
        byOsdAnyplaceApply = 2434,

        /// <summary>
        /// Frame-corner set values are 2435–2442 and their gets are 2443–2450, in the same X/Y
        /// order.
        /// </summary>
        by4CornerFrameX1SetValue = 2435,
        by4CornerFrameY1SetValue = 2436,
        by4CornerFrameX2SetValue = 2437,
        by4CornerFrameY2SetValue = 2438,
        by4CornerFrameX3SetValue = 2439,
        by4CornerFrameY3SetValue = 2440,
        by4CornerFrameX4SetValue = 2441,
        by4CornerFrameY4SetValue = 2442,

        by4CornerFrameX1GetValue = 2443,
        by4CornerFrameY1GetValue = 2444,
        by4CornerFrameX2GetValue = 2445,
        by4CornerFrameY2GetValue = 2446,
        by4CornerFrameX3GetValue = 2447,
        by4CornerFrameY3GetValue = 2448,
        by4CornerFrameX4GetValue = 2449,
        by4CornerFrameY4GetValue = 2450,

        OSD_draw_line_wide = 2451,

        /// <summary>
        /// 2520 and 2521 are also byOsdLLMGet and byOsdLLMSave below, so each pair sends the same
        /// command.
        /// </summary>
        byOsdHPipPicPosGetRange = 2520, // temporary
        byOsdVPipPicPosGetRange = 2521, // temporary

        // Low latency mode APIs
        byOsdAudioInStandbySet = 2511,
        byOsdAudioInStandbySave = 2512,
        byOsdAudioInStandbyGet = 2513,
        byOsdLowLatencySet = 2514,
        byOsdLowLatencySave = 2515,
        byOsdLowLatencyGet = 2516,
        byOsdAvailLowLatencyModeGet = 2517,
        byOsdLLMSet = 2518,
        byOsdLLMSelect = 2519,
        /// <summary>
        /// These share 2520/2521 with the PIP position range getters above.
        /// </summary>
        byOsdLLMGet = 2520,
        byOsdLLMSave = 2521,
        byAtcSet = 2522,

        byOsdACEBrightSet = 2523,
        byOsdACEBrightSave = 2524,
        byOsdACEBrightGet = 2525,

        // Re-assign for Phalanx
        byOsdPV6MainInputSet = 318,          // 0x13E
        byOsdPV6MainInputSave = 319,          // 0x13F
        byOsdPV6MainInputGet = 320,          // 0x140
        byOsdPV6PipInputSet = 321,          // 0x141
        byOsdPV6PipInputSave = 322,          // 0x142
        byOsdPV6PipInputGet = 323,          // 0x143

        /// <summary>
        /// Gains and offsets go set, get, save for R, G, B, 2800–2817.
        /// </summary>
        byOsdRGainSet = 2800,
        byOsdRGainGet = 2801,
        byOsdRGainSave = 2802,
        byOsdGGainSet = 2803,
        byOsdGGainGet = 2804,
        byOsdGGainSave = 2805,
        byOsdBGainSet = 2806,
        byOsdBGainGet = 2807,
        byOsdBGainSave = 2808,
        byOsdROffsetSet = 2809,
        byOsdROffsetGet = 2810,
        byOsdROffsetSave = 2811,
        byOsdGOffsetSet = 2812,
        byOsdGOffsetGet = 2813,
        byOsdGOffsetSave = 2814,
        byOsdBOffsetSet = 2815,
        byOsdBOffsetGet = 2816,
        byOsdBOffsetSave = 2817,

        byOsdPV6OptimiseSet = 2818,
        byOsdPV6OptimiseGet = 2819,
        byOsdPV6OptimiseSave = 2820,

        byOsdFrameRateSet = 2821,
        byOsdFrameRateGet = 2822,
        byOsdFrameRateSave = 2823,
        byOsdKeypadLockSet = 2824,
        byOsdKeypadLockGet = 2825,
        byOsdKeypadLockSave = 2826,

        byOsdNativeColorTempSet = 2827,
        byOsdNativeColorTempGet = 2828,
        byOsdNativeColorTempSave = 2829,
        byBackLightOnOffSet = 2830,
        byBackLightOnOffGet = 2831,

        byOsdDVI1EQSet = 2832,
        byOsdDVI1EQGet = 2833,
        byOsdDVI1EQSave = 2834,
        byOsdDVI2EQSet = 2835,
        byOsdDVI2EQGet = 2836,
        byOsdDVI2EQSave = 2837,

        /// <summary>
        /// Streaming mode combines set and save in one code, 2850, and has a separate get.
        /// </summary>
        byOsdStreamingModeSetSave = 2850,
        byOsdStreamingModeGet = 2851,

        //Phalanx
        byOsdOnOffSet = 2900,
        byOsdOnOffGet = 2901,
        byOsdHMenuSet = 2902,
        byOsdHMenuGet = 2903,
        byOsdHMenuSave = 2904,
        byOsdVMenuSet = 2905,
        byOsdVMenuGet = 2906,
        byOsdVMenuSave = 2907,
        byOsdZoomStepSet = 2913,
        byOsdZoomStepGet = 2914,
        byTestPatternSet = 2915,
        bySplashModeSetSave = 2919,
        bySplashModeGet = 2920,
        byOsdBacklightBrightnessSet = 2921,
        byOsdBacklightBrightnessSave = 2922,
        byOsdBacklightBrightnessGet = 2923,

        byOsdCaptureLeftEdgeSet = 2925,
        byOsdCaptureLeftEdgeGet = 2926,
        byOsdCaptureLeftEdgeSave = 2927,

        byOsdCaptureRightEdgeSet = 2928,
        byOsdCaptureRightEdgeGet = 2929,
        byOsdCaptureRightEdgeSave = 2930,

        byOsdCaptureTopEdgeSet = 2931,
        byOsdCaptureTopEdgeGet = 2932,
        byOsdCaptureTopEdgeSave = 2933,

        byOsdCaptureBottomEdgeSet = 2934,
        byOsdCaptureBottomEdgeGet = 2935,
        byOsdCaptureBottomEdgeSave = 2936,

        auto_sync_set_function = 2937,

        byOsdAbsoluteClockSet = 2938,
        byOsdAbsoluteClockGet = 2939,
        byOsdAbsoluteClockSave = 2940,

        byOsdAbsolutePhaseSet = 2941,
        byOsdAbsolutePhaseGet = 2942,
        byOsdAbsolutePhaseSave = 2943,

        byOsdOverscanSet = 2944,
        byOsdOverscanSave = 2945,
        byOsdOverscanGet = 2946,

        byOsdCurrentUserSet = 2947,
        byOsdCurrentUserGet = 2948,
        byOsdCurrentUserSave = 2949,

        byOsdInputRenameSet = 2950,
        byOsdInputRenameGet = 2951,
        byOsdInputRenameSave = 2952,

        byOsdUserRenameSet = 2953,
        byOsdUserRenameGet = 2954,
        byOsdUserRenameSave = 2955,

        byOsdProfileReset = 2956,
        byOsdProfileLoadFrom = 2957,
        byOsdProfileSaveAs = 2958,

        byOsdComponentModeSet = 2959,
        byOsdComponentModeGet = 2960,
        byOsdComponentModeSave = 2961,

        byOsdComponentTypeSet = 2962,
        byOsdComponentTypeGet = 2963,
        byOsdComponentTypeSave = 2964,

        byOsdProcessingModeSet = 2965,
        byOsdProcessingModeGet = 2966,
        byOsdProcessingModeSave = 2967,

        byOsdMenuTimeSet = 2968,
        byOsdMenuTimeGet = 2969,
        byOsdMenuTimeSave = 2970,

        /// <summary>
        /// The absolute PIP size combines set and save in one code. 2971–2973 are unused.
        /// </summary>
        byOsdAbsolutePipSizeSetSave = 2974,

        byOsdCcsSet = 2975,
        byOsdCcsGet = 2976,
        byOsdCcsSave = 2977,

        byOsdIoLockSet = 2978,
        byOsdIoLockGet = 2979,
        byOsdIoLockSave = 2980,

        byBlankOutputSet = 2990,
        byBlankOutputGet = 2991,

        // Remote UI 
        bySlvCmdApi_controlOSDWindow = 3000,
        bySlvCmdApi_populateOSDWindow = 3001,
        bySlvCmdApi_setOSDLanguage = 3002,
        bySlvCmdApi_controlTextEdit = 3003,
        bySlvCmdApi_writeText = 3004,
        bySlvCmdApi_readText = 3005,
        bySlvCmdApi_writeTextEdit = 3006,
        bySlvCmdApi_readTextEdit = 3007,

        //  Pharalanx API
        byOsdMultipleUnitWidthSet = 3100,
        byOsdMultipleUnitWidthGet = 3101,
        byOsdMultipleUnitWidthSave = 3102,

        byOsdMultipleUnitHeightSet = 3103,
        byOsdMultipleUnitHeightGet = 3104,
        byOsdMultipleUnitHeightSave = 3105,

        byOsdMultipleUnitHorizontalSet = 3106,
        byOsdMultipleUnitHorizontalGet = 3107,
        byOsdMultipleUnitHorizontalSave = 3108,

        byOsdMultipleUnitVerticalSet = 3109,
        byOsdMultipleUnitVerticalGet = 3110,
        byOsdMultipleUnitVerticalSave = 3111,

        byOsdEdgeBlendCurveTypeSet = 3112,
        byOsdEdgeBlendCurveTypeGet = 3113,
        byOsdEdgeBlendCurveTypeSave = 3114,

        byOsdEdgeBlendScurveValueSet = 3115,
        byOsdEdgeBlendScurveValueGet = 3116,
        byOsdEdgeBlendScurveValueSave = 3117,

        byOsdEdgeBlendTopBorderSet = 3118,
        byOsdEdgeBlendTopBorderGet = 3119,
        byOsdEdgeBlendTopBorderSave = 3120,

        byOsdEdgeBlendBotBorderSet = 3121,
        byOsdEdgeBlendBotBorderGet = 3122,
        byOsdEdgeBlendBotBorderSave = 3123,

        byOsdEdgeBlendLeftBorderSet = 3124,
        byOsdEdgeBlendLeftBorderGet = 3125,
        byOsdEdgeBlendLeftBorderSave = 3126,

        byOsdEdgeBlendRightBorderSet = 3127,
        byOsdEdgeBlendRightBorderGet = 3128,
        byOsdEdgeBlendRightBorderSave = 3129,

        /// <summary>
        /// The nine black-level groups cover a 3×3 grid: top, mid and bot rows, each with left,
        /// centre and right.
        /// </summary>
        byOsdEdgeBlendBlackLevelToplSet = 3130,
        byOsdEdgeBlendBlackLevelToplGet = 3131,
        byOsdEdgeBlendBlackLevelToplSave = 3132,

        byOsdEdgeBlendBlackLevelTopSet = 3133,
        byOsdEdgeBlendBlackLevelTopGet = 3134,
        byOsdEdgeBlendBlackLevelTopSave = 3135,

        byOsdEdgeBlendBlackLevelToprSet = 3136,
        byOsdEdgeBlendBlackLevelToprGet = 3137,
        byOsdEdgeBlendBlackLevelToprSave = 3138,

        byOsdEdgeBlendBlackLevelMidlSet = 3139,
        byOsdEdgeBlendBlackLevelMidlGet = 3140,
        byOsdEdgeBlendBlackLevelMidlSave = 3141,

        byOsdEdgeBlendBlackLevelMidSet = 3142,
        byOsdEdgeBlendBlackLevelMidGet = 3143,
        byOsdEdgeBlendBlackLevelMidSave = 3144,

        byOsdEdgeBlendBlackLevelMidrSet = 3145,
        byOsdEdgeBlendBlackLevelMidrGet = 3146,
        byOsdEdgeBlendBlackLevelMidrSave = 3147,

        byOsdEdgeBlendBlackLevelBotlSet = 3148,
        byOsdEdgeBlendBlackLevelBotlGet = 3149,
        byOsdEdgeBlendBlackLevelBotlSave = 3150,

        byOsdEdgeBlendBlackLevelBotSet = 3151,
        byOsdEdgeBlendBlackLevelBotGet = 3152,
        byOsdEdgeBlendBlackLevelBotSave = 3153,

        byOsdEdgeBlendBlackLevelBotrSet = 3154,
        byOsdEdgeBlendBlackLevelBotrGet = 3155,
        byOsdEdgeBlendBlackLevelBotrSave = 3156,

        byOsdEdgeBlendXtraBlUpliftTopSet = 3157,
        byOsdEdgeBlendXtraBlUpliftTopGet = 3158,
        byOsdEdgeBlendXtraBlUpliftTopSave = 3159,

        byOsdEdgeBlendXtraBlUpliftBotSet = 3160,
        byOsdEdgeBlendXtraBlUpliftBotGet = 3161,
        byOsdEdgeBlendXtraBlUpliftBotSave = 3162,

        byOsdEdgeBlendXtraBlUpliftLeftSet = 3163,
        byOsdEdgeBlendXtraBlUpliftLeftGet = 3164,
        byOsdEdgeBlendXtraBlUpliftLeftSave = 3165,

        byOsdEdgeBlendXtraBlUpliftRightSet = 3166,
        byOsdEdgeBlendXtraBlUpliftRightGet = 3167,
        byOsdEdgeBlendXtraBlUpliftRightSave = 3168,

        byOsdMultipleUnitAutozoomSet = 3169,
        byOsdMultipleUnitAutozoomGet = 3170,
        byOsdMultipleUnitAutozoomSave = 3171,

        byOsdPIPMUOperationModeSet = 3172,
        byOsdPIPMUOperationModeGet = 3173,
        byOsdPIPMUOperationModeSave = 3174,

        byOsdEdgeBlendTopOffsetSet = 3175,
        byOsdEdgeBlendTopOffsetGet = 3176,
        byOsdEdgeBlendTopOffsetSave = 3177,

        byOsdEdgeBlendBotOffsetSet = 3178,
        byOsdEdgeBlendBotOffsetGet = 3179,
        byOsdEdgeBlendBotOffsetSave = 3180,

        byOsdEdgeBlendLeftOffsetSet = 3181,
        byOsdEdgeBlendLeftOffsetGet = 3182,
        byOsdEdgeBlendLeftOffsetSave = 3183,

        byOsdEdgeBlendRightOffsetSet = 3184,
        byOsdEdgeBlendRightOffsetGet = 3185,
        byOsdEdgeBlendRightOffsetSave = 3186,

        byOsdEdgeBlendXtraBlUpliftX1Set = 3187,
        byOsdEdgeBlendXtraBlUpliftX1Get = 3188,
        byOsdEdgeBlendXtraBlUpliftX1Save = 3189,

        byOsdEdgeBlendXtraBlUpliftY1Set = 3190,
        byOsdEdgeBlendXtraBlUpliftY1Get = 3191,
        byOsdEdgeBlendXtraBlUpliftY1Save = 3192,

        byOsdEdgeBlendXtraBlUpliftX2Set = 3193,
        byOsdEdgeBlendXtraBlUpliftX2Get = 3194,
        byOsdEdgeBlendXtraBlUpliftX2Save = 3195,

        byOsdEdgeBlendXtraBlUpliftY2Set = 3196,
        byOsdEdgeBlendXtraBlUpliftY2Get = 3197,
        byOsdEdgeBlendXtraBlUpliftY2Save = 3198,

        byOsdEdgeBlendXtraBlUpliftX3Set = 3199,
        byOsdEdgeBlendXtraBlUpliftX3Get = 3200,
        byOsdEdgeBlendXtraBlUpliftX3Save = 3201,

        byOsdEdgeBlendXtraBlUpliftY3Set = 3202,
        byOsdEdgeBlendXtraBlUpliftY3Get = 3203,
        byOsdEdgeBlendXtraBlUpliftY3Save = 3204,

        byOsdEdgeBlendXtraBlUpliftX4Set = 3205,
        byOsdEdgeBlendXtraBlUpliftX4Get = 3206,
        byOsdEdgeBlendXtraBlUpliftX4Save = 3207,

        byOsdEdgeBlendXtraBlUpliftY4Set = 3208,
        byOsdEdgeBlendXtraBlUpliftY4Get = 3209,
        byOsdEdgeBlendXtraBlUpliftY4Save = 3210,

        byOsdPipXSet = 3211,
        byOsdPipXGet = 3212,
        byOsdPipXSave = 3213,

        byOsdPipYSet = 3214,
        byOsdPipYGet = 3215,
        byOsdPipYSave = 3216,

        byOsdDigitalInModeSet = 3217,
        byOsdDigitalInModeGet = 3218,
        byOsdDigitalInModeSave = 3219,

        /// <summary>
        /// PTZ enable combines set and save in one code, with a separate get.
        /// </summary>
        byOsdPtzEnableSetSave = 3220,
        byOsdPtzEnableGet = 3221,

        byOsdPtzSettingSet = 3222,
        byOsdPtzSettingGet = 3223,
        byOsdPtzSettingSave = 3224,

        byOsdPtzPanSet = 3225,
        byOsdPtzPanGet = 3226,
        byOsdPtzPanSave = 3227,

        byOsdPtzTiltSet = 3228,
        byOsdPtzTiltGet = 3229,
        byOsdPtzTiltSave = 3230,

        byOsdPtzZoomHSet = 3231,
        byOsdPtzZoomHGet = 3232,
        byOsdPtzZoomHSave = 3233,

        byOsdPtzZoomVSet = 3234,
        byOsdPtzZoomVGet = 3235,
        byOsdPtzZoomVSave = 3236,

        byOsdPtzAspectSet = 3237,
        byOsdPtzAspectGet = 3238,
        byOsdPtzAspectSave = 3239,

        byOsdVTStrengthSet = 3240,
        byOsdVTStrengthGet = 3241,
        byOsdVTStrengthSave = 3242,

        byOsdVTRecursionSet = 3243,
        byOsdVTRecursionGet = 3244,
        byOsdVTRecursionSave = 3245,

        byOsdOutputSyncModeSet = 3246,
        byOsdOutputSyncModeGet = 3247,
        byOsdOutputSyncModeSave = 3248,

        /// <summary>
        /// Edge-blend reset is a single trigger at 3249. 3250–3255 are unused.
        /// </summary>
        byOsdEdgeBlendReset = 3249,

        /// <summary>
        /// From here small gaps (3268–3269, 3279, 3289, 3299) separate some triples. Each triple is
        /// still set, get, save.
        /// </summary>
        byOsdDviInCSpaceSet = 3256,
        byOsdDviInCSpaceGet = 3257,
        byOsdDviInCSpaceSave = 3258,

        byOsdDviInRangeSet = 3259,
        byOsdDviInRangeGet = 3260,
        byOsdDviInRangeSave = 3261,

        byOsdSdiLevBStreamSet = 3262,
        byOsdSdiLevBStreamGet = 3263,
        byOsdSdiLevBStreamSave = 3264,

        byOsdSdiDataMapSet = 3265,
        byOsdSdiDataMapGet = 3266,
        byOsdSdiDataMapSave = 3267,

        byOsdPreserveAspectSet = 3270,
        byOsdPreserveAspectGet = 3271,
        byOsdPreserveAspectSave = 3272,

        byOsdOsdMessagesSet = 3273,
        byOsdOsdMessagesGet = 3274,
        byOsdOsdMessagesSave = 3275,

        byOsdAllowedFrameRateSet = 3276,
        byOsdAllowedFrameRateGet = 3277,
        byOsdAllowedFrameRateSave = 3278,

        byOsdSdiAudioChannelsSet = 3280,
        byOsdSdiAudioChannelsGet = 3281,
        byOsdSdiAudioChannelsSave = 3282,

        byOsdSdiOnSpdifSet = 3283,
        byOsdSdiOnSpdifGet = 3284,
        byOsdSdiOnSpdifSave = 3285,

        byOsdTpgSpeedSet = 3286,
        byOsdTpgSpeedGet = 3287,
        byOsdTpgSpeedSave = 3288,

        byOsdTpgFgColSet = 3290,
        byOsdTpgFgColGet = 3291,
        byOsdTpgFgColSave = 3292,

        byOsdTpgBgColSet = 3293,
        byOsdTpgBgColGet = 3294,
        byOsdTpgBgColSave = 3295,

        byOsdTpgWidthSet = 3296,
        byOsdTpgWidthGet = 3297,
        byOsdTpgWidthSave = 3298,

        byOsdDVIIPortSet = 3300,
        byOsdDVIIPortGet = 3301,
        byOsdDVIIPortSave = 3302,
        byOsdDisplayTypeSet = 3303,
        byOsdDisplayTypeGet = 3304,
        byOsdDisplayTypeSave = 3305,

        /// <summary>
        /// Output-window enable combines set and save. The four edges after it are normal triples.
        /// </summary>
        byOsdOutWinSizeEnableSetSave = 3306,
        byOsdOutWinSizeEnableGet = 3307,

        byOsdOutWinLeftEdgeSet = 3308,
        byOsdOutWinLeftEdgeGet = 3309,
        byOsdOutWinLeftEdgeSave = 3310,

        byOsdOutWinRightEdgeSet = 3311,
        byOsdOutWinRightEdgeGet = 3312,
        byOsdOutWinRightEdgeSave = 3313,

        byOsdOutWinTopEdgeSet = 3314,
        byOsdOutWinTopEdgeGet = 3315,
        byOsdOutWinTopEdgeSave = 3316,

        byOsdOutWinBottomEdgeSet = 3317,
        byOsdOutWinBottomEdgeGet = 3318,
        byOsdOutWinBottomEdgeSave = 3319,

        byOsdCukTestPatternSet = 3320,
        byOsdCukTestPatternGet = 3321,
        byOsdCukTestPatternSave = 3322,

        byOsdAutoSourceSet = 3330,
        byOsdAutoSourceGet = 3331,
        byOsdAutoSourceSave = 3332,

        byOsdAutoSourceSkipSet = 3333,
        byOsdAutoSourceSkipGet = 3334,
        byOsdAutoSourceSkipSave = 3335,

        byOsdAutoSourceSetupSet = 3336,
        byOsdAutoSourceSetupGet = 3337,
        byOsdAutoSourceSetupSave = 3338,

        byOsdAutoSourceHoldSet = 3339,
        byOsdAutoSourceHoldGet = 3340,
        byOsdAutoSourceHoldSave = 3341,

        byOsdEdgeBlendCustAlphaSet = 3350,
        byOsdEdgeBlendCustAlphaGet = 3351,
        byOsdEdgeBlendCustAlphaSave = 3352,

        /// <summary>
        /// The absolute clock range getter is 4000, apart from its set/get/save at 2938–2940.
        /// </summary>
        byOsdAbsoluteClockGetRange = 4000,

        //  PC GUI API
        byOsdWarpOnOffSetPC = 4093,
        byOsdWarpTestPatternOnOffSetPC = 4094,
        byOsdWarpGetAspectRatioPC = 4095,
        byOsdWarpNumGridPointsSet = 4096,

        byWPFStoreHeader = 4100,
        byWPFStoreData = 4101,
        byWPFSetWarp = 4102,
        byWPFSaveWarp = 4103,
        byWPFInhibitGui = 4104,
        byOsdWarpToolConnectionTest = 4105,
        //Announce messages control
        byOsdGetEnableAnnounceMessages = 4200,
        byOsdSetEnableAnnounceMessages = 4201,
        byOsdSaveEnableAnnounceMessages = 4202,
        byOsdGetAnnounceServerIPAddress = 4203,
        byOsdSetAnnounceServerIPAddress = 4204,
        byOsdSaveAnnounceServerIPAddress = 4205,
        byOsdGetAnnounceServerPort = 4206,
        byOsdSetAnnounceServerPort = 4207,
        byOsdSaveAnnounceServerPort = 4208,
        byOsdGetAnnounceAuxData = 4209,
        byOsdSetAnnounceAuxData = 4210,
        byOsdSaveAnnounceAuxData = 4211,
        byOsdGetAnnounceRepeatPeriod = 4212,
        byOsdSetAnnounceRepeatPeriod = 4213,
        byOsdSaveAnnounceRepeatPeriod = 4214,

        /// <summary>
        /// 9998 and 9999 are the highest codes defined, well within the ushort limit.
        /// </summary>
        byPrintOutputModeTable = 9998,
        byPrintInputModeTable = 9999,
        get_ctrl_param = byGetBoardName,
        RemoteMapMatrixEnableFile = 10000,
    }
}
