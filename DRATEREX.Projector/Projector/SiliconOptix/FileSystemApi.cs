namespace DRATEREX.Projector.SiliconOptix
{
  using System;
  using System.Runtime.InteropServices;

  //*************************************************************************
  // FileSystem API's
  //*************************************************************************

  /// <summary>
  /// This class enables access to the SiliconOptix FileSystem DLL
  /// </summary>
  public sealed class FileSystemApi
  {
    #region Public Constants
    /// <summary>
    /// Max Path
    /// </summary>
    public const int MAX_PATH = 260;         // MAX Path length, also defined in TVPAppCtx.h/VIPS.h
    /// <summary>
    /// Memory mapped
    /// </summary>
    public const int MAPTYPE_MEMORY_MAPPED = 0;    // This is for fixed flash partitions and is claimed
    // strongly because it gives the best yield
    /// <summary>
    /// Non-Memory mapped
    /// </summary>
    public const int MAPTYPE_NONMEMORY_MAPPED = 1; // Only used when fixed location is specified

    /// <summary>
    /// FAT32 Type
    /// </summary>
    public const int FORMAT_TYPE_DFAT32 = 1;
    /// <summary>
    /// FAT16 Type
    /// </summary>
    public const int FORMAT_TYPE_FLL = 0;

    /// <summary>
    /// MCA location
    /// </summary>
    public const int OPT_LOC_MCA = 0x0;
    /// <summary>
    /// MCB Memory type
    /// </summary>
    public const int OPT_LOC_MCB = 0x1;

    /// <summary>
    /// Ignores the image Buffer when capturing, returns bogus image  
    /// </summary>
    public const int OPT_IGNORE_IMG_BUFF = 0x2;



    /// <summary>
    /// Run mode continuous
    /// </summary>
    public const int CMND_CONTINUE = 0x0;
    /// <summary>
    /// Run mode single step
    /// </summary>
    public const int CMND_SINGLE = 0x1;
    /// <summary>
    /// Run mode two step
    /// </summary> 
    public const int CMND_DOUBLE = 0x2;

    /// <summary>
    /// Running status
    /// </summary>
    public const int STS_RUNNING = 0x0;
    /// <summary>
    /// Halted status
    /// </summary>
    public const int STS_HALTED = 0x1;
    /// <summary>
    /// Stopped status
    /// </summary>
    public const int STS_STOPPED = 0x2;

    /// <summary>
    /// BID Vip Mux Output
    /// </summary>
    public const int BID_VIPM_O = 0x0;
    /// <summary>
    /// BID Vip Scaler Output
    /// </summary>
    public const int BID_VIPS_O = 0x1;

    /// <summary>
    /// BID TVPA Input 1
    /// </summary>
    public const int BID_TVPA_I1 = 0x2;
    /// <summary>
    /// BID TVPA Input 2
    /// </summary>
    public const int BID_TVPA_I2 = 0x3;
    /// <summary>
    /// BID TVPA Input 3
    /// </summary>
    public const int BID_TVPA_I3 = 0x4;
    /// <summary>
    /// BID TVPA Input 4
    /// </summary>
    public const int BID_TVPA_I4 = 0x5;

    /// <summary>
    /// BID TVPA Output 1
    /// </summary>
    public const int BID_TVPA_O1 = 0x6;
    /// <summary>
    /// BID TVPA Output 2
    /// </summary>
    public const int BID_TVPA_O2 = 0x7;

    /// <summary>
    /// BID TVPA Trigger 1
    /// </summary>
    public const int BID_TVPA_TR1 = 0x8;
    /// <summary>
    /// BID TVPA Trigger 2
    /// </summary>
    public const int BID_TVPA_TR2 = 0x9;
    /// <summary>
    /// BID TVPA Trigger 3
    /// </summary>
    public const int BID_TVPA_TRI3 = 0xA;
    /// <summary>
    /// BID TVPA Trigger 4
    /// </summary>
    public const int BID_TVPA_TR4 = 0xB;

    /// <summary>
    /// BID TVPB Input 1
    /// </summary>
    public const int BID_TVPB_I1 = 0xC;
    /// <summary>
    /// BID TVPB Input 2
    /// </summary>
    public const int BID_TVPB_I2 = 0xD;
    /// <summary>
    /// BID TVPB Input 3
    /// </summary>
    public const int BID_TVPB_I3 = 0xE;
    /// <summary>
    /// BID TVPB Input 4
    /// </summary>
    public const int BID_TVPB_I4 = 0xF;

    /// <summary>
    /// BID TVPB Output 1
    /// </summary>
    public const int BID_TVPB_O1 = 0x10;
    /// <summary>
    /// BID TVPB Output 2
    /// </summary>
    public const int BID_TVPB_O2 = 0x11;

    /// <summary>
    /// BID TVPB Trigger 1
    /// </summary>
    public const int BID_TVPB_TR1 = 0x12;
    /// <summary>
    /// BID TVPB Trigger 2
    /// </summary>
    public const int BID_TVPB_TR2 = 0x13;
    /// <summary>
    /// BID TVPB Trigger 3
    /// </summary>
    public const int BID_TVPB_TRI3 = 0x14;
    /// <summary>
    /// BID TVPB Trigger 4
    /// </summary>
    public const int BID_TVPB_TR4 = 0x15;

    /// <summary>
    /// Projector ID OVL A Input
    /// </summary>
    public const int BID_OVLA_I = 0x16;
    /// <summary>
    /// Projector ID OVL B Input
    /// </summary>
    public const int BID_OVLB_I = 0x17;
    /// <summary>
    /// Projector ID OVL Output
    /// </summary>
    public const int BID_OVL_O = 0x18;

    /// <summary>
    /// Projector ID OSD Main input/output
    /// </summary>
    public const int BID_OSD_MAIN_IO = 0x19;
    /// <summary>
    /// Projector ID OSD input
    /// </summary>
    public const int BID_OSD_OSD_I = 0x1A;

    /// <summary>
    /// Projector ID WFM input
    /// </summary>
    public const int BID_WFM_I = 0x1B;
    /// <summary>
    /// Projector ID WFM output
    /// </summary>
    public const int BID_WFM_O = 0x1C;

    /// <summary>
    /// Projector ID VOUT input
    /// </summary>
    public const int BID_VOUT_I = 0x1D;

    /// <summary>
    /// Await Options
    /// </summary>
    public const int OPT_CURR_BUFF = 0x1;
    /// <summary>
    /// OPT_NEXT_BUFF is 0, so leaving the buffer flag unset selects the next buffer. These values
    /// overlap OPT_VIPM and OPT_VIPS, so their meaning depends on which call receives them.
    /// </summary>
    public const int OPT_NEXT_BUFF = 0x0;

    /// <summary>
    /// await in VIPM
    /// </summary>
    public const int OPT_VIPM = 0x1;
    /// <summary>
    /// await in VIPS
    /// </summary>
    public const int OPT_VIPS = 0x2;
    #endregion


    #region Structures
    //*************************************************************************
    // Structures
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct CHIP_INFO
    {
      /// <summary>
      /// Pack = 1 lays fields out with no padding, so the order and sizes of these fields must
      /// match the native struct byte for byte. Reordering or retyping a field shifts every later
      /// offset.
      /// </summary>
      public int nChipIndex;
      /// <summary>
      /// Addresses and sizes are signed 32-bit ints, so values at or above 0x80000000 read back as
      /// negative numbers here.
      /// </summary>
      public int lChipStartAddr;
      public int lChipSize;
      /// <summary>
      /// ByValTStr with SizeConst = MAX_PATH marshals as a fixed inline character buffer of 260
      /// elements, not a pointer. Longer strings are truncated to fit, including the terminator.
      /// </summary>
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_PATH)]
      public string szDriverId;
    }

    /// <summary>
    /// Same packing rule as CHIP_INFO: the layout is the int index followed directly by the inline
    /// 260-element driver id buffer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct CHIP_DRIVER_INFO
    {
      /// <summary>
      /// The driver index and the driver id buffer are the only fields, so the marshalled size is 4
      /// bytes plus the character buffer.
      /// </summary>
      public int nChipDriverIndex;
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_PATH)]
      public string szDriverId;
    }

    /// <summary>
    /// Four packed 32-bit ints, so the marshalled size is 16 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DEFRAGMENT_INFO_ITEM
    {
      /// <summary>
      /// Capacity, free, data and lost space share one int unit each, so the native side fills them
      /// with the same scale.
      /// </summary>
      public int lDriveCapacity;
      public int lDriveFreeSpace;
      public int lTotalDataSpace;
      public int lTotalLostSpace;
    }

    /// <summary>
    /// Three packed 32-bit ints, so the marshalled size is 12 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DRIVE_ADDRESS_ITEM
    {
      /// <summary>
      /// The mapped address is a separate field from the chip start address, so the two can differ
      /// for the same chip.
      /// </summary>
      public int lChipStartAddr;
      public int lChipSize;
      public int lChipMappedAddress;
    }

    /// <summary>
    /// The name buffer comes first, so dwMapType starts right after the 260-element inline buffer
    /// with no alignment padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DRIVE_INFO_ITEM
    {
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_PATH)]
      public string szDriveName;
      /// <summary>
      /// Holds one of the MAPTYPE_ values; it is uint here while the constants are int, so callers
      /// cast.
      /// </summary>
      public uint dwMapType;
      public int lDriveCapacity;
    }

    /// <summary>
    /// Each ComTypes.FILETIME is two 32-bit ints, so the three time fields add 24 packed bytes
    /// after the size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct FILE_INFO_ITEM
    {
      /// <summary>
      /// The path buffer is inline and fixed at MAX_PATH, so a longer path cannot be represented in
      /// this struct.
      /// </summary>
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_PATH)]
      public string szFilePath;
      /// <summary>
      /// Attributes are carried as a raw bit mask; no mapping to .NET attribute enums is done here.
      /// </summary>
      public uint dwFileAttributes;
      public int lFileSize;
      /// <summary>
      /// A FILETIME keeps its value as separate low and high 32-bit halves, which must be combined
      /// to get a 64-bit tick count.
      /// </summary>
      public System.Runtime.InteropServices.ComTypes.FILETIME ftCreationTime;
      public System.Runtime.InteropServices.ComTypes.FILETIME ftLastAccessTime;
      public System.Runtime.InteropServices.ComTypes.FILETIME ftLastWriteTime;
    }

    /// <summary>
    /// Four packed ints come before the inline driver id buffer, so the driver id starts at offset
    /// 16.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SECTION_INFO
    {
      /// <summary>
      /// Start and chip start addresses are kept apart because a section is placed both in drive
      /// space and within its chip.
      /// </summary>
      public int lSectionIndex;
      public int lSectionSize;
      public int lSectionStartAddr;
      public int lSectionChipStartAddr;
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_PATH)]
      public string szDriverId;
    }
    #endregion

    #region TVP System

    //*************************************************************************
    // TVP App Utilities
    //*************************************************************************

    /// <summary>
    /// Loads the application code from the last file name and Executes from the specified address.
    /// </summary>
    /// <returns>
    /// 0 	Success
    /// 3 	TVPAPP_NO_ACCESS The state of the device is not overwritable.
    /// 5 	TVPAPP_INVALID_SYSCTRL A system command was called that no longer exists.
    /// 8 	TVPAPP_FILE_READ_ERROR	Problems encountered while trying to read the image file from MCA.
    /// 10 	TVPAPP_LOAD_AND_EXECUTE Problems encountered while trying to load and execute image in x_LoadAndExecute() function.
    /// 42 	TVPAPP_EXECUTION_NOT_STARTED Execution was not able to be started because processor was in use.
    /// 47 	TVPAPP_WARM_BOOT The image was unable to be loaded and the TVPApp was attempted to boot using the secondary boot configuration.
    /// </returns>
    [DllImport("SO.FSProtocol.dll")]
    public static extern uint ReloadTVPApp();

    #endregion

    #region FileSystem API Calls

    //*************************************************************************
    // Connection and Protocol Information
    //*************************************************************************

    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSAttach(System.IntPtr hrcNew, System.IntPtr phrcOld);

    /// <see name="tvpAttach(HANDLE hrcNew, NULL)" />
    public static uint FSAttach(System.IntPtr hrcNew)
    {
      // Passing IntPtr.Zero as the second argument means the previously attached handle is not
      // handed back to the caller.
      return FSAttach(hrcNew, System.IntPtr.Zero);
    }

    /// <summary>
    /// Takes the handle by value as IntPtr, despite the p prefix on the parameter name.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSDetach(System.IntPtr phrc);

    /// <summary>
    /// The result comes back through bYes as an int flag rather than a bool, so it has to be
    /// compared with zero.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSIsT1System(ref int bYes);

    //*************************************************************************
    // Protocol Tools - file management
    //*************************************************************************

    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSCreateDir(string szPath);

    /// <summary>
    /// The second argument is a new name, while the move and copy calls below take a full
    /// destination path.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSRenameFile(string szOldPath, string szNewName);

    /// <summary>
    /// The creation time is passed by value; it is the only timestamp this call takes.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSRestoreFile(string szPath, System.Runtime.InteropServices.ComTypes.FILETIME ftCreationTime);

    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSDeleteFile(string szPath);

    /// <summary>
    /// There are separate calls for moving within one drive and across drives; the caller picks the
    /// one that matches the two paths.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSMoveFileOnSameDrive(string szSourcePath, string szDestPath);

    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSMoveFileToDiffDrive(string szSourcePath, string szDestPath);

    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSCopyPasteFile(string szSourcePath, string szDestPath);

    /// <summary>
    /// Copies a file in the drive to a local file
    /// </summary>
    /// <param name="szSourcePath">Path name of the source file</param>
    /// <param name="szDestPath">Path name of the destination file</param>
    /// <returns>0 on success; Error code otherwise</returns>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSDownloadFile(string szSourcePath, string szDestPath);

    /// <summary>
    /// Copies a file from the local machine to drive
    /// </summary>
    /// <param name="szSourcePath">Path name of the source file</param>
    /// <param name="szDestPath">Path name of the destination file</param>
    /// <returns>0 on success; Error code otherwise</returns>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSUploadFile(string szSourcePath, string szDestPath);

    /// <summary>
    /// The find handle is written through phFind, so it must point at memory that can hold a
    /// handle.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSGetFirstFile(string szDirPath, ref FILE_INFO_ITEM pFileItem, System.IntPtr phFind);

    /// <summary>
    /// Each FSGetFirst... call pairs with FSGetNext... calls on the same handle, and the handle is
    /// released with FSCloseFind.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSGetNextFile(System.IntPtr hFind, ref FILE_INFO_ITEM pFileItem);

    /// <summary>
    /// Works like FSGetFirstFile but lists deleted entries, which can then be passed to
    /// FSRestoreFile.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSGetFirstDeletedFile(string szDirPath, ref FILE_INFO_ITEM pFileItem, System.IntPtr phFind);

    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSGetNextDeletedFile(System.IntPtr hFind, ref FILE_INFO_ITEM pFileItem);

    /// <summary>
    /// Releases a handle from any of the GetFirst enumerations in this class.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSCloseFind(System.IntPtr hFind);

    /// <summary>
    /// The path selects the file, so the path field inside the item is not what chooses the target.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSSetFileProperties(string szPath, ref FILE_INFO_ITEM pFileItem);

    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSGetFileProperties(string szPath, ref FILE_INFO_ITEM pFileItem);

    /// <summary>
    /// Unlike the other GetFirst calls, the item comes before the handle pointer, so argument order
    /// differs between these signatures.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSGetFirstDrive(ref DRIVE_INFO_ITEM pDriveItem, System.IntPtr phFind);

    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSGetNextDrive(System.IntPtr hFind, ref DRIVE_INFO_ITEM pDriveItem);

    /// <summary>
    /// Formats specified drive to DOSFAT32
    /// </summary>
    public static uint FSFormatDrive(string szDriveName)
    {
      // The single-argument overload always formats with FORMAT_TYPE_DFAT32; use the two-argument
      // form for FORMAT_TYPE_FLL.
      return FSFormatDrive(szDriveName, FORMAT_TYPE_DFAT32);
    }

    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSFormatDrive(string szDriveName, int nFormatType);

    /// <summary>
    /// Defragments specified drive
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSDefragmentDrive(string szDriveName);

    /// <summary>
    /// Fills a DEFRAGMENT_INFO_ITEM, which can be read before deciding whether to call
    /// FSDefragmentDrive.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSGetDriveDefragmentInfo(string szDriveName, ref DEFRAGMENT_INFO_ITEM pDefragItem);

    /// <summary>
    /// nMapType takes a MAPTYPE_ value.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSCreateDrive(string szDriveName, uint nMapType);

    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSDeleteDrive(string szDriveName);

    /// <summary>
    /// Here the handle pointer is the first argument, ahead of the drive name.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSGetFirstDriveSection(System.IntPtr phFind, string szDriveName, ref SECTION_INFO pSectionItem);

    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSGetNextDriveSection(System.IntPtr hFind, ref SECTION_INFO pSectionItem);

    /// <summary>
    /// A section is named by drive, map type, start address, chip start address and driver id;
    /// FSDeleteSection takes the same key without the size.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSCreateSection(string szDriveName, uint nMapType, int lStartAddr,
      int lSectionChipStartAddr, int lSectionSize, string szDriverId);

    /// <summary>
    /// The arguments must match those used at creation, less the size, to identify the same
    /// section.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSDeleteSection(string szDriveName, uint nMapType, int lStartAddr,
      int lSectionChipStartAddr, string szDriverId);

    /// <summary>
    /// Resolves an address within the named drive to the chip placement given in
    /// DRIVE_ADDRESS_ITEM.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSGetDrivePhysAddressInfo(int lAddress, string szDriveName, ref DRIVE_ADDRESS_ITEM pAddressItem);

    /// <summary>
    /// Buffers are passed as ref to their first byte, so callers pass ref array[0] to pin the
    /// array. pnDataLen is passed by reference as well.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSGetDrivePhysAddressData(int lAddress, string szDriveName, ref byte pbyHexData, ref int pnDataLen);

    /// <summary>
    /// Length and data together describe the bytes written at lAddress on the named drive.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSSetDrivePhysAddressData(int lAddress, string szDriveName, ref byte pbyHexData, int nDataLen);

    /// <summary>
    /// Works on a raw start address instead of a drive path, so no file system layout is consulted.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSDownloadFileToAddr(string szFilePath, int lStartAddress);

    /// <summary>
    /// lSize sets how many bytes are read from lStartAddress into the file.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSUploadFileFromAddr(string szFilePath, int lStartAddress, int lSize);

    /// <summary>
    /// Takes a local file path and writes it as the bootloader image.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSUpdateBootloader(string szFilePath);

    /// <summary>
    /// Takes a local file path and writes it as the firmware image.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSUpdateFirmware(string szFilePath);

    //*************************************************************************
    // Shared Definitions between Shared FS and or other Libraries
    //*************************************************************************

    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSGetFirstChipDriver(System.IntPtr phFind, ref CHIP_DRIVER_INFO pChipDriverInfo);

    /// <summary>
    /// Continues an enumeration opened by FSGetFirstChipDriver; close it with FSCloseFind.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSGetNextChipDriver(System.IntPtr hFind, ref CHIP_DRIVER_INFO pChipDriverInfo);

    /// <summary>
    /// Chips are listed per map type, so memory-mapped and non-memory-mapped chips are enumerated
    /// separately.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSGetFirstChip(uint nMapType, System.IntPtr phFind, ref CHIP_INFO pChipItem);

    /// <summary>
    /// Continues the enumeration on the handle returned by FSGetFirstChip.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSGetNextChip(System.IntPtr hFind, ref CHIP_INFO pChipItem);

    /// <summary>
    /// A chip is keyed by map type, start address and driver id; FSDeleteChip uses the same three
    /// values.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSCreateChip(uint nMapType, int lStartAddr, string szDriverId);

    /// <summary>
    /// Uses the same key as FSCreateChip.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSDeleteChip(uint nMapType, int lStartAddr, string szDriverId);

    /// <summary>
    /// The drive is identified by a single byte id, and FSRemoveRamDrive uses the same id.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSCreateRamDrive(byte byDriveId, uint dwDriveSize, uint dwOptions);

    /// <summary>
    /// Takes the byte id given to FSCreateRamDrive.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint FSRemoveRamDrive(byte byDriveId);

    #endregion

    #region Buffer Manager

    /// <summary>
    /// Halts the Buffer Manager   
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint PBuffMngHalt();

    /// <summary>
    /// Restart the Buffer Manager
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint PBuffMngRestart(uint dwCmnd);

    /// <summary>
    /// Queries the status of Buffer Manager
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint PBuffMngStatus(ref uint pdwStatus);

    /// <summary>
    /// Captures buffers
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint PBuffMngBuffCapt(uint dwBuffId, string tszPath, uint dwOptions);

    /// <summary>
    /// Injects the specified file into the image buffers
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint PBuffMngBuffInject(uint dwBuffId, string tszPath, uint dwOptions);

    /// <summary>
    /// Locks both the current and the next VIP buffer addresses
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint PBuffMngLockVip(uint dwOptions);

    /// <summary>
    /// Unlocks both the current and the next VIP buffer addresses
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint PBuffMngUnLockVip(uint dwOptions);

    #endregion

    #region SetWarp

    /// <summary>
    /// Turns Warp ON/OFF
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint APIPCWarpOnOff(uint dwOptions);

    /// <summary>
    /// Turns Test Pattern ON/OFF
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint APIPCWarpTestPatternOnOff(uint dwOptions);

    /// <summary>
    /// Retrieves the projector output resolution
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint APIPCWarpAspectRatio(ref uint u32_h_output, ref uint u32_v_output);

    /// <summary>
    /// Turns Warp ON/OFF
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint APIPCWarpOnOff_PV6(uint dwOptions);

    /// <summary>
    /// Turns Test Pattern ON/OFF
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint APIPCWarpTestPatternOnOff_PV6(uint dwOptions);

    /// <summary>
    /// Retrieves the projector output resolution
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint APIPCWarpAspectRatio_PV6(ref uint u32_h_output, ref uint u32_v_output);

    /// <summary>
    /// The test value comes back through DwTestVal, separate from the uint status code.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint APIPCWarpToolConnectionTest_PV6(ref uint DwTestVal );


    /// <summary>
    /// Set Number of grid points
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint APIPCWarpNumGridPointsSet(uint dwOptions);

    /// <summary>
    /// Set Number of grid points
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint APIPCWarpNumGridPointsSet_PV6(uint dwOptions);

    /// <summary>
    /// The buffer is passed as ref to its first byte, so pass ref array[0]. u16_len suggests a
    /// 16-bit length, carried here in a uint.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint APIWPFStoreHeader_PV6(uint u16_len, ref byte byp_buffer);

    /// <summary>
    /// Writes u16_len bytes at u16_offset, so data can be sent in chunks after the header.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint APIWPFStoreData_PV6(uint u16_len, uint u16_offset, ref byte byp_buffer);

    /// <summary>
    /// Takes a single byte of options.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint APIWPFInhibitGui_PV6(byte byOptions);

    /// <summary>
    /// Takes no arguments and acts on the header and data stored by the calls above.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint APIWPFSetWarp_PV6( );


    /// <summary>
    /// Takes a single byte of options, like APIWPFInhibitGui_PV6.
    /// </summary>
    [DllImport("SO.FSProtocol.dll")]
    static extern public uint APIWPFSaveWarp_PV6(byte byOptions);

    #endregion
  }

  // Namespace documentation
  class NamespaceDoc
  {
  }
}
